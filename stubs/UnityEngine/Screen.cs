// Stand-in for the Unity engine (the host program): UnityEngine.Screen, a fixed stand-in screen of
// 1136x640 in landscape (the game's design resolution, AppConst.DESIGN_SCREEN_WIDTH/HEIGHT); a test or the
// start may set other values.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; set; } = 1136;
        public static int height { get; set; } = 640;
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; }

        /// <summary>The stand-in screen has no notch: the safe area is the whole screen.</summary>
        public static Rect safeArea { get { return new Rect(0f, 0f, width, height); } }
    }
}
