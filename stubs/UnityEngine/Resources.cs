// Stand-in for the Unity engine (the host program): UnityEngine.Resources. The engine's Resources folders
// are the folder <Application.dataPath>/Resources: Load(path) finds the file <path>.<extension> there (any
// extension) and gives what AssetBundle.cs describes for that extension (a blank placeholder for art, the
// file's bytes for a text asset), or null when there is no such file or it is of another type than asked.
// Loading the same path again gives the same object.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>(StringComparer.Ordinal);

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string root = Application.dataPath + "/Resources";
            string full = Path.Combine(root, path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            string wanted = Path.GetFileName(full);
            foreach (string file in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(file) != wanted) continue;
                Type kind = Placeholders.KindOf(file, systemTypeInstance);
                if (kind == null || !systemTypeInstance.IsAssignableFrom(kind)) continue;
                string key = file + "|" + kind.FullName;
                Object o;
                if (s_Loaded.TryGetValue(key, out o) && !o.m_Destroyed) return o;
                o = Placeholders.Make(kind, wanted, kind == typeof(TextAsset) ? File.ReadAllBytes(file) : null);
                s_Loaded[key] = o;
                return o;
            }
            return null;
        }

        /// <summary>Forgets every loaded asset (a fresh start, FrameLoop.Reset).</summary>
        internal static void Clear() { s_Loaded.Clear(); }

        /// <summary>Nothing stays loaded but what is referenced; finishes on the next frame.</summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            FrameLoop.Post(op.Finish);
            return op;
        }

        public static void UnloadAsset(Object assetToUnload) { }
    }
}
