// Stand-in for the Unity engine (the host program): UnityEngine.Color.
namespace UnityEngine
{
    public struct Color
    {
    }
}
