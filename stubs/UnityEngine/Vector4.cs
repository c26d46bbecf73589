// Stand-in for the Unity engine (the host program): UnityEngine.Vector4.
namespace UnityEngine
{
    public struct Vector4
    {
    }
}
