// Stand-in for the Unity engine (the host program): UnityEngine.BoxCollider2D, a box of size around offset.
namespace UnityEngine
{
    public class BoxCollider2D : Collider2D
    {
        public Vector2 size { get; set; } = Vector2.one;

        internal override Bounds LocalBounds { get { return new Bounds(offset, size); } }
    }
}
