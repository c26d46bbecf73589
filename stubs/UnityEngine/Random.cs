// Stand-in for the Unity engine (the host program): UnityEngine.Random.
namespace UnityEngine
{
    public static class Random
    {
    }
}
