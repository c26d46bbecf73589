// Stand-in for the Unity engine (the host program): UnityEngine.Renderer. Nothing is drawn; it keeps its
// material and sorting, and its object gets OnBecameVisible/OnBecameInvisible (see SceneMessages.cs). bounds is the world box of what it would draw (see LocalBounds in subclasses; a
// point at the object's position when it has no size).
namespace UnityEngine
{
    public class Renderer : Component
    {
        // As in the engine, a renderer starts with a default material (a blank one here); a copy made by
        // Instantiate shares the material and makes its own instance on first use.
        Material m_SharedMaterial = new Material((Shader)null);
        [System.NonSerialized] Material m_Instance;
        bool m_Enabled = true;
        /// <summary>In the main camera's view at the last frame (see SceneMessages.cs).</summary>
        [System.NonSerialized] internal bool m_Visible;

        public Renderer() { SceneMessages.s_Renderers.Add(this); }

        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        /// <summary>As in the engine, the first use makes this renderer its own copy of the shared material.</summary>
        public Material material
        {
            get
            {
                if (m_Instance == null && m_SharedMaterial != null)
                {
                    m_Instance = (Material)Instantiate(m_SharedMaterial);
                    m_SharedMaterial = m_Instance;
                }
                return m_Instance ?? m_SharedMaterial;
            }
            set { m_SharedMaterial = value; m_Instance = value; }
        }

        internal virtual Bounds LocalBounds { get { return new Bounds(Vector3.zero, Vector3.zero); } }

        public Bounds bounds { get { return WorldBox.Of(transform, LocalBounds); } }
    }
}
