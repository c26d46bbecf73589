// Stand-in for the Unity engine (the host program): UnityEngine.Profiling.Profiler.
namespace UnityEngine.Profiling
{
    public static class Profiler
    {
    }
}
