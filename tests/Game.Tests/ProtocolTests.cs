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
    public class ProtocolTests : TestWorld
    {
        public ProtocolTests()
        {
            NetConnection.Instance.IsReconnecting = false;
        }

        // ---------- NetworkManager over a loopback socket ----------

        [Fact]
        public void AKeepAliveIsFramedByCommandAndItsReplySetsTheServerClock()
        {
            TestServer server = Connect();
            uint before = Util.ServerTimeModel.CurrentGameTime();
            Util.ServerTimeModel.SendTimeToServer();

            TestServer.Frame sent = server.Next();
            Assert.Equal(CommandConfig.Instance.GetCommandId("onlineproto.cs_keep_live"), sent.Cmd);
            Assert.Equal(0u, sent.ErrorId);
            Assert.InRange(Serializer.Deserialize<cs_keep_live>(new MemoryStream(sent.Body)).client_time, before, Util.ServerTimeModel.CurrentGameTime());

            server.SendFrame(7, sent.Cmd, 0, new sc_keep_live { server_time = 1700000000, srv_tm_ms = 250 });
            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1700000000));
            Assert.Equal(7u, NetworkManager.Instance.Seq);
        }

        [Fact]
        public void AnUnknownCommandIsSkippedAndAnErrorFrameShowsItsErrnoText()
        {
            TestServer server = Connect();
            uint createRole = CommandConfig.Instance.GetCommandId("loginproto.sc_create_role");
            uint keepLive = CommandConfig.Instance.GetCommandId("onlineproto.sc_keep_live");

            // A number command.xml does not have, then an error reply, then a good frame: the
            // error takes the error path and the good frame still arrives.
            server.SendFrame(1, 64999, 0, new sc_keep_live { server_time = 1 });
            server.SendFrame(2, createRole, ErrorIds.NickTaken, null);
            server.SendFrame(3, keepLive, 0, new sc_keep_live { server_time = 1600000000 });

            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1600000000 && LastTip() != null));
            Assert.Equal("该昵称已被使用", LastTip());
            Assert.Equal(3u, NetworkManager.Instance.Seq);
        }

        // ---------- NetConnection against the stand-in servers ----------

        [Fact]
        public void ANewAccountCreatesItsRoleChoosesAServerEntersAndIsKeptAlive()
        {
            EnterAsNewAccount("1001");

            Assert.Equal(NetConnection.LoginProcess.EnterServer, NetConnection.Instance.LoginPrecess);
            Assert.Equal(_nick, Util.MainCharacterData.name);
            Player player = Servers.State.FindPlayer(Util.MainCharacterData.charid);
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
            Player player = Servers.State.FindPlayer(Util.MainCharacterData.charid);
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

            Player player = Servers.State.FindPlayer(Util.MainCharacterData.charid);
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
            Directory.CreateDirectory(Www + "/android");
            File.WriteAllBytes(Www + "/android/patch_1.zip", pack);
            string target = Root + "/down/patch_1.zip";
            Directory.CreateDirectory(Root + "/down");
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
            Assert.Equal("127.0.0.1:" + Servers.Login.Port, ip);
        }

        [Fact]
        public void ADownloadOfAnotherSizeThanListedReportsASizeErrorAndLeavesNoFile()
        {
            Directory.CreateDirectory(Www + "/android");
            File.WriteAllBytes(Www + "/android/patch_2.zip", new byte[3000]);
            string target = Root + "/down/patch_2.zip";

            int failed = 0;
            HttpManager.Instance.DownloadFileTo(HttpUrl("/patch/android/patch_2.zip"), target, false, null, status => failed = status, size: 2000);
            Assert.True(RunUntil(() => failed != 0));
            Assert.Equal((int)RequestStatus.DownLoadFileSizeError, failed);
            Assert.False(File.Exists(target) || File.Exists(target + ".dltmp"));
        }

        [Fact]
        public void ADownloadWhoseConnectionEndsShortFailsAndKeepsItsTempFile()
        {
            // A web server that announces 1000 bytes, sends 400 and closes the connection.
            TcpListener web = new TcpListener(IPAddress.Loopback, 0);
            web.Start();
            System.Threading.Tasks.Task.Run(() =>
            {
                using (TcpClient client = web.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader request = new StreamReader(stream);
                    while (!string.IsNullOrEmpty(request.ReadLine()))
                    {
                    }
                    byte[] head = System.Text.Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 1000\r\nConnection: close\r\n\r\n");
                    stream.Write(head, 0, head.Length);
                    stream.Write(new byte[400], 0, 400);
                }
            });
            string target = Root + "/down/patch_3.zip";

            bool done = false;
            int failed = 0;
            HttpManager.Instance.DownloadFileTo("http://127.0.0.1:" + ((IPEndPoint)web.LocalEndpoint).Port + "/patch_3.zip", target, true, obj => done = true, status => failed = status);
            Assert.True(RunUntil(() => done || failed != 0));
            web.Stop();
            Assert.False(done);
            Assert.Equal((int)RequestStatus.RequestFailed, failed);
            Assert.False(File.Exists(target));
            Assert.Equal(400, new FileInfo(target + ".dltmp").Length);

            // A download of the same file without resuming starts its temp file anew.
            byte[] pack = new byte[3000];
            for (int i = 0; i < pack.Length; i++)
            {
                pack[i] = (byte)(i * 3 + 1);
            }
            Directory.CreateDirectory(Www + "/android");
            File.WriteAllBytes(Www + "/android/patch_3.zip", pack);
            failed = 0;
            HttpManager.Instance.DownloadFileTo(HttpUrl("/patch/android/patch_3.zip"), target, false, obj => done = true, status => failed = status);
            Assert.True(RunUntil(() => done || failed != 0));
            Assert.True(done);
            Assert.Equal(pack, File.ReadAllBytes(target));
        }

        // ---------- helpers ----------

        string _nick;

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
            string serverXml = null;
            HttpManager.Instance.GetHttpTextFileContent(HttpUrl("/update/server_android.xml"), obj => serverXml = (string)obj);
            Assert.True(RunUntil(() => serverXml != null));
            ConfigData.Config.Instance.ServerConfig.Init(serverXml);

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
    }
}
