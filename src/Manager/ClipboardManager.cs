/*
 * Copies a string to the Android clipboard by calling a static Java helper with the current Unity
 * activity, so it works only in an Android player that includes that Java class.
 */
using UnityEngine;

namespace Manager
{
    /// <summary>
    /// 剪贴板
    /// </summary>
    public class ClipboardManager
    {
        static private ClipboardManager _instance = null;

        static public ClipboardManager Instance
        {
            get
            {

                if (_instance == null)
                {
                    _instance = new ClipboardManager();
                }

                return _instance;
            }
        }

        public void CopyLink(string url)
        {
            string s = url;
            // New Java object wrappers are created on every call and are not cached.
            AndroidJavaObject obj = new AndroidJavaObject("com.util.common.Utils");
            AndroidJavaObject unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>("currentActivity");
            obj.CallStatic("copyTextToClipboard", unity, s);
        }
    }
}
