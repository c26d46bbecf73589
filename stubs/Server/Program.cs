// Stand-in for the game's servers: the console program. It starts the update/config web server (with
// the account service) and the login and online socket servers on 127.0.0.1 and runs until stopped
// (Ctrl+C):
//   dotnet run --project stubs/Server -- [--http 18080] [--login 18081] [--online 18082] ...
// The client finds it through http_proxy=http://127.0.0.1:18080 (its config hosts are not this
// machine's); every address it is given after that is 127.0.0.1.
using System;
using System.Threading;

namespace StandInServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Settings settings = Settings.Parse(args);
            StandInServers servers = StandInServers.Start(settings);
            Console.WriteLine("stand-in servers on " + settings.Host + ": http " + servers.Http.Port + ", login " + servers.Login.Port
                + ", online " + servers.Online.Port + " (data " + settings.DataDir + ", www " + settings.WwwDir + ")");
            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.WaitOne();
            servers.Stop();
        }
    }
}
