// Stand-in for the Unity engine (the host program): UnityEngine.Rigidbody2D. No physics runs: the body
// keeps its settings and never moves the object.
namespace UnityEngine
{
    public sealed class Rigidbody2D : Component
    {
        public float gravityScale { get; set; } = 1f;
        public bool isKinematic { get; set; }
    }
}
