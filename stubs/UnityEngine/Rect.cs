// Stand-in for the Unity engine (the host program): UnityEngine.Rect.
namespace UnityEngine
{
    public struct Rect
    {
    }
}
