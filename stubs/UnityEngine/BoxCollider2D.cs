// Stand-in for the Unity engine (the host program): UnityEngine.BoxCollider2D.
namespace UnityEngine
{
    public class BoxCollider2D : Collider2D
    {
    }
}
