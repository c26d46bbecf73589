// Stand-in for the Unity engine (the host program): UnityEngine.Bounds.
namespace UnityEngine
{
    public struct Bounds
    {
    }
}
