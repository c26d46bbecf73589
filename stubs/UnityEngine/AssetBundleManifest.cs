// Stand-in for the Unity engine (the host program): UnityEngine.AssetBundleManifest, read from a manifest
// bundle file (see AssetBundle.cs):
//
//   MANIFEST BUNDLE FILE FORMAT (UTF-8 text; empty lines and lines starting with '#' are skipped)
//     AssetBundleManifest                 the first line, exactly
//     <bundle>: <dep1> <dep2> ...         one line per bundle, with the bundles it depends on directly
//                                         (separated by spaces; none after the colon when it has none)
//
// GetAllAssetBundles lists the bundles in file order, GetAllDependencies the names on the bundle's line
// and theirs, recursively, each once.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AssetBundleManifest : Object
    {
        readonly List<string> m_Bundles = new List<string>();
        readonly Dictionary<string, string[]> m_Direct = new Dictionary<string, string[]>(StringComparer.Ordinal);

        internal AssetBundleManifest(string[] lines)
        {
            for (int i = 1; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int colon = line.IndexOf(':');
                string bundle = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                string[] deps = colon < 0 ? new string[0] : line.Substring(colon + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (!m_Direct.ContainsKey(bundle)) m_Bundles.Add(bundle);
                m_Direct[bundle] = deps;
            }
        }

        public string[] GetAllAssetBundles() { return m_Bundles.ToArray(); }

        public string[] GetAllDependencies(string assetBundleName)
        {
            List<string> all = new List<string>();
            Collect(assetBundleName, all);
            all.Remove(assetBundleName);
            return all.ToArray();
        }

        void Collect(string bundle, List<string> all)
        {
            string[] deps;
            if (!m_Direct.TryGetValue(bundle, out deps)) return;
            foreach (string dep in deps)
            {
                if (all.Contains(dep)) continue;
                all.Add(dep);
                Collect(dep, all);
            }
        }
    }
}
