// Stand-in for the Unity engine (the host program): UnityEngine.AssetBundle. The stand-in reads a plain
// text file in place of the engine's binary bundles:
//
//   BUNDLE FILE FORMAT (UTF-8 text; empty lines and lines starting with '#' are skipped)
//     <asset path>                   one asset the bundle holds, e.g. assets/res/ui/loginpanel.prefab
//     <asset path><TAB><data file>   a text asset whose bytes are those of <data file> (a path relative to
//                                    the bundle file's folder); without a data file it is empty
//     <asset path><TAB><names>       a .prefab whose art is a Spine skeleton with these animations, in order,
//                                    comma-separated, e.g. assets/res/home/xxx.prefab<TAB>idle,work: the
//                                    placeholder has a SkeletonAnimation whose skeleton has them
//   A file whose first line is exactly "AssetBundleManifest" is a manifest bundle instead: its asset
//   "AssetBundleManifest" is the manifest, read from the lines that follow (see AssetBundleManifest.cs).
//
// LoadAsset(name) finds an asset by its path, its file name or its file name without extension (any case).
// What comes back depends on the extension: .prefab a GameObject; .png .jpg .jpeg .tga .psd .bmp .gif a
// Texture2D, or a Sprite when a Sprite is asked for; .mp3 .ogg .wav .aif .aiff an AudioClip; .mat a Material;
// .shader a Shader; .ttf .otf .fontsettings a Font; .txt .bytes .lua .xml .json .csv .html .htm .yaml a
// TextAsset with the data file's bytes. Art comes back as a blank placeholder named after the file (a
// placeholder GameObject answers for its parts, see GameObject.cs); a name the bundle doesn't list, or an
// asset of another type than asked, gives null. Loading the same asset twice gives the same object.
// The asynchronous loads read off the main thread and finish on the frame loop (FrameLoop.cs); as in the
// engine, a file can't be loaded again while a bundle loaded from it is not unloaded (null and an error).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AssetBundle : Object
    {
        static readonly Dictionary<string, AssetBundle> s_Open = new Dictionary<string, AssetBundle>(StringComparer.Ordinal);

        readonly string m_Path;
        readonly List<string> m_Assets = new List<string>();
        readonly Dictionary<string, string> m_DataFiles = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        readonly Dictionary<string, Object> m_Loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);
        readonly AssetBundleManifest m_Manifest;

        AssetBundle(string path, string[] lines)
        {
            m_Path = path;
            name = Path.GetFileName(path);
            if (lines.Length > 0 && lines[0].Trim() == "AssetBundleManifest")
            {
                m_Manifest = new AssetBundleManifest(lines);
                m_Manifest.name = "AssetBundleManifest";
                m_Assets.Add("AssetBundleManifest");
                return;
            }
            foreach (string raw in lines)
            {
                string line = raw.Trim('\r', '\n', ' ');
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int tab = line.IndexOf('\t');
                string asset = (tab < 0 ? line : line.Substring(0, tab)).Trim();
                m_Assets.Add(asset);
                if (tab >= 0) m_DataFiles[asset] = line.Substring(tab + 1).Trim();
            }
        }

        static string Key(string path) { return Path.GetFullPath(path); }

        /// <summary>Reads and parses the bundle file; null (with an error) when it can't be read.</summary>
        static string[] Read(string path)
        {
            try
            {
                return File.ReadAllLines(path, Encoding.UTF8);
            }
            catch (Exception e)
            {
                Debug.LogError("Unable to open archive file: " + path + " (" + e.Message + ")");
                return null;
            }
        }

        static AssetBundle Open(string path, string[] lines)
        {
            if (lines == null) return null;
            string key = Key(path);
            lock (s_Open)
            {
                AssetBundle open;
                if (s_Open.TryGetValue(key, out open) && !open.m_Destroyed)
                {
                    Debug.LogError("The AssetBundle '" + path + "' can't be loaded because another AssetBundle with the same files is already loaded.");
                    return null;
                }
                AssetBundle bundle = new AssetBundle(path, lines);
                s_Open[key] = bundle;
                return bundle;
            }
        }

        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            AssetBundleCreateRequest request = new AssetBundleCreateRequest();
            Task.Run(() =>
            {
                string[] lines = Read(path);
                FrameLoop.Post(() =>
                {
                    request.m_AssetBundle = Open(path, lines);
                    request.Finish();
                });
            });
            return request;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            if (name == null) throw new NullReferenceException("The input asset name cannot be null.");
            if (m_Destroyed) return null;
            string asset = Find(name);
            return asset == null ? null : Get(asset, type);
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }

        public AssetBundleRequest LoadAssetAsync<T>(string name) { return LoadAssetAsync(name, typeof(T)); }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            Object asset = LoadAsset(name, type);
            return AssetBundleRequest.Later(asset == null ? new Object[0] : new[] { asset });
        }

        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }

        public T[] LoadAllAssets<T>() where T : Object
        {
            Object[] all = LoadAllAssets(typeof(T));
            T[] result = new T[all.Length];
            Array.Copy(all, result, all.Length);
            return result;
        }

        public Object[] LoadAllAssets(Type type)
        {
            List<Object> result = new List<Object>();
            if (m_Destroyed) return result.ToArray();
            foreach (string asset in m_Assets)
            {
                Object o = Get(asset, type);
                if (o != null) result.Add(o);
            }
            return result.ToArray();
        }

        public AssetBundleRequest LoadAllAssetsAsync(Type type) { return AssetBundleRequest.Later(LoadAllAssets(type)); }

        public AssetBundleRequest LoadAllAssetsAsync<T>() { return LoadAllAssetsAsync(typeof(T)); }

        /// <summary>Unloads the bundle; with true, the assets loaded from it are destroyed too.</summary>
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
            {
                foreach (Object o in m_Loaded.Values) FrameLoop.DestroyNow(o);
            }
            m_Loaded.Clear();
            lock (s_Open)
            {
                AssetBundle open;
                string key = Key(m_Path);
                if (s_Open.TryGetValue(key, out open) && open == this) s_Open.Remove(key);
            }
            m_Destroyed = true;
        }

        /// <summary>Unloads every open bundle and what was loaded from it (a fresh start, FrameLoop.Reset).</summary>
        internal static void UnloadAll()
        {
            AssetBundle[] open;
            lock (s_Open) open = new List<AssetBundle>(s_Open.Values).ToArray();
            foreach (AssetBundle bundle in open) bundle.Unload(true);
        }

        string Find(string name)
        {
            foreach (string asset in m_Assets)
            {
                if (string.Equals(asset, name, StringComparison.OrdinalIgnoreCase)) return asset;
            }
            foreach (string asset in m_Assets)
            {
                string file = Path.GetFileName(asset);
                if (string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase)) return asset;
            }
            return null;
        }

        Object Get(string asset, Type type)
        {
            if (m_Manifest != null) return type.IsAssignableFrom(typeof(AssetBundleManifest)) ? m_Manifest : null;
            Type kind = Placeholders.KindOf(asset, type);
            if (kind == null || !type.IsAssignableFrom(kind)) return null;
            string key = asset + "|" + kind.FullName;
            Object o;
            if (m_Loaded.TryGetValue(key, out o) && !o.m_Destroyed) return o;
            string data;
            byte[] bytes = null;
            if (kind == typeof(TextAsset) && m_DataFiles.TryGetValue(asset, out data))
                bytes = File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(m_Path)), data));
            o = Placeholders.Make(kind, Path.GetFileNameWithoutExtension(asset), bytes);
            if (kind == typeof(GameObject) && m_DataFiles.TryGetValue(asset, out data))
            {
                Spine.SkeletonData art = ((GameObject)o).AddComponent<Spine.Unity.SkeletonAnimation>().m_Data;
                foreach (string animation in data.Split(',')) art.FindOrAddAnimation(animation.Trim());
            }
            m_Loaded[key] = o;
            return o;
        }
    }
}
