// Stand-in for the Unity engine (the host program): UnityEngine.Sprite. A sprite from a bundle or
// Resources is a blank placeholder over a blank texture (see AssetBundle.cs); its rect is the texture's.
namespace UnityEngine
{
    public class Sprite : Object
    {
        internal Texture2D m_Texture;

        public Texture2D texture { get { return m_Texture; } }
        public Rect rect { get { return m_Texture != null ? new Rect(0f, 0f, m_Texture.width, m_Texture.height) : Rect.zero; } }
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / 100f, rect.height / 100f, 0f)); } }
    }
}
