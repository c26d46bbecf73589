// Stand-in for the Unity engine (the host program): UnityEngine.Space.
namespace UnityEngine
{
    public enum Space
    {
        World = 0,
        Self = 1
    }
}
