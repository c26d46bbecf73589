// Stand-in for the Unity engine (the host program): UnityEngine.Sprite. A sprite from a bundle or
// Resources is a blank placeholder over a blank texture (see AssetBundle.cs); its rect is the texture's.
namespace UnityEngine
{
    public class Sprite : Object
    {
        internal Texture2D m_Texture;
        Rect m_Rect;
        bool m_HasRect;

        /// <summary>A sprite over the given part of the texture.</summary>
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { m_Texture = texture, m_Rect = rect, m_HasRect = true, name = texture != null ? texture.name : string.Empty };
        }

        public Rect rect
        {
            get
            {
                if (m_HasRect) return m_Rect;
                return m_Texture != null ? new Rect(0f, 0f, m_Texture.width, m_Texture.height) : Rect.zero;
            }
        }
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / 100f, rect.height / 100f, 0f)); } }
    }
}
