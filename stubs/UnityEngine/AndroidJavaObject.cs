// Stand-in for the Unity engine (the host program): UnityEngine.AndroidJavaObject, a Java object on the
// device. The stand-in has no device and no Java: every call is accepted and does nothing, and a call that
// returns a value answers what a plain device would, so that the code can go on:
//   GetScreenDensity          the stand-in screen as "WIDTHxHEIGHT" (Screen.width x Screen.height)
//   GetSystemData             a description of this machine's OS
//   GetPhoneLevel             1 (the game's default level)
//   GetUUID                   a device id made once and kept in <persistentDataPath>/device_id.txt
//   GetAvailableMemory        the memory available to this process, in bytes
//   GetAvailableExternalMemorySize  the free bytes of the disk that holds persistentDataPath
//   GetStreamVolume / GetStreamMaxVolume  15 of 15
//   GetStatic("currentActivity")    the activity object
// Anything else (GPSIsOpen, isSupportExit, ...) answers the type's default (false, 0, null). Nothing here
// signs in or pays: the SDK's login and pay calls are accepted and never answered.
using System;
using System.IO;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        static string s_DeviceId;
        readonly string m_ClassName;

        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }

        public void Call(string methodName, params object[] args) { }

        public T Call<T>(string methodName, params object[] args) { return Answer<T>(methodName); }

        public void CallStatic(string methodName, params object[] args) { }

        public T CallStatic<T>(string methodName, params object[] args) { return Answer<T>(methodName); }

        public T GetStatic<T>(string fieldName)
        {
            if (fieldName == "currentActivity" && typeof(T) == typeof(AndroidJavaObject))
                return (T)(object)new AndroidJavaObject("com.unity3d.player.UnityPlayerActivity");
            return default(T);
        }

        public void Dispose() { }

        static T Answer<T>(string methodName)
        {
            object answer = null;
            switch (methodName)
            {
                case "GetScreenDensity": answer = Screen.width + "x" + Screen.height; break;
                case "GetSystemData": answer = Environment.OSVersion.ToString(); break;
                case "GetPhoneLevel": answer = 1; break;
                case "GetUUID": answer = DeviceId; break;
                case "GetAvailableMemory": answer = GC.GetGCMemoryInfo().TotalAvailableMemoryBytes; break;
                case "GetAvailableExternalMemorySize": answer = FreeDiskBytes(); break;
                case "GetStreamVolume":
                case "GetStreamMaxVolume": answer = 15; break;
            }
            if (answer == null) return default(T);
            if (answer is T) return (T)answer;
            return (T)Convert.ChangeType(answer, typeof(T));
        }

        static long FreeDiskBytes()
        {
            string path = Application.persistentDataPath;
            Directory.CreateDirectory(path);
            return new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path))).AvailableFreeSpace;
        }

        /// <summary>This device's id: made once, then read from persistentDataPath.</summary>
        internal static string DeviceId
        {
            get
            {
                if (s_DeviceId != null) return s_DeviceId;
                string file = Path.Combine(Application.persistentDataPath, "device_id.txt");
                if (File.Exists(file)) s_DeviceId = File.ReadAllText(file).Trim();
                if (string.IsNullOrEmpty(s_DeviceId))
                {
                    s_DeviceId = Guid.NewGuid().ToString("N");
                    Directory.CreateDirectory(Application.persistentDataPath);
                    File.WriteAllText(file, s_DeviceId);
                }
                return s_DeviceId;
            }
        }

        public override string ToString() { return m_ClassName; }
    }
}
