// Stand-in for the Unity engine (the host program): UnityEngine.SystemInfo; the stand-in draws nothing,
// so it supports no image effects.
namespace UnityEngine
{
    public static class SystemInfo
    {
        public static bool supportsImageEffects { get { return false; } }
    }
}
