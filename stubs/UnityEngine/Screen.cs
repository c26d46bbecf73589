// Stand-in for the Unity engine (the host program): UnityEngine.Screen, a fixed stand-in screen of
// 1280x720 in landscape (the game's design resolution); a test or the start may set other values.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
        public static float dpi { get { return 160f; } }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; }

        /// <summary>The stand-in screen has no notch: the safe area is the whole screen.</summary>
        public static Rect safeArea { get { return new Rect(0f, 0f, width, height); } }
    }
}
