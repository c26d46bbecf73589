// Stand-in for the Unity engine (the host program): UnityEngine.Vector2.
namespace UnityEngine
{
    public struct Vector2
    {
    }
}
