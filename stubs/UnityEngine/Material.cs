// Stand-in for the Unity engine (the host program): UnityEngine.Material, keeping its shader and the
// properties set on it (nothing is drawn).
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Dictionary<string, object> m_Properties = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : string.Empty; }

        public Shader shader { get; set; }

        public Color color
        {
            get { object v; return m_Properties.TryGetValue("_Color", out v) && v is Color ? (Color)v : Color.white; }
            set { SetColor("_Color", value); }
        }

        public Texture mainTexture
        {
            get { object v; return m_Properties.TryGetValue("_MainTex", out v) ? v as Texture : null; }
            set { SetTexture("_MainTex", value); }
        }

        internal override Object ShallowCopy()
        {
            Material copy = (Material)base.ShallowCopy();
            copy.m_Properties = new Dictionary<string, object>(m_Properties);
            return copy;
        }

        public void SetFloat(string name, float value) { m_Properties[name] = value; }
        public float GetFloat(string name) { object v; return m_Properties.TryGetValue(name, out v) && v is float ? (float)v : 0f; }
        public void SetColor(string name, Color value) { m_Properties[name] = value; }
        public Color GetColor(string name) { object v; return m_Properties.TryGetValue(name, out v) && v is Color ? (Color)v : Color.white; }

        /// <summary>Whether the property was set on this material (no shader declares any).</summary>
        public bool HasProperty(string name) { return m_Properties.ContainsKey(name); }
        public void SetTexture(string name, Texture value) { m_Properties[name] = value; }
    }
}
