using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ConstDefine;
using DataManager;
using Home;
using LuaInterface;
using Manager;
using Models;
using Network;
using Network.Command;
using Network.Handle;
using onlineproto;
using ProtoBuf;
using ResourceLoad;
using SceneUtil;
using Spine.Unity;
using Data.Scene;
using UnityEngine;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The classes the Lua scripts reach through their wraps, driven as the game drives them: server
    /// messages arrive over a loopback socket and go through NetworkManager to the handlers
    /// MsgHandlerReg registers, requests are read back off that socket, effects and models load
    /// from asset bundles in the data folder, and Lua calls go through LuaManager's bound state.
    /// </summary>
    public class LuaClassesTests : IDisposable
    {
        const string Script = @"
LuaClassesTests = { done = {} }

function LuaClassesTests.Description(id)
	local mgr = Manager.DescriptionManager.Instance
	mgr:InitDescriptionXml()
	local item = mgr:GetPrizeItem(id)
	if item == nil then return 'none' end
	return item.des
end

function LuaClassesTests.WatchSpine(anim)
	local mgr = Manager.LuaSpineManager.Instance
	mgr:AddSkeletonComplete(anim, function(name) table.insert(LuaClassesTests.done, 'any:' .. name) end)
	mgr:AddSkeletonCompleteList(anim, function(name) table.insert(LuaClassesTests.done, 'attack:' .. name) end, 'attack')
end

function LuaClassesTests.StopSpine(anim)
	Manager.LuaSpineManager.Instance:ClearSkeletonComplete(anim)
end

function LuaClassesTests.Done()
	return table.concat(LuaClassesTests.done, ',')
end
";

        static bool s_HandlersReady;
        readonly string _root;
        readonly MapManager.CurrEnterState _enterState = MapManager.Instance.EnterState;
        readonly LuaManager _lua;

        public LuaClassesTests()
        {
            FrameLoop.Reset();
            // A folder of its own for each test: a bundle file stays open once loaded.
            _root = Path.Combine(Path.GetTempPath(), "luaclassestest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(_root, "Lua"));
            Directory.CreateDirectory(Path.Combine(_root, "Data"));
            Directory.CreateDirectory(Path.Combine(_root, "res", "effect"));
            Application.streamingAssetsPath = _root;
            AppConst.DataPath = _root + "/";
            AppConst.DebugMode = false;

            string data = ShippedData();
            File.Copy(Path.Combine(data, "Description.xml"), Path.Combine(_root, "Data", "Description.xml"));
            CommandConfig.Instance.Parse(File.ReadAllText(Path.Combine(data, "command.xml")));
            LoadShippedTables();
            if (ModelManager.Instance.GetModelByName("server_game_time_model") == null)
            {
                ModelManager.Instance.Init();
            }
            TimerManager.Instance.Init();
            NetworkManager.Instance.Init();

            GameObject start = new GameObject("GameStart");
            start.SetActive(false);
            GameStart.Instance = start.AddComponent<GameStart>();
            _lua = start.AddComponent<LuaManager>();
            File.WriteAllText(Path.Combine(_root, "Lua", "LuaClassesTests.lua"), Script);
            _lua.InitStart();
            _lua.DoFile("LuaClassesTests");
            new GameObject("Managers").AddComponent<ResourceManager>();
            // Pooled objects wait under it.
            new GameObject("GameFacade");
            if (!s_HandlersReady)
            {
                new MsgHandlerReg().Init();
                s_HandlersReady = true;
            }
            FrameLoop.Run(1);
        }

        public void Dispose()
        {
            NetworkManager.Instance.Reset();
            MapManager.Instance.EnterState = _enterState;
            // The hero and the pools it and the effects came from go, as on leaving a map; the
            // effect's prefab is forgotten too, its bundle index going with this test.
            PlayerManager.Instance.Clear();
            foreach (string pool in new[] { "fx_test", "Player_Pools", HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, HudConst.SEERTIPSHUD })
            {
                Util.LoadObjectPoolMgr.RemovePool(pool);
            }
            object prefabs = typeof(Pool.LoadObjectPoolCreaterBase).GetField("_prefabs", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Util.LoadObjectPoolMgr);
            ((DictionaryList<string, GameObject>)prefabs).Remove("fx_test");
            PirateIncomingManager.Instance.Clear();
            EffectUtil.Destroy();
            _lua.Reset();
            FrameLoop.Reset();
            LoadShippedTables();
            Directory.Delete(_root, true);
        }

        // ---------- friends (FriendMsgHandler, SeerTipsHud's checks) ----------

        [Fact]
        public void TheFriendListsFollowTheServerAndBlockingMovesAFriendToTheBlacklist()
        {
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                Util.FriendMgr.GetFriendList();
                uint cmd;
                ReadFrame(server, out cmd);
                Assert.Equal(Cmd("onlineproto.cs_get_friend_data"), cmd);
                sc_get_friend_data list = new sc_get_friend_data { fans_count = 3 };
                list.friend_list.Add(Friend(101));
                list.friend_list.Add(Friend(102));
                list.recent_list.Add(Friend(102));
                WriteFrame(server, cmd, list);
                Assert.True(RunUntil(() => Util.FriendMgr.friendCount == 2));
                Assert.Equal(1, Util.FriendMgr.lastSpeakCount);
                Assert.Equal(3u, Util.FriendMgr.fansCount);
                Assert.True(Util.FriendMgr.CheckIsYourFriendByUseid(102));

                Util.FriendMgr.AddBlack(102);
                cs_add_blacklist req = Serializer.Deserialize<cs_add_blacklist>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(102u, req.userid);
                WriteFrame(server, cmd, new sc_add_blacklist { user = Friend(102) });
                Assert.True(RunUntil(() => Util.FriendMgr.CheckIsYourBlcikByUseid(102)));
                Assert.False(Util.FriendMgr.CheckIsYourFriendByUseid(102));
                Assert.Equal(new[] { 1, 0, 1 }, new[] { Util.FriendMgr.friendCount, Util.FriendMgr.lastSpeakCount, Util.FriendMgr.blackCount });
            }
        }

        [Fact]
        public void ASearchGoesByNumberOrNickAndANewFanIsKeptUntilAdded()
        {
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                uint cmd;
                Util.FriendMgr.SearchFriend("20001");
                cs_search_player byId = Serializer.Deserialize<cs_search_player>(new MemoryStream(ReadFrame(server, out cmd)));
                Util.FriendMgr.SearchFriend("Tom2");
                cs_search_player byNick = Serializer.Deserialize<cs_search_player>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(new uint[] { 0, 20001, 1, 0 }, new[] { byId.type, byId.userid, byNick.type, byNick.userid });
                Assert.Equal("Tom2", byNick.nick);

                WriteFrame(server, cmd, new sc_search_player { friend_info = Friend(20001) });
                Assert.True(RunUntil(() => Util.FriendMgr.recommendedFriendCount == 1));
                Assert.Equal(20001u, Util.FriendMgr.recommendedFriendlist[0].userid);

                // Someone adds this player: kept as a new fan until added back.
                uint fans = Util.FriendMgr.fansCount;
                WriteFrame(server, Cmd("onlineproto.sc_push_add_friend"), new sc_push_add_friend { userid = 20001, name = "Tom" });
                Assert.True(RunUntil(() => Util.FriendMgr.beFansList.Contains(20001)));
                Assert.Equal("Tom", Util.FriendMgr.beFansNickList[Util.FriendMgr.beFansList.IndexOf(20001)]);
                Assert.Equal(fans + 1, Util.FriendMgr.fansCount);
                WriteFrame(server, Cmd("onlineproto.sc_add_friend"), new sc_add_friend { friend_info = Friend(20001) });
                Assert.True(RunUntil(() => Util.FriendMgr.CheckIsYourFriendByUseid(20001)));
                Assert.DoesNotContain(20001u, Util.FriendMgr.beFansList);
                Assert.Equal(0, Util.FriendMgr.recommendedFriendCount);
            }
        }

        // ---------- eggs (EggMsgHandler) ----------

        [Fact]
        public void EggsAreFoundWhereTheyLieAsTheServerAddsAndDiscardsThem()
        {
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                Util.EggMgr.ResetEggData(null);
                uint add = Cmd("onlineproto.sc_add_egg");
                WriteFrame(server, add, new sc_add_egg { egg = Egg(1, 7, egg_location_t.EGG_LOC_PACKAGE) });
                WriteFrame(server, add, new sc_add_egg { egg = Egg(2, 7, egg_location_t.EGG_LOC_HATCH) });
                WriteFrame(server, add, new sc_add_egg { egg = Egg(3, 7, egg_location_t.EGG_LOC_PACKAGE) });
                WriteFrame(server, add, new sc_add_egg { egg = Egg(4, 8, egg_location_t.EGG_LOC_TO_BE_PICKED) });
                WriteFrame(server, Cmd("onlineproto.sc_discard_egg"), new sc_discard_egg { slot_id = 3 });
                Assert.True(RunUntil(() => Util.EggMgr.Eggs.Count == 3 && Util.EggMgr.GetEggByBePick().Count == 1));

                Assert.Equal(1, Util.EggMgr.GetEggCountBuEggId(7));
                Assert.Equal(2u, Assert.Single(Util.EggMgr.GetEggByHatch()).slot_id);
                Assert.Equal(1u, Assert.Single(Util.EggMgr.GetEggByPackage()).slot_id);
                // Looked up by slot, in the hatcher unless another place is named.
                Assert.NotNull(Util.EggMgr.GetEggByUid(2));
                Assert.Null(Util.EggMgr.GetEggByUid(1));
                Assert.NotNull(Util.EggMgr.GetEggByUid(1, egg_location_t.EGG_LOC_PACKAGE));

                uint cmd;
                Util.EggMgr.FastHatchPet(2);
                byte[] body = ReadFrame(server, out cmd);
                Assert.Equal(Cmd("onlineproto.cs_fast_hatch_pet"), cmd);
                Assert.Equal(2u, Serializer.Deserialize<cs_fast_hatch_pet>(new MemoryStream(body)).hatch_pos);
            }
        }

        // ---------- pirates (HomeMsgHandler, HomeManager's calls) ----------

        [Fact]
        public void PiratesComeHideAndLeaveAndADestroyMarkIsRepairedThroughTheServer()
        {
            GameObject home = UseHome();
            Transform pirateParent = home.transform.Find("Pirate");
            Transform effectParent = home.transform.Find("Effect");

            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                uint sync = Cmd("onlineproto.sc_sync_home_pirate");
                WriteFrame(server, sync, Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE));
                Assert.True(RunUntil(() => Util.PirateComeMgr.PirateSpines.Count == 1 && Util.PirateComeMgr.PirateSpines[0].gameObject != null));
                PirateData pirate = Util.PirateComeMgr.PirateSpines[0];
                Assert.Equal(new[] { new Vector3(1, 1, 0), new Vector3(3, 1, 0) }, pirate.positions);
                Assert.Same(pirateParent, pirate.gameObject.transform.parent);
                Assert.Equal(5u, pirate.BattleId);
                Assert.Equal("walk", pirate.skeletonAnimation.AnimationName);
                // It walks between its room's points, as HomeManager's update moves it.
                Vector3 from = pirate.gameObject.transform.position;
                for (int i = 0; i < 30; i++)
                {
                    Util.PirateComeMgr.Update(0.1f);
                }
                Vector3 to = pirate.gameObject.transform.position;
                Assert.NotEqual(from, to);
                Assert.InRange(to.x, 1f, 3f);
                Assert.Equal(1f, to.y);

                WriteFrame(server, sync, Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_HIDE));
                Assert.True(RunUntil(() => !pirate.gameObject.activeSelf));
                WriteFrame(server, sync, Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_DEL));
                Assert.True(RunUntil(() => Util.PirateComeMgr.PirateSpines.Count == 0));
                Assert.True(pirate.gameObject == null);

                uint mark = Cmd("onlineproto.sc_sync_home_destroy_effect");
                WriteFrame(server, mark, Marks(sync_home_destroy_reason_t.SYNCDESTROY_REASON_NONE));
                Assert.True(RunUntil(() => Util.PirateComeMgr.DesEffects.Count == 1 && Util.PirateComeMgr.DesEffects[0].effect != null));
                HomeDestoryEffect desEffect = Util.PirateComeMgr.DesEffects[0];
                Assert.Same(effectParent, desEffect.host.transform.parent);
                Assert.Equal(new Vector3(2, 1, 0), desEffect.host.transform.position);
                Assert.Same(desEffect.host.transform, desEffect.effect.transform.parent);

                uint cmd;
                Util.PirateComeMgr.SendRepairDesEffect(77);
                byte[] body = ReadFrame(server, out cmd);
                Assert.Equal(Cmd("onlineproto.cs_repair_home_destroy_effect"), cmd);
                Assert.Equal(77ul, Serializer.Deserialize<cs_repair_home_destroy_effect>(new MemoryStream(body)).uid);
                WriteFrame(server, mark, Marks(sync_home_destroy_reason_t.SYNCDESTROY_REASON_DEL));
                Assert.True(RunUntil(() => Util.PirateComeMgr.DesEffects.Count == 0));
                FrameLoop.Run(1);
                Assert.Equal(0, effectParent.childCount);
            }
        }

        [Fact]
        public void ClickingAPirateStopsItAndTheHeroStartsTheBattleOnReachingIt()
        {
            UseHome();
            Player hero = CreateHero(new Vector2(5, 1));
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                WriteFrame(server, Cmd("onlineproto.sc_sync_home_pirate"), Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE));
                Assert.True(RunUntil(() => Util.PirateComeMgr.PirateSpines.Count == 1 && Util.PirateComeMgr.PirateSpines[0].gameObject != null));
                PirateData pirate = Util.PirateComeMgr.PirateSpines[0];

                // A click on bare ground picks no pirate.
                Util.PirateComeMgr.PirateSpinesClick(new Vector3(8, 4, 0));
                Assert.Null(Util.PirateComeMgr.CurrentCheckBattlePirate);
                Vector3 at = pirate.Position;
                Util.PirateComeMgr.PirateSpinesClick(at);
                Assert.Same(pirate, Util.PirateComeMgr.CurrentCheckBattlePirate);
                Assert.False(pirate.IsWalk);

                hero.WalkToPath(new List<Vector2> { hero.Position, at }, Vector2.zero, Vector2.zero, false);
                Assert.True(RunUntil(() => server.Available > 0, 10, true));
                uint cmd;
                cs_battle_home_pirate battle = Serializer.Deserialize<cs_battle_home_pirate>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(Cmd("onlineproto.cs_battle_home_pirate"), cmd);
                Assert.Equal(900ul, battle.uid);
                Assert.Equal(5u, battle.battle_id);
            }
        }

        // ---------- effects (EffectUtil) ----------

        [Fact]
        public void ATimedEffectSitsAtItsOffsetInItsOrderThenEndsAndTellsItsCallerAndIsReused()
        {
            UseBundles("fx_test");
            SetRows("Effect", EffectRow(30, "fx_test"));
            Transform parent = new GameObject("target").transform;
            GameObject loaded = null;
            Transform ended = null;

            EffectUtil.AddEffect(30, parent, go => loaded = go, true, "1,2", trans => ended = trans, 1, true, "TopLayer", 5);

            Assert.True(RunUntil(() => loaded != null));
            Assert.Same(parent, loaded.transform.parent);
            Assert.Equal(new Vector3(1, 2, 0), loaded.transform.localPosition);
            UIDepth depth = loaded.GetComponent<UIDepth>();
            Assert.Equal("TopLayer", depth.sortingLayerName);
            Assert.Equal(5, depth.sortingOrder);
            Assert.Null(ended);
            Assert.True(RunUntil(() => ended != null));
            Assert.Same(parent, ended);
            Assert.Equal(0, parent.childCount);
            Assert.False(loaded.activeSelf);

            // The ended effect waits in its pool and is handed out again at once.
            GameObject again = null;
            EffectUtil.AddEffect(30, parent, go => again = go);
            Assert.Same(loaded, again);
            Assert.True(again.activeSelf);
            Assert.Equal(Vector3.zero, again.transform.localPosition);
        }

        [Fact]
        public void AnEffectDestroyedWhileLoadingIsDroppedAndAnUnknownOneIsNotLoaded()
        {
            UseBundles("fx_test");
            SetRows("Effect", EffectRow(30, "fx_test"));
            Transform parent = new GameObject("target").transform;
            GameObject first = null, second = null;

            EffectUtil.AddEffect(30, parent, go => first = go);
            EffectUtil.DestroyEffect(30, parent);
            EffectUtil.AddEffect(30, parent, go => second = go, 9u);
            EffectUtil.AddEffect(31, parent, go => first = go);
            Assert.True(RunUntil(() => second != null));
            FrameLoop.Run(2);

            Assert.Null(first);
            Assert.Equal(1, parent.childCount);
            // Found again by its uid.
            EffectUtil.DestroyEffect(9);
            FrameLoop.Run(1);
            Assert.Equal(0, parent.childCount);
        }

        // ---------- fishing (MapMsgHandler, the hero) ----------

        [Fact]
        public void TheHeroFishesWhereItCastsUntilTheFishGetsAway()
        {
            Player hero = CreateHero(new Vector2(1, 1));
            FishItem fish = Row<FishItem>(3);
            fish.StrengthMin = 10;
            fish.StrengthMax = 20;
            fish.VSpeedMin = 2;
            fish.VSpeedMax = 4;
            fish.AspeedMin = 1;
            fish.AspeedMax = 1;
            SetRows("Fish", fish);
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                uint cmd;
                bool bitten = false;
                FishingManager.Instance.StartFishing(new Vector2(3, 1), 1f, null, () => bitten = true);
                cs_player_start_fishing cast = Serializer.Deserialize<cs_player_start_fishing>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(new[] { 3f, 1f }, new[] { cast.pos_x, cast.pos_y });
                Assert.True(FishingManager.Instance.IsFishing);
                Assert.Equal("fishing", hero.CurrActionName);
                // A second cast while fishing is not sent.
                FishingManager.Instance.StartFishing(new Vector2(5, 1), 1f);

                WriteFrame(server, cmd, new sc_player_start_fishing { fish_id = 3 });
                Assert.True(RunUntil(() => bitten));
                Assert.InRange(FishingManager.Instance.FishPower(), 10u, 20u);
                Assert.InRange(FishingManager.Instance.FishSpeed(), 2f, 4f);
                Assert.Equal(1f, FishingManager.Instance.FishASpeed());

                // Not reeled in within the time: the fish gets away.
                Assert.True(RunUntil(() => server.Available > 0));
                cs_player_complete_fishing end = Serializer.Deserialize<cs_player_complete_fishing>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(Cmd("onlineproto.cs_player_complete_fishing"), cmd);
                Assert.Equal((uint)scene_fishing_result_t.fishing_result_fail_one, end.result);
                WriteFrame(server, Cmd("onlineproto.sc_player_complete_fishing_noti"), new sc_player_complete_fishing_noti { userid = HeroId, result = end.result });
                Assert.True(RunUntil(() => !FishingManager.Instance.IsFishing));
                Assert.Equal(InteractionSceneSpine.ActionStatus.Await, hero.CurrActionStatus);
            }
        }

        // ---------- pay requests (AbroadSDKManager) ----------

        [Fact]
        public void AnOrderAndAReceiptGoToTheGameServerByPayWay()
        {
            AbroadSDKManager sdk = Singleton<AbroadSDKManager>.Instance;
            using (TcpListener listener = Listen())
            using (TcpClient server = Connect(listener))
            {
                uint cmd;
                sdk.PayID = 6;
                sdk.MyCardGetOrder();
                cs_get_order_id order = Serializer.Deserialize<cs_get_order_id>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(Cmd("onlineproto.cs_get_order_id"), cmd);
                Assert.Equal(new uint[] { 6, 1 }, new[] { order.product_id, order.pay_type });

                sdk.GooglePayOrderID = "o-1";
                sdk.GooglePayPayID = 6;
                sdk.GooglePayJson = "{\"productId\":\"p6\"}";
                sdk.GooglePaySignature = "sig";
                sdk.GetValidate();
                cs_iap_validate google = Serializer.Deserialize<cs_iap_validate>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(new object[] { 0u, "o-1", 6u, "{\"productId\":\"p6\"}", "sig" },
                    new object[] { google.pay_type, google.order_id, google.pay_id, google.receipt, google.signature });

                sdk.AuthCode = "auth-1";
                sdk.MyCardGetValidate();
                cs_iap_validate myCard = Serializer.Deserialize<cs_iap_validate>(new MemoryStream(ReadFrame(server, out cmd)));
                Assert.Equal(new object[] { 1u, "o-1", "auth-1", "" }, new object[] { myCard.pay_type, myCard.order_id, myCard.receipt, myCard.signature });
            }
        }

        // ---------- through Lua (DescriptionManager, LuaSpineManager) ----------

        [Fact]
        public void LuaReadsADescriptionThroughTheBoundManager()
        {
            LuaFunction description = _lua.GetLuaFunction("LuaClassesTests.Description");
            Assert.Equal("精灵说明", description.Invoke<uint, string>(2));
            Assert.Equal("none", description.Invoke<uint, string>(99));
        }

        [Fact]
        public void LuaHearsASpineAnimationEndUntilItStopsListening()
        {
            SkeletonAnimation anim = new GameObject("spine").AddComponent<SkeletonAnimation>();
            _lua.GetLuaFunction("LuaClassesTests.WatchSpine").Call(anim);
            LuaFunction done = _lua.GetLuaFunction("LuaClassesTests.Done");

            anim.SetAnimation("idle", false);
            Assert.True(FrameLoop.RunUntil(() => done.Invoke<string>() != string.Empty, 5));
            anim.SetAnimation("attack", false);
            Assert.True(FrameLoop.RunUntil(() => done.Invoke<string>().Contains("attack:"), 5));
            Assert.Equal("any:idle,any:attack,attack:attack", done.Invoke<string>());
            Assert.Equal(2, LuaSpineManager.Instance.funcList.Count);

            _lua.GetLuaFunction("LuaClassesTests.StopSpine").Call(anim);
            anim.SetAnimation("idle", false, true);
            FrameLoop.Run(45);
            Assert.Equal("any:idle,any:attack,attack:attack", done.Invoke<string>());
            Assert.Empty(LuaSpineManager.Instance.funcList);
        }

        // ---------- helpers ----------

        const uint HeroId = 7;

        /// <summary>
        /// The home scene's pirate and effect layers, a room with two walking points, a pirate
        /// whose model and a destroy mark whose effect are bundles.
        /// </summary>
        GameObject UseHome()
        {
            GameObject home = new GameObject("HomeScene");
            new GameObject("Pirate").transform.SetParent(home.transform);
            new GameObject("Effect").transform.SetParent(home.transform);
            UseBundles("pirate_test", "fx_test");
            HomeCoordinateItem coordinate = Row<HomeCoordinateItem>(1);
            coordinate.HomeId = 2;
            coordinate.CoordinateArray = "1,1;3,1";
            SetRows("HomeCoordinate", coordinate);
            HomePirateItem pirateRow = Row<HomePirateItem>(1);
            pirateRow.PirateNPC = 40;
            pirateRow.Pirate = 5;
            SetRows("HomePirate", pirateRow);
            NpcItem npc = Row<NpcItem>(40);
            npc.resource = "pirate_test";
            npc.walkAnimation = "walk";
            SetRows("Npc", npc);
            SetRows("Effect", EffectRow(30, "fx_test"));
            return home;
        }

        /// <summary>
        /// The main character on map ground, as entering a map makes it: the scene objects the
        /// code finds by name, the object pools it takes its models and HUDs from.
        /// </summary>
        Player CreateHero(Vector2 pos)
        {
            GameObject scene = new GameObject("Scene");
            foreach (string child in new[] { "Map", "Player", "Item", "Shadow", "Effect", "Audio" })
            {
                new GameObject(child).transform.SetParent(scene.transform);
            }
            GameObject mapCamera = new GameObject("MapCamera");
            mapCamera.AddComponent<Utility.CameraFollow>();
            GameObject cameraParent = new GameObject("CameraParent");
            cameraParent.transform.SetParent(mapCamera.transform);
            new GameObject("Camera", typeof(Camera)).transform.SetParent(cameraParent.transform);
            GameObject facade = GameObject.Find("GameFacade");
            new GameObject("UICamera", typeof(Camera)).transform.SetParent(facade.transform);
            GameObject ui = new GameObject("UI");
            ui.transform.SetParent(facade.transform);
            new GameObject("EventSystem", typeof(UnityEngine.EventSystems.EventSystem)).transform.SetParent(ui.transform);
            GameObject canvas = new GameObject("Canvas", typeof(Canvas));
            canvas.transform.SetParent(ui.transform);
            new GameObject("RightJoystick").transform.SetParent(canvas.transform);
            ResourceManager.Instance.gameObject.AddComponent<UIManager>().InitLayers();
            foreach (string pool in new[] { "Player_Pools", HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, HudConst.SEERTIPSHUD })
            {
                PoolPrefab(pool);
            }
            Util.MainCharacterData.charid = HeroId;
            // The map's resources are loaded, as entering a map leaves it.
            MapManager.Instance.EnterState = MapManager.CurrEnterState.ResourceComplte;
            NPCData data = new NPCData();
            data.isMainCharacter = true;
            data.userId = HeroId;
            data.serverUid = HeroId;
            data.name = "hero";
            data.pos = pos;
            data.npcType = SceneObjectType.PLAYER;
            data.isShoingInCamera = true;
            Player hero = PlayerManager.Instance.CreatePlayer(data);
            Assert.True(RunUntil(() => hero.Transform != null));
            return hero;
        }

        /// <summary>
        /// A blank prefab in the object pool of that name, where scene objects take their models.
        /// </summary>
        void PoolPrefab(string name)
        {
            Directory.CreateDirectory(Path.Combine(_root, "Resources"));
            Application.dataPath = _root;
            File.WriteAllText(Path.Combine(_root, "Resources", name + ".prefab"), "");
            GameObject prefab = Resources.Load<GameObject>(name);
            if (Util.LoadObjectPoolMgr.IsExistPool(name))
            {
                Util.LoadObjectPoolMgr.RemovePool(name);
            }
            Util.LoadObjectPoolMgr.CreatePool(name, true, 2, 8, prefab, true);
        }


        static friend_data_t Friend(uint userid)
        {
            return new friend_data_t { userid = userid, nick = "p" + userid };
        }

        static egg_data_t Egg(uint slot, uint eggid, egg_location_t loc)
        {
            return new egg_data_t { slot_id = slot, eggid = eggid, loc = loc };
        }

        static sc_sync_home_pirate Pirates(sync_home_pirate_reason_t reason)
        {
            sc_sync_home_pirate msg = new sc_sync_home_pirate { reason = reason };
            msg.pirate_data.Add(new home_pirate_data_t { uid = 900, pirate_id = 1, room_id = 2 });
            return msg;
        }

        static sc_sync_home_destroy_effect Marks(sync_home_destroy_reason_t reason)
        {
            sc_sync_home_destroy_effect msg = new sc_sync_home_destroy_effect { reason = reason };
            msg.destroy_effect_data.Add(new home_destroy_effect_t { uid = 77, effect_id = 30, pos_x = 2, pos_y = 1 });
            return msg;
        }

        static EffectItem EffectRow(uint id, string resource)
        {
            EffectItem effect = Row<EffectItem>(id);
            effect.resource = resource;
            return effect;
        }

        static T Row<T>(uint id) where T : class
        {
            T row = (T)Activator.CreateInstance(typeof(T), true);
            typeof(T).GetField("id").SetValue(row, id);
            return row;
        }

        /// <summary>
        /// Loads a table as its shipped rows plus the given ones (which replace a shipped row of
        /// the same id), through its TableManager callback.
        /// </summary>
        static void SetRows<T>(string table, params T[] rows) where T : class
        {
            T[] shipped = (T[])typeof(TableManager).GetMethod("Get" + table + "DataList").Invoke(TableManager.GetInstance(), null) ?? new T[0];
            List<T> all = new List<T>(rows);
            List<string> keys = new List<string>();
            List<uint> values = new List<uint>();
            foreach (T row in rows)
            {
                keys.Add(typeof(T).GetField("id").GetValue(row).ToString());
            }
            foreach (T row in shipped)
            {
                string id = typeof(T).GetField("id").GetValue(row).ToString();
                if (!keys.Contains(id))
                {
                    keys.Add(id);
                    all.Add(row);
                }
            }
            for (int i = 0; i < all.Count; i++)
            {
                values.Add((uint)i);
            }
            T root = (T)Activator.CreateInstance(typeof(T), true);
            typeof(T).GetField("ProtoList").SetValue(root, all.ToArray());
            typeof(T).GetField("KeyList").SetValue(root, keys.ToArray());
            typeof(T).GetField("ValueList").SetValue(root, values.ToArray());
            typeof(T).GetField("KeyColumNameList").SetValue(root, new[] { "id" });
            MemoryStream bytes = new MemoryStream();
            Serializer.Serialize(bytes, root);
            TableManager.GetInstance().TableLoadCallBacks[table](bytes.ToArray());
        }

        static void LoadShippedTables()
        {
            foreach (string table in Directory.GetFiles(Path.Combine(ShippedData(), "Table"), "*.dat"))
            {
                Action<byte[]> load;
                if (TableManager.GetInstance().TableLoadCallBacks.TryGetValue(Path.GetFileNameWithoutExtension(table), out load))
                {
                    load(File.ReadAllBytes(table));
                }
            }
        }

        /// <summary>
        /// One bundle per prefab under res/effect, listed in the bundle index that
        /// ResourceManager reads, as a build packs them.
        /// </summary>
        void UseBundles(params string[] prefabs)
        {
            string manifest = "AssetBundleManifest\n";
            foreach (string prefab in prefabs)
            {
                manifest += "effect/" + prefab + ".unity3d:\n";
                File.WriteAllText(Path.Combine(_root, "res", "effect", prefab + ".unity3d"), "assets/res/effect/" + prefab + ".prefab");
            }
            File.WriteAllText(Path.Combine(_root, "res", "res"), manifest);
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        static uint Cmd(string name)
        {
            return CommandConfig.Instance.GetCommandId(name);
        }

        static TcpListener Listen()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        static TcpClient Connect(TcpListener listener)
        {
            bool connected = false;
            NetworkManager.Instance.AsyncConnection((IPEndPoint)listener.LocalEndpoint, () => connected = true, null);
            TcpClient server = listener.AcceptTcpClient();
            // A request that is never sent fails the test instead of waiting for ever.
            server.ReceiveTimeout = 10000;
            Assert.True(RunUntil(() => connected));
            return server;
        }

        static byte[] ReadFrame(TcpClient client, out uint cmd)
        {
            BinaryReader reader = new BinaryReader(client.GetStream());
            uint length = reader.ReadUInt32();
            reader.ReadUInt32();
            cmd = reader.ReadUInt32();
            reader.ReadUInt32();
            reader.ReadUInt32();
            return reader.ReadBytes((int)length - 20);
        }

        static uint s_Seq;

        static void WriteFrame(TcpClient client, uint cmd, object message)
        {
            MemoryStream body = new MemoryStream();
            Serializer.NonGeneric.Serialize(body, message);
            BinaryWriter writer = new BinaryWriter(client.GetStream());
            writer.Write((uint)(20 + body.Length));
            writer.Write(++s_Seq);
            writer.Write(cmd);
            writer.Write(0u);
            writer.Write(0u);
            writer.Write(body.ToArray());
        }

        /// <summary>
        /// Runs frames and, as GameStart.Update does, pumps the network and timer managers (and,
        /// as the map's update does, moves the players).
        /// </summary>
        static bool RunUntil(Func<bool> condition, float seconds = 10, bool players = false)
        {
            return FrameLoop.RunUntil(() =>
            {
                NetworkManager.Instance.Update(Time.deltaTime);
                TimerManager.Instance.Update(Time.deltaTime);
                if (players)
                {
                    PlayerManager.Instance.Update(Time.deltaTime);
                }
                return condition();
            }, seconds);
        }

        static string ShippedData()
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Game.csproj")))
            {
                dir = Path.GetDirectoryName(dir);
            }
            return Path.Combine(dir, "StreamingAssets", "Data");
        }
    }
}
