// Stand-in for the Unity engine (the host program): UnityEngine.Color32.
namespace UnityEngine
{
    public struct Color32
    {
    }
}
