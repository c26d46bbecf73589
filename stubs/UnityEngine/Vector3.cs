// Stand-in for the Unity engine (the host program): UnityEngine.Vector3.
namespace UnityEngine
{
    public struct Vector3
    {
    }
}
