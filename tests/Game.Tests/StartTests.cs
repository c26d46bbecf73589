using System;
using System.Diagnostics;
using System.IO;
using StandInServer;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The start: the program runs WPlan.GameStart from the scene's load through the login, a new
    /// role, the first map, a logout and a second login, against stand-in servers this test starts on
    /// free ports. It runs as its own process, as the README's command runs it, so the game's static
    /// singletons start fresh whatever the other test classes have left in this one.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void TheStartPutsTheHeroInTheFirstMapWithTheNickTheServerGaveItsRole()
        {
            Settings settings = Settings.Parse(new string[0]);
            settings.HttpPort = 0;
            settings.LoginPort = 0;
            settings.OnlinePort = 0;
            StandInServers servers = StandInServers.Start(settings);
            string run = Path.Combine(Path.GetTempPath(), "starttest-" + Guid.NewGuid().ToString("N"));
            try
            {
                // The game's own account path takes a number (the account id it logs in with).
                Process start = RunStart("--account", "7001", "--frames", "1800", "--run", run,
                    "--proxy", "http://127.0.0.1:" + servers.Http.Port);
                string output = start.StandardOutput.ReadToEnd();
                start.WaitForExit();

                string nick = servers.State.Login("0_7001").Nick;
                Assert.False(string.IsNullOrEmpty(nick));
                Assert.Contains("[start] create role " + nick, output);
                Assert.Contains("[start] login 1: " + nick + " is in map 1 at ", output);
                Assert.Contains("[start] login 2: " + nick + " is in map 1 at ", output);
                Assert.Equal(0, start.ExitCode);
            }
            finally
            {
                servers.Stop();
                if (Directory.Exists(run))
                {
                    Directory.Delete(run, true);
                }
            }
        }

        /// <summary>
        /// The start program built beside the tests, run by the dotnet host that runs them.
        /// </summary>
        static Process RunStart(params string[] args)
        {
            ProcessStartInfo info = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet");
            info.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory, "Start.dll"));
            foreach (string arg in args)
            {
                info.ArgumentList.Add(arg);
            }
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            Process process = Process.Start(info);
            process.ErrorDataReceived += (sender, e) => { };
            process.BeginErrorReadLine();
            return process;
        }
    }
}
