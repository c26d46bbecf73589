using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ConstDefine;
using DataManager;
using Manager;
using Models;
using Network;
using Network.Command;
using Network.Handle;
using onlineproto;
using ProtoBuf;
using ResourceLoad;
using StandInServer;
using UI;
using UI.Joystike;
using UI.LoginPanel;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The protocol and network jobs: NetworkManager's send and receive paths and its error path over
    /// a loopback socket, NetConnection logging in and reconnecting against the stand-in servers, and
    /// HttpManager's text and resumed downloads from the stand-in web server. Each is driven the way
    /// GameStart drives it: its Update pumps the network, timer and HTTP managers once a frame.
    /// </summary>
    public class ProtocolTests : IDisposable
    {
        static bool s_HandlersReady;
        /// <summary>
        /// One set of stand-in servers for the run, as the client keeps the first server
        /// addresses it is given.
        /// </summary>
        static StandInServers s_Servers;
        static string s_Www;

        readonly string _root;

        public ProtocolTests()
        {
            FrameLoop.Reset();
            _root = Path.Combine(Path.GetTempPath(), "prototest-" + Environment.ProcessId);
            if (Directory.Exists(_root))
            {
                Directory.Delete(_root, true);
            }
            Directory.CreateDirectory(_root);
            AppConst.DataPath = _root + "/";
            string data = Path.Combine(RepoRoot(), "StreamingAssets", "Data");
            CommandConfig.Instance.Parse(File.ReadAllText(Path.Combine(data, "command.xml")));
            ErrorCode.Instance.Parse(File.ReadAllText(Path.Combine(data, "errno.xml")));
            foreach (string table in Directory.GetFiles(Path.Combine(data, "Table"), "*.dat"))
            {
                Action<byte[]> load;
                if (TableManager.GetInstance().TableLoadCallBacks.TryGetValue(Path.GetFileNameWithoutExtension(table), out load))
                {
                    load(File.ReadAllBytes(table));
                }
            }
            if (ModelManager.Instance.GetModelByName("server_game_time_model") == null)
            {
                ModelManager.Instance.Init();
            }
            if (UICtrlManager.Instance.GetCtrlByName(UICtrlNames.LOADING_PANEL_CTRL) == null)
            {
                UICtrlManager.Instance.Init();
            }
            TimerManager.Instance.Init();
            NetworkManager.Instance.Init();

            // The scene objects: GameStart kept inactive so that the whole game does not start, the
            // managers and UI it works with, and the analytics object the scene holds. Its Lua state
            // has the GameManager functions the network code calls.
            GameObject start = new GameObject("GameStart");
            start.SetActive(false);
            GameStart.Instance = start.AddComponent<GameStart>();
            GameObject facade = new GameObject("GameFacade");
            GameObject ui = new GameObject("UI");
            ui.transform.SetParent(facade.transform);
            new GameObject("EventSystem", typeof(EventSystem)).transform.SetParent(ui.transform);
            GameObject canvas = new GameObject("Canvas", typeof(Canvas));
            canvas.transform.SetParent(ui.transform);
            new GameObject("RightJoystick").transform.SetParent(canvas.transform);
            new GameObject("LeftJoystick").AddComponent<MyLeftJoystick>().transform.SetParent(canvas.transform);
            GameObject managers = new GameObject("Managers");
            managers.AddComponent<ResourceManager>();
            managers.AddComponent<UIManager>().InitLayers();
            new GameObject("TrackingEventsManager").AddComponent<TrackingEventsManager>();
            LuaManager lua = Util.LuaMgr ?? start.AddComponent<LuaManager>();
            Directory.CreateDirectory(_root + "/Lua");
            // The game's Lua scripts are not run here: the functions the network code reads back
            // are written out, and every other panel function answers with nothing.
            File.WriteAllText(_root + "/Lua/TestGameManager.lua",
                "local function nothing() end\n"
                + "local panel = { __index = function() return nothing end }\n"
                + "setmetatable(_G, { __index = function(g, name) local t = setmetatable({}, panel); rawset(g, name, t); return t end })\n"
                + "GameManager = setmetatable({ tips = {} }, panel)\n"
                + "function GameManager.ShowTips(text) table.insert(GameManager.tips, text) end\n"
                + "function GameManager.LastTip() return GameManager.tips[#GameManager.tips] end\n"
                + "CtrlManager = setmetatable({}, panel)\n"
                + "function CtrlManager.GetPanelName(ctrl) return (string.gsub(ctrl, 'Ctrl$', '')) end\n");
            lua.InitStart();
            lua.DoFile("TestGameManager.lua");

            // The message handlers, as loading registers them; NetConnection hooks its error and
            // disconnect callbacks into NetworkManager.
            if (!s_HandlersReady)
            {
                new MsgHandlerReg().Init();
                s_HandlersReady = true;
            }
            NetConnection.Instance.IsReconnecting = false;
            FrameLoop.Run(1);
        }

        public void Dispose()
        {
            // As logging out does.
            NetworkManager.Instance.Reset();
            FrameLoop.Reset();
            Directory.Delete(_root, true);
        }

        // ---------- NetworkManager over a loopback socket ----------

        [Fact]
        public void AKeepAliveIsFramedByCommandAndItsReplySetsTheServerClock()
        {
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                Util.ServerTimeModel.SendTimeToServer();

                uint seq, cmd, errorId;
                byte[] body = ReadFrame(server, out seq, out cmd, out errorId);
                Assert.Equal(CommandConfig.Instance.GetCommandId("onlineproto.cs_keep_live"), cmd);
                Assert.Equal(0u, errorId);
                Assert.Equal(Util.ServerTimeModel.CurrentGameTime(), Serializer.Deserialize<cs_keep_live>(new MemoryStream(body)).client_time);

                WriteFrame(server, 7, cmd, 0, new sc_keep_live { server_time = 1700000000, srv_tm_ms = 250 });
                Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1700000000));
                Assert.Equal(7u, NetworkManager.Instance.Seq);
            }
        }

        [Fact]
        public void AnUnknownCommandIsSkippedAndAnErrorFrameShowsItsErrnoText()
        {
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                uint createRole = CommandConfig.Instance.GetCommandId("loginproto.sc_create_role");
                uint keepLive = CommandConfig.Instance.GetCommandId("onlineproto.sc_keep_live");

                // A number command.xml does not have, then an error reply, then a good frame: the
                // error takes the error path and the good frame still arrives.
                WriteFrame(server, 1, 64999, 0, new sc_keep_live { server_time = 1 });
                WriteFrame(server, 2, createRole, ErrorIds.NickTaken, null);
                WriteFrame(server, 3, keepLive, 0, new sc_keep_live { server_time = 1600000000 });

                Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1600000000 && LastTip() != null));
                Assert.Equal("该昵称已被使用", LastTip());
                Assert.Equal(3u, NetworkManager.Instance.Seq);
            }
        }

        // ---------- NetConnection against the stand-in servers ----------

        [Fact]
        public void ANewAccountCreatesItsRoleChoosesAServerEntersAndIsKeptAlive()
        {
            EnterAsNewAccount("1001");

            Assert.Equal(NetConnection.LoginProcess.EnterServer, NetConnection.Instance.LoginPrecess);
            Assert.Equal(_nick, Util.MainCharacterData.name);
            Player player = s_Servers.State.FindPlayer(Util.MainCharacterData.charid);
            Assert.Equal(_nick, player.Account.Nick);
            Assert.Equal(player.Token, Util.MainCharacterData.token);

            // Once the enter replies are in, a keep-alive gets the next frame, and the clock it
            // carries is the server's.
            RunUntil(() => false, 1);
            uint seq = NetworkManager.Instance.Seq;
            Util.ServerTimeModel.SendTimeToServer();
            Assert.True(RunUntil(() => NetworkManager.Instance.Seq > seq));
            Assert.InRange(Util.ServerTimeModel.CurrentGameTime(), (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 2, (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds() + 2);
        }

        [Fact]
        public void ADroppedConnectionReconnectsWithCommand110AndANewToken()
        {
            EnterAsNewAccount("1002");
            ulong token = Util.MainCharacterData.token;

            // The server drops the connection; the next keep-alive finds the socket closed.
            Player player = s_Servers.State.FindPlayer(Util.MainCharacterData.charid);
            Connection dropped = player.Connection;
            dropped.Close();
            Assert.True(RunUntil(() => !NetworkManager.Instance.IsConnected()));
            Util.ServerTimeModel.SendTimeToServer();

            // Only cs_player_reconnect (110) with the old token gets the player a new token.
            Assert.Equal(110u, CommandConfig.Instance.GetCommandId("onlineproto.cs_player_reconnect"));
            Assert.True(RunUntil(() => !NetConnection.Instance.IsReconnecting && Util.MainCharacterData.token != token, 20));
            Assert.Equal(player.Token, Util.MainCharacterData.token);
            Assert.NotSame(dropped, player.Connection);
            Assert.True(NetworkManager.Instance.IsConnected());

            // The keep-alive held while reconnecting goes out after it and is answered.
            uint seq = NetworkManager.Instance.Seq;
            Assert.True(RunUntil(() => NetworkManager.Instance.Seq > seq));
        }

        [Fact]
        public void AGuestOfTheAccountServiceLogsInToTheLoginServerWithTheSessionItGotThere()
        {
            // The login page's guest button: the account service makes the account, and the
            // login server takes its user id with the session the service gave.
            EnterAsNewAccount(() => HttpLogin.GetInstance().TouristRegistration());

            Player player = s_Servers.State.FindPlayer(Util.MainCharacterData.charid);
            Assert.Equal("0_" + HttpLogin.GetInstance().UserId, player.Account.Key);
            Assert.Equal(_nick, Util.MainCharacterData.name);
        }

        // ---------- HttpManager against the stand-in web server ----------

        [Fact]
        public void AnInterruptedDownloadResumesFromItsTempFileAndTextComesBackWhole()
        {
            byte[] pack = new byte[20000];
            for (int i = 0; i < pack.Length; i++)
            {
                pack[i] = (byte)(i * 7);
            }
            StartServers();
            Directory.CreateDirectory(s_Www + "/android");
            File.WriteAllBytes(s_Www + "/android/patch_1.zip", pack);
            string target = _root + "/down/patch_1.zip";
            Directory.CreateDirectory(_root + "/down");
            File.WriteAllBytes(target + ".dltmp", pack[..6000]);

            bool done = false;
            int failed = 0;
            HttpManager.Instance.DownloadFileTo(HttpUrl("/patch/android/patch_1.zip"), target, true, obj => done = true, status => failed = status);
            Assert.True(RunUntil(() => done || failed != 0));
            Assert.Equal(pack, File.ReadAllBytes(target));
            Assert.False(File.Exists(target + ".dltmp"));

            object ip = null;
            HttpManager.Instance.GetHttpTextFileContent(HttpUrl("/server/ip.txt/?version=20181112"), obj => ip = obj);
            Assert.True(RunUntil(() => ip != null));
            Assert.Equal("127.0.0.1:" + s_Servers.Login.Port, ip);
        }

        // ---------- helpers ----------

        string _nick;

        static void StartServers()
        {
            if (s_Servers == null)
            {
                s_Www = Path.Combine(Path.GetTempPath(), "prototest-www-" + Environment.ProcessId);
                Directory.CreateDirectory(s_Www);
                StandInServer.Settings settings = StandInServer.Settings.Parse(new string[0]);
                settings.HttpPort = 0;
                settings.LoginPort = 0;
                settings.OnlinePort = 0;
                settings.WwwDir = s_Www;
                s_Servers = StandInServers.Start(settings);
            }
        }

        static string HttpUrl(string path)
        {
            return "http://127.0.0.1:" + s_Servers.Http.Port + path;
        }

        /// <summary>
        /// The login as the game runs it, the player's choices made as the login panel makes them:
        /// the server address from ip.txt, login, a random nick for the role, the gate, the server.
        /// </summary>
        void EnterAsNewAccount(string account)
        {
            EnterAsNewAccount(() => NetConnection.Instance.ConnectAndLogin(account, string.Empty));
        }

        /// <summary>
        /// The same, with the account given by logIn.
        /// </summary>
        void EnterAsNewAccount(Action logIn)
        {
            StartServers();
            string serverXml = null;
            HttpManager.Instance.GetHttpTextFileContent(HttpUrl("/update/server_android.xml"), obj => serverXml = (string)obj);
            Assert.True(RunUntil(() => serverXml != null));
            ConfigData.Config.Instance.ServerConfig.Init(serverXml);

            Directory.CreateDirectory(_root + "/Resources/LoginPanel");
            File.WriteAllText(_root + "/Resources/LoginPanel/LoginPanel.prefab", string.Empty);
            Application.dataPath = _root;
            LoginPanelCtrl login = new GameObject("Login").AddComponent<LoginPanelCtrl>();
            login.ShowPanel();
            login.Show(false);
            RunUntil(() => false, 0.5f);
            // The blank placeholder panel has no layout on the server grid; the prefab has one.
            LoginPanelView view = GameObject.Find("LoginPanel").GetComponent<LoginPanelView>();
            view.m_gridServer2 = view.m_Trans.Find("#container_serverlist/#scroll_serverlist/#grid_server2").gameObject.AddComponent<GridLayoutGroup>();
            // Loaded: the main panel shows (the Lua GameManager.ShowPanel the client calls opens it),
            // and the client enters a server only once it is up.
            NetConnection.Instance.TryReqConnectInfoByLoaded();
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            string oldSession = Util.MainCharacterData.session;
            ulong oldToken = Util.MainCharacterData.token;
            logIn();
            Assert.True(RunUntil(() => NetConnection.Instance.LoginPrecess == NetConnection.LoginProcess.Login && Util.MainCharacterData.session != oldSession));

            // A new account has no role: the create-role panel asks for a random nick and sends it.
            string session = Util.MainCharacterData.session;
            InputField nickInput = LoginPanel("#container_creatnew/#input_name").GetComponent<InputField>();
            NetConnection.Instance.RandomNike();
            Assert.True(RunUntil(() => !string.IsNullOrEmpty(nickInput.text)));
            _nick = nickInput.text;
            NetConnection.Instance.CreateRole(session, _nick, "0");

            // The inner channel lists the gates; the player picks one, then the server list comes
            // and a new role enters its server at once.
            Transform gates = LoginPanel("#scroll_gatelist/#grid_server");
            Assert.True(RunUntil(() => gates.childCount > 0));
            GameObject gate = gates.GetChild(0).gameObject;
            UIEventListener.Get(gate).onClickCSharp(gate);
            Assert.True(RunUntil(() => Util.MainCharacterData.token != oldToken));
        }

        static Transform LoginPanel(string path)
        {
            return GameObject.Find("LoginPanel").GetComponent<LoginPanelView>().m_Trans.Find(path);
        }

        static string LastTip()
        {
            return Util.LuaMgr.GetLuaFunction("GameManager.LastTip").Invoke<string>();
        }

        static TcpListener Listen()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        /// <summary>
        /// NetworkManager connects on its own thread; the result comes back in Update.
        /// </summary>
        static TcpClient Connect(TcpListener listener)
        {
            bool connected = false;
            NetworkManager.Instance.AsyncConnection((IPEndPoint)listener.LocalEndpoint, () => connected = true, null);
            TcpClient server = listener.AcceptTcpClient();
            Assert.True(RunUntil(() => connected));
            return server;
        }

        static byte[] ReadFrame(TcpClient client, out uint seq, out uint cmd, out uint errorId)
        {
            BinaryReader reader = new BinaryReader(client.GetStream());
            uint length = reader.ReadUInt32();
            seq = reader.ReadUInt32();
            cmd = reader.ReadUInt32();
            errorId = reader.ReadUInt32();
            reader.ReadUInt32();
            return reader.ReadBytes((int)length - 20);
        }

        static void WriteFrame(TcpClient client, uint seq, uint cmd, uint errorId, object message)
        {
            MemoryStream body = new MemoryStream();
            if (message != null)
            {
                Serializer.NonGeneric.Serialize(body, message);
            }
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            writer.Write((uint)(20 + body.Length));
            writer.Write(seq);
            writer.Write(cmd);
            writer.Write(errorId);
            writer.Write(0u);
            writer.Write(body.ToArray());
        }

        /// <summary>
        /// Runs frames and, as GameStart.Update does, pumps the network, timer and HTTP managers.
        /// </summary>
        static bool RunUntil(Func<bool> condition, float seconds = 10)
        {
            return FrameLoop.RunUntil(() =>
            {
                NetworkManager.Instance.Update(Time.deltaTime);
                TimerManager.Instance.Update(Time.deltaTime);
                HttpManager.Instance.Update(Time.deltaTime);
                return condition();
            }, seconds);
        }

        static string RepoRoot()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Game.csproj")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return dir;
        }
    }
}
