/*
 * Checks the shipped Lua scripts against the C# that calls into them, running against the test
 * world's loaded Lua state. The first test scans the source for literal function lookups. The rest
 * drive real frames, panels or sockets and wait on Lua-side state through RunUntil until the
 * expected effect shows up.
 */
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using Manager;
using Network;
using Network.Command;
using onlineproto;
using StandInServer;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The shipped Lua scripts (StreamingAssets/Lua) against what the C# calls in them.
    /// </summary>
    public class ShippedLuaTests : TestWorld
    {
        [Fact]
        public void EveryFunctionTheCSharpCallsByItsLiteralNameIsDefinedByTheShippedScripts()
        {
            // A sorted set drops names that are called from several places and lists the failures
            // in a stable order.
            SortedSet<string> missing = new SortedSet<string>();
            foreach (string file in Directory.GetFiles(Path.Combine(RepoRoot, "src"), "*.cs", SearchOption.AllDirectories))
            {
                // Only a string-literal first argument is captured, so lookups built from
                // variables are never checked here.
                foreach (Match call in Regex.Matches(File.ReadAllText(file), "GetLuaFunction *\\( *\"([A-Za-z0-9_.]+)\""))
                {
                    if (Util.LuaMgr.GetLuaFunction(call.Groups[1].Value) == null)
                    {
                        missing.Add(call.Groups[1].Value);
                    }
                }
            }
            // On failure, the assertion message lists every missing name together.
            Assert.Empty(missing);
        }

        [Fact]
        public void AnErrorWhoseErrnoEntryIsAWindowShowsTheConfirmPanelOnceAndLaterFramesArrive()
        {
            TestServer server = Connect();
            // The error frame carries no body (null) and uses sequence 1, so the keep-live at
            // sequence 2 must still be handled after the error.
            server.SendFrame(1, CommandConfig.Instance.GetCommandId("onlineproto.sc_enter_srv"), ErrorIds.SessionInvalid, null);
            server.SendFrame(2, CommandConfig.Instance.GetCommandId("onlineproto.sc_keep_live"), 0, new sc_keep_live { server_time = 1600000000 });

            // Reaching the keep-live's server time proves that later frames kept arriving after
            // the error window opened.
            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1600000000));
            Assert.Equal("登录已失效，请重新登录", Lua<string>("return ConfirmPanelCtrl.text"));
            // The count guards against the error opening the panel more than once.
            Assert.Equal(1, LuaCalls("ConfirmPanelCtrl.Show"));
        }

        [Fact]
        public void AFailedConnectAsksToTryAgainAndTheConfirmsYesConnects()
        {
            InGame();
            // The gate's address, where nothing listens yet; the fifth and last attempt fails.
            TcpListener gate = new TcpListener(IPAddress.Loopback, 0);
            gate.Start();
            int port = ((IPEndPoint)gate.LocalEndpoint).Port;
            gate.Stop();
            Util.MainCharacterData.gateInfo = new loginproto.gate_server_info_t { ip = "127.0.0.1", port = (uint)port };
            // Setting the private counter to 4 makes the next attempt the fifth.
            typeof(NetConnection).GetField("_reconnectCount", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(NetConnection.Instance, 4);
            NetConnection.Instance.OnChoiseServer(1, "server 1");
            Assert.True(RunUntil(() => Lua<string>("return ConfirmPanelCtrl.text") == Util.GetLanguage(2321)));

            // The listener is reopened on the same port before the yes, so the retry has something
            // to reach.
            gate = new TcpListener(IPAddress.Loopback, port);
            gate.Start();
            Press("ConfirmPanel", "@btn_yes");
            // Pending turns true only once the retried connect has reached the listener.
            Assert.True(RunUntil(() => gate.Pending()));
            gate.AcceptTcpClient().Close();
            gate.Stop();
            // A null text means the yes closed the panel.
            Assert.Null(Lua<string>("return ConfirmPanelCtrl.text"));
        }

        [Fact]
        public void AConfirmClosedWithoutAYesTakesItsCallBackAlong()
        {
            InGame();
            int answers = 0;
            Util.ConfirmPanelYesCallBack = () => answers++;
            Lua("ConfirmPanelCtrl.SpacialShow('back to the city?', true, false)");
            Transform top = Util.UIMgr.GetLayerByType(UILayerType.Top).transform;
            // The panel is built asynchronously under the Top layer, so the test waits for it
            // before closing it.
            Assert.True(RunUntil(() => top.Find("ConfirmPanel") != null));
            // The prompt's own timeout closes it (HeroDeath.AutoBackCity); a later notice's yes answers nothing.
            Lua("ConfirmPanelCtrl.Close()");
            // One frame lets the close finish before the next Show reuses the panel.
            Frame();
            Lua("ConfirmPanelCtrl.Show('a notice')");
            Press("ConfirmPanel", "@btn_yes");
            // A count of zero shows that the first prompt's callback was dropped on close.
            Assert.Equal(0, answers);
            Assert.False(Util.UIMgr.IsPanelShow("ConfirmPanelCtrl"));
        }

        [Fact]
        public void TheDeathConfirmsYesTakesTheHeroAwayByShip()
        {
            InGame();
            InMap1();
            SceneUtil.Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            // Starting at 10 hp, the change of -10 leaves the hero at exactly 0.
            Util.MainCharacterData.hp = 10;
            Frame();
            Send(new sc_hp_change_noti { object_data = new object_data_t { type = object_type_t.PLAYER_TYPE, id = HeroId }, hp_chg = -10 });
            Assert.True(RunUntil(() => hero.IsDeath));

            // The prompt comes 5 s after the death; its yes takes him off before its 30 s are up.
            Press("ConfirmPanel", "@btn_yes");
            // The yes revives the hero at once and also cancels the back-to-city timer.
            Assert.False(hero.IsDeath);
            Assert.False(TimerManager.Instance.HasStartTime("backCityTimerName"));
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowShipPanel") == 1));
            Assert.False(hero.Transform.gameObject.activeSelf);
        }

        [Fact]
        public void AnAttributeSyncOfWelfareCoinsSetsTheWelfareRedPoint()
        {
            Connect();
            sc_sync_attr sync = new sc_sync_attr();
            sync.attr_list.Add(new attr_data_t { attr_id = WelfareManager.Instance.WelfareCoinAttr, attr_value = 3 });
            Send(sync);
            Assert.True(RunUntil(() => Lua<bool>("return MainPanelCtrl.welfareRedPoint == true")));

            // The same message is resent with the value at 0, which must clear the red point
            // again.
            sync.attr_list[0].attr_value = 0;
            Send(sync);
            Assert.True(RunUntil(() => Lua<bool>("return MainPanelCtrl.welfareRedPoint == false")));
        }
    }
}
