// Stand-in for the Unity engine (the host program): UnityEngine.PlayerPrefs, kept in the text file
// <Application.persistentDataPath>/PlayerPrefs.txt, one "key<TAB>kind<TAB>value" line per entry (kind i for
// an int, s for a string; tab, newline and backslash escaped as \t, \n, \\). Every change is written at once; when
// persistentDataPath changes, the prefs of the new folder are read.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, KeyValuePair<char, string>> s_Entries = new Dictionary<string, KeyValuePair<char, string>>();
        static string s_LoadedFrom;

        static string FilePath { get { return Application.persistentDataPath + "/PlayerPrefs.txt"; } }

        static void Load()
        {
            string path = FilePath;
            if (path == s_LoadedFrom) return;
            s_LoadedFrom = path;
            s_Entries.Clear();
            if (!File.Exists(path)) return;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3 || parts[1].Length != 1) continue;
                s_Entries[Unescape(parts[0])] = new KeyValuePair<char, string>(parts[1][0], Unescape(parts[2]));
            }
        }

        public static void Save()
        {
            Load();
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, KeyValuePair<char, string>> e in s_Entries)
            {
                sb.Append(Escape(e.Key)).Append('\t').Append(e.Value.Key).Append('\t').Append(Escape(e.Value.Value)).Append('\n');
            }
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(FilePath, sb.ToString(), Encoding.UTF8);
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }

        static string Unescape(string s)
        {
            StringBuilder sb = new StringBuilder(s.Length);
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '\\' && i + 1 < s.Length)
                {
                    char n = s[++i];
                    sb.Append(n == 't' ? '\t' : n == 'n' ? '\n' : n);
                }
                else sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Every Set rewrites the whole file through Save, whereas Unity keeps changes in memory
        /// until Save is called or the application quits.
        /// </summary>
        static void Set(string key, char kind, string value)
        {
            Load();
            s_Entries[key] = new KeyValuePair<char, string>(kind, value);
            Save();
        }

        static bool TryGet(string key, char kind, out string value)
        {
            Load();
            KeyValuePair<char, string> e;
            if (s_Entries.TryGetValue(key, out e) && e.Key == kind) { value = e.Value; return true; }
            value = null;
            return false;
        }

        public static void SetString(string key, string value) { Set(key, 's', value ?? string.Empty); }

        public static int GetInt(string key, int defaultValue)
        {
            string v;
            return TryGet(key, 'i', out v) ? int.Parse(v, CultureInfo.InvariantCulture) : defaultValue;
        }

        public static string GetString(string key, string defaultValue)
        {
            string v;
            return TryGet(key, 's', out v) ? v : defaultValue;
        }
    }
}
