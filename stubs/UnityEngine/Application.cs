// Stand-in for the Unity engine (the host program): UnityEngine.Application. The stand-in runs as a desktop
// player (platform LinuxPlayer, not mobile). Its folders are plain settable paths that the
// start program (or a test) sets before the game starts:
//   Application.dataPath            default: the current directory
//   Application.streamingAssetsPath default: dataPath + "/StreamingAssets"
//   Application.persistentDataPath  default: <temp>/unity-standin/persistent (PlayerPrefs live here)
//   Application.temporaryCachePath  default: <temp>/unity-standin/cache
// platform and identifier are settable in the same way. Quit ends the frame loop after the
// current frame (see FrameLoop.cs); OpenURL only logs the address (no browser is opened).
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        internal static bool s_QuitRequested;
        static string s_DataPath;
        static string s_StreamingAssetsPath;
        static string s_PersistentDataPath;
        static string s_TemporaryCachePath;

        /// <summary>The stand-in runs as a desktop player, not on a phone.</summary>
        public static bool isMobilePlatform = false;

        public static RuntimePlatform platform { get; set; } = RuntimePlatform.LinuxPlayer;

        public static string identifier { get; set; } = "com.DefaultCompany.Game";

        public static int targetFrameRate { get; set; } = -1;

        public static string dataPath
        {
            get { return s_DataPath ?? Normalise(Directory.GetCurrentDirectory()); }
            set { s_DataPath = Normalise(value); }
        }

        public static string streamingAssetsPath
        {
            get { return s_StreamingAssetsPath ?? dataPath + "/StreamingAssets"; }
            set { s_StreamingAssetsPath = Normalise(value); }
        }

        public static string persistentDataPath
        {
            get { return s_PersistentDataPath ?? Normalise(Path.Combine(Path.GetTempPath(), "unity-standin", "persistent")); }
            set { s_PersistentDataPath = Normalise(value); }
        }

        public static string temporaryCachePath
        {
            get { return s_TemporaryCachePath ?? Normalise(Path.Combine(Path.GetTempPath(), "unity-standin", "cache")); }
            set { s_TemporaryCachePath = Normalise(value); }
        }

        static string Normalise(string path)
        {
            if (path == null) return null;
            path = path.Replace('\\', '/');
            return path.Length > 1 ? path.TrimEnd('/') : path;
        }

        public static void OpenURL(string url) { Debug.Log("Application.OpenURL: " + url); }

        public static void Quit() { s_QuitRequested = true; }
    }
}
