// Stand-in for the Unity engine (the host program): UnityEngine.SpriteRenderer; its bounds are its sprite's
// (100 pixels to a world unit) around the object.
namespace UnityEngine
{
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;

        internal override Bounds LocalBounds
        {
            get { return sprite != null ? sprite.bounds : base.LocalBounds; }
        }
    }
}
