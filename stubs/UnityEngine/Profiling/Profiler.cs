// Stand-in for the Unity engine (the host program): UnityEngine.Profiling.Profiler.
// (Nothing calls it; it keeps the namespace that files name in a using directive.)
namespace UnityEngine.Profiling
{
    public static class Profiler
    {
    }
}
