// Stand-in for the game's servers: the three servers of one run, sharing one GameState, the
// accounts of the account service and the command numbers of the client's Data/command.xml.
using System.IO;

namespace StandInServer
{
    public class StandInServers
    {
        public HttpServer Http;
        public FrameServer Login;
        public FrameServer Online;
        public GameState State;
        public AccountService Accounts;

        public static StandInServers Start(Settings settings)
        {
            CommandTable commands = CommandTable.Load(Path.Combine(settings.DataDir, "Data", "command.xml"),
                typeof(loginproto.cs_login_srv).Assembly);
            StandInServers servers = new StandInServers();
            servers.State = new GameState();
            servers.Accounts = new AccountService();
            servers.Http = new HttpServer(settings, servers.Accounts);
            servers.Login = new FrameServer("login", settings.Host, settings.LoginPort, commands, new LoginService(settings, servers.State, commands, servers.Accounts));
            servers.Online = new FrameServer("online", settings.Host, settings.OnlinePort, commands, new OnlineService(settings, servers.State, commands));
            servers.Http.Start();
            servers.Login.Start();
            servers.Online.Start();
            //端口给0时用系统分配的端口，发给客户端的地址随之改变
            settings.HttpPort = servers.Http.Port;
            settings.LoginPort = servers.Login.Port;
            settings.OnlinePort = servers.Online.Port;
            return servers;
        }

        public void Stop()
        {
            Http.Stop();
            Login.Stop();
            Online.Stop();
        }
    }
}
