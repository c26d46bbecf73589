// Stand-in for the Unity engine (the host program): UnityEngine.Quaternion.
namespace UnityEngine
{
    public struct Quaternion
    {
    }
}
