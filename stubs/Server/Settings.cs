// Stand-in for the game's servers: the settings of one run, from the command line
// (--http 18080 --login 18081 --online 18082 --data DIR --www DIR --servers 1,2 --channels 0,101
// --raid N --map N --scene N --head N). Everything listens on 127.0.0.1; a port of 0 takes a free one.
using System;
using System.Collections.Generic;
using System.IO;

namespace StandInServer
{
    public class Settings
    {
        public string Host = "127.0.0.1";
        public int HttpPort = 18080;
        public int LoginPort = 18081;
        public int OnlinePort = 18082;
        /// <summary>
        /// Folder holding Data/command.xml, as the client's data folder does.
        /// </summary>
        public string DataDir;
        /// <summary>
        /// Files served under /patch/ (version.xml, patch packs), Range requests answered.
        /// </summary>
        public string WwwDir;
        public List<uint> ServerIds = new List<uint> { 1 };
        public List<int> ChannelIds = new List<int> { 0 };
        public uint RaidId = 1;
        public uint MapId = 1;
        public uint SceneId = 1;
        /// <summary>
        /// The head (Seerhead table) a new role wears.
        /// </summary>
        public uint HeadId = 1;

        public static Settings Parse(string[] args)
        {
            Settings s = new Settings();
            string root = FindRepoRoot();
            s.DataDir = Path.Combine(root, "StreamingAssets");
            s.WwwDir = Path.Combine(root, "stubs", "Server", "www");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                string v = args[i + 1];
                switch (args[i])
                {
                    case "--http": s.HttpPort = int.Parse(v); break;
                    case "--login": s.LoginPort = int.Parse(v); break;
                    case "--online": s.OnlinePort = int.Parse(v); break;
                    case "--data": s.DataDir = v; break;
                    case "--www": s.WwwDir = v; break;
                    case "--servers": s.ServerIds = ParseList(v, uint.Parse); break;
                    case "--channels": s.ChannelIds = ParseList(v, int.Parse); break;
                    case "--raid": s.RaidId = uint.Parse(v); break;
                    case "--map": s.MapId = uint.Parse(v); break;
                    case "--scene": s.SceneId = uint.Parse(v); break;
                    case "--head": s.HeadId = uint.Parse(v); break;
                    default: throw new ArgumentException("unknown setting " + args[i]);
                }
            }
            return s;
        }

        private static List<T> ParseList<T>(string v, Func<string, T> parse)
        {
            List<T> list = new List<T>();
            foreach (string part in v.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(parse(part.Trim()));
            }
            return list;
        }

        /// <summary>
        /// The checkout this program runs from: the first folder upwards that holds Game.csproj.
        /// </summary>
        private static string FindRepoRoot()
        {
            foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                DirectoryInfo dir = new DirectoryInfo(start);
                while (dir != null)
                {
                    if (File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                    {
                        return dir.FullName;
                    }
                    dir = dir.Parent;
                }
            }
            return Directory.GetCurrentDirectory();
        }
    }
}
