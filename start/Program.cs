// The start: what the engine does for the game's scene, and no more. It maps the engine's folders,
// builds the scene objects the code finds by name, adds WPlan.GameStart as the scene holds it (a
// release build: isDebugMode off) and runs the Unity stand-in's frame loop. The player's taps on the
// login panel come from here, as the engine's input would bring them. The hard-coded *.example hosts
// reach the stand-in servers through http_proxy.
//
//   dotnet run --project start -- [--account NUMBER] [--frames N] [--proxy http://127.0.0.1:PORT] [--run DIR]
//
// The account is the game's own account id (a number); it is asked for when not given. Without --proxy
// the stand-in servers (stubs/Server) run in this process on free ports. The run folder (the device's
// persistent and cache folders) is <temp>/wplan-start, emptied first, unless --run names one to keep.
// It ends after the second login (exit code 0) or at the frame limit, 3000 frames (100 s at the
// game's 30 fps) unless --frames says otherwise (exit code 1).
using System;
using System.IO;
using StandInServer;
using UnityEngine;

namespace Start
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string account = null;
            string proxy = null;
            string run = null;
            int frames = 3000;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--account": account = args[i + 1]; break;
                    case "--frames": frames = int.Parse(args[i + 1]); break;
                    case "--proxy": proxy = args[i + 1]; break;
                    case "--run": run = args[i + 1]; break;
                    default: throw new ArgumentException("unknown argument " + args[i]);
                }
            }
            if (string.IsNullOrEmpty(account))
            {
                Console.Write("account (a number): ");
                account = Console.ReadLine().Trim();
            }
            if (run == null)
            {
                // A fresh run folder each time: first run of the game on this device.
                run = Path.Combine(Path.GetTempPath(), "wplan-start");
                if (Directory.Exists(run))
                {
                    Directory.Delete(run, true);
                }
            }

            StandInServers servers = null;
            if (proxy == null)
            {
                Settings settings = Settings.Parse(new string[0]);
                settings.HttpPort = 0;
                settings.LoginPort = 0;
                settings.OnlinePort = 0;
                servers = StandInServers.Start(settings);
                proxy = "http://127.0.0.1:" + servers.Http.Port;
                Console.WriteLine("[start] stand-in servers: http " + servers.Http.Port + ", login " + servers.Login.Port + ", online " + servers.Online.Port);
            }

            bool done = Game.Run(RepoRoot(), run, proxy, account, frames);
            Application.Quit();
            FrameLoop.Run(1);
            if (servers != null)
            {
                servers.Stop();
            }
            Console.WriteLine(done ? "[start] done" : "[start] stopped before the flow ended");
            return done ? 0 : 1;
        }

        /// <summary>
        /// The checkout: the first folder upwards that holds Game.csproj.
        /// </summary>
        public static string RepoRoot()
        {
            foreach (string from in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
            {
                for (DirectoryInfo dir = new DirectoryInfo(from); dir != null; dir = dir.Parent)
                {
                    if (File.Exists(Path.Combine(dir.FullName, "Game.csproj")))
                    {
                        return dir.FullName;
                    }
                }
            }
            throw new DirectoryNotFoundException("no Game.csproj above " + Directory.GetCurrentDirectory());
        }
    }
}
