// Stand-in for the Unity engine (the host program): UnityEngine.Application.
namespace UnityEngine
{
    public static class Application
    {
        /// <summary>The stand-in runs as a desktop player, not on a phone.</summary>
        public static bool isMobilePlatform = false;
    }
}
