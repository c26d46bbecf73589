// Stand-in for the Unity engine (the host program): UnityEngine.Collider2D.
namespace UnityEngine
{
    public class Collider2D : Behaviour
    {
    }
}
