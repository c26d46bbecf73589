// Stand-in for the Unity engine (the host program): UnityEngine.Collider2D. Nothing moves or collides (no
// physics runs); a collider keeps its shape, and bounds is that shape's world box. Trigger and mouse
// messages are sent from the overlap of these boxes (see SceneMessages.cs).
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
        public bool isTrigger { get; set; }
        public Vector2 offset { get; set; }

        public Collider2D() { SceneMessages.s_Colliders.Add(this); }

        internal virtual Bounds LocalBounds { get { return new Bounds(offset, Vector3.zero); } }

        public Bounds bounds { get { return WorldBox.Of(transform, LocalBounds); } }
    }
}
