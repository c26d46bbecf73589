using System;
using System.Collections.Generic;
using System.Reflection;
using ConstDefine;
using Data.Scene;
using DataManager;
using Manager;
using onlineproto;
using ResourceLoad;
using Scene.SeaPlanet;
using Scene;
using SceneUtil;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The map messages from the phase status to the end of MapMsgHandler's list, each pushed by
    /// the server into the client's socket while the hero is in map 1, through its handler and the
    /// manager it reaches.
    /// </summary>
    public class MapMessagesCTests : TestWorld
    {
        const uint OtherId = 8;

        public MapMessagesCTests()
        {
            // The bundle index, as loading reads it at start (the figures and effects load from it).
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(FrameLoop.RunUntil(() => indexed, 10));
            InMap1();
            Connect();
        }

        public override void Dispose()
        {
            MapManager.Instance.SceneShowing.AutomaticCollection = false;
            base.Dispose();
            // Out of the sea planet a bubble test went to.
            typeof(MapManager).GetField("_planetId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MapManager.Instance, 0u);
        }

        static GlobalSetItem Global(uint id, string name)
        {
            GlobalSetItem row = TestTables.Row<GlobalSetItem>(id);
            row.name = name;
            row.desc = "";
            return row;
        }

        /// <summary>Another player on the map, as a player-enter notice makes one.</summary>
        Player OtherPlayer(Vector2 pos)
        {
            NPCData data = HeroData(pos);
            data.isMainCharacter = false;
            data.userId = OtherId;
            data.serverUid = OtherId;
            data.name = "other";
            return PlayerManager.Instance.CreatePlayer(data);
        }

        /// <summary>An NPC of the server's, created and loaded in view.</summary>
        InteractionSceneSpine ServerNpc(uint uid, uint tableID, Vector2 pos)
        {
            PoolPrefab("npc" + tableID);
            NPCData data = NpcData(uid, tableID, pos);
            data.isShoingInCamera = true;
            return CreateServerNpc(data);
        }

        static string LastArg(string function)
        {
            return Lua<string>("return tostring(LastArg('" + function + "'))");
        }

        // ---------- phases ----------

        [Fact]
        public void APhaseStatusIsKeptAndAnOpenFailedPhaseIsReportedByItsTimeLimit()
        {
            var phase = SceneManager.Instance.GetCurrentSceneData().GetPhaseById(1);
            phase.phaseTimeLimit = 60;
            // The server's clock, as its keep-live reply gives it.
            const uint now = 1700000000;
            Send(new sc_keep_live { server_time = now });
            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= now));
            sc_update_phase_status status = new sc_update_phase_status();
            status.info = new phase_info_t { phase_id = 1, open_time = now - 10, is_success = false };
            Send(status);
            Assert.True(RunUntil(() => LuaCalls("GameManager.ScenePhaseInform") == 1));
            Assert.Equal(now - 10, phase.openTime);
            Assert.Equal(1, LuaCalls("GameManager.RefreshDiscovery"));
            Assert.Equal("1", LastArg("GameManager.ScenePhaseInform"));

            // Past its time limit, the phase is reported as over.
            phase.phaseTimeLimit = 5;
            Send(status);
            Assert.True(RunUntil(() => LuaCalls("GameManager.ScenePhaseInform") == 2));
            Assert.Equal("0", LastArg("GameManager.ScenePhaseInform"));

            // A phase the scene lacks is ignored; a won phase is kept and not reported.
            Send(new sc_update_phase_status { info = new phase_info_t { phase_id = 9, open_time = now - 10 } });
            status.info.is_success = true;
            Send(status);
            Assert.True(RunUntil(() => phase.phaseIsSucc));
            Assert.Equal(3, LuaCalls("GameManager.RefreshDiscovery"));
            Assert.Equal(2, LuaCalls("GameManager.ScenePhaseInform"));
        }

        // ---------- panels and scenes ----------

        [Fact]
        public void TheServerOpensALuaPanel()
        {
            PoolPrefab("ShopPanel");
            sc_open_panel open = new sc_open_panel();
            open.ctrl_name = "ShopPanelCtrl";
            open.is_lua = 1;
            Send(open);
            Assert.True(RunUntil(() => Util.UIMgr.IsPanelShow("ShopPanelCtrl")));
            Assert.Same(Util.UIMgr.GetLayerByType(UILayerType.Common).transform, GameObject.Find("ShopPanel").transform.parent);
        }

        [Fact]
        public void ASwitchSceneNoticeAsksForItsRaidOrTakesTheHeroHome()
        {
            InstanceItem city = TestTables.Row<InstanceItem>(20);
            city.type = 2;
            InstanceItem home = TestTables.Row<InstanceItem>(30);
            home.type = 3;
            TestTables.Add("Instance", city, home);
            GlobalSetItem homeQuest = TestTables.Row<GlobalSetItem>(184);
            homeQuest.name = "1";
            homeQuest.desc = "完成新手任务后才能回家园";
            TestTables.Add("GlobalSet", homeQuest);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));

            Send(new sc_switch_scene_noti { raid_id = 20 });
            cs_swap_scene swap = Received<cs_swap_scene>();
            Assert.NotNull(swap);
            Assert.Equal(20u, swap.raid_id);

            // A home instance takes the hero to its own home once the loading panel shows; while
            // the quest of global setting 184 is open, it shows that setting's tip instead.
            Send(new sc_switch_scene_noti { raid_id = 30 });
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 1));
            Assert.Equal(homeQuest.desc, LastArg("GameManager.ShowTips"));
            Lua("function QuestManager.GetQuestIsComplete(id) return true end");
            Send(new sc_switch_scene_noti { raid_id = 30 });
            cs_switch_home toHome = Received<cs_switch_home>();
            Assert.NotNull(toHome);
            Assert.Equal(HeroId, toHome.hostid);
            Assert.True(Util.HomeMgr.IsOnOneSelfHome);
        }

        // ---------- bubbles ----------

        /// <summary>
        /// The hero on a sea planet, with bubble 1000350 in view at (3, 2); times is global
        /// setting 39 (the bubble's seconds: unused, before entry, after entry).
        /// </summary>
        Player OnSeaPlanetByABubble(string times, float heroX = 1, float heroY = 1)
        {
            TestTables.Add("GlobalSet", Global(41, "350"), Global(39, times));
            TestTables.Add("Npc", NpcRow(350));
            // The bubbles read their settings once, when first used.
            typeof(AirBladder).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            typeof(MapManager).GetField("_planetId", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MapManager.Instance, 3u);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(heroX, heroY)));
            // Entering a sea planet with the hero loaded starts the bubbles.
            AirBladder.Instance.Init();
            ServerNpc(1000350, 350, new Vector2(3, 2));
            return hero;
        }

        [Fact]
        public void TheHeroFloatsInABubbleUntilTheServerBurstsIt()
        {
            Player hero = OnSeaPlanetByABubble("5,30,10");
            InteractionSceneSpine bubble = PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000350);

            Send(new sc_scene_bubble_floating_noti { userid = HeroId, uid = 1000350 });
            Assert.True(RunUntil(() => hero.Position == new Vector2(3, 2)));

            Send(new sc_scene_bubble_burst_noti { uid = 1000350 });
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000350) == null));
            Assert.True(bubble.IsDestroy);
        }

        [Fact]
        public void TheHerosBubbleBurstsByItselfWhenItsTimeRunsOutAndTellsTheServer()
        {
            // One second in the bubble once entered. The hero stands on the bubble, so he touches
            // it before he floats in it (a touch while floating bursts the bubble he is in).
            OnSeaPlanetByABubble("5,30,1", 3, 2);

            Send(new sc_scene_bubble_floating_noti { userid = HeroId, uid = 1000350 });
            cs_scene_bubble_burst burst = Received<cs_scene_bubble_burst>(3);
            Assert.NotNull(burst);
            Assert.Equal(1000350u, burst.uid);
            Assert.Null(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000350));
        }

        // ---------- guns ----------

        [Fact]
        public void ASpearGunThrowPlaysAndFliesANetAndACaughtFishSinks()
        {
            ItemItem gun = TestTables.Row<ItemItem>(10020);
            gun.throwRadius = "5";
            TestTables.Add("Item", gun);
            TestTables.Add("GlobalSet", Global(45, "throwNet"), Global(46, "Anima_Seer,fly,land"));
            PoolPrefab("LockScreenPanel");
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));

            Send(new sc_player_use_spear_gun { userid = HeroId, place_pos_x = -2.5f, place_pos_y = 0, itemid = 10020 });
            Assert.True(RunUntil(() => hero.CurrActionName == "throwNet"));
            Assert.Equal(BehaviorStatus.SeerThrow, hero.CurrBehaviorStatus);
            Assert.Equal(PlayerConst.Direction.left, hero.Move.Direction);
            Assert.True(Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL));

            // At the animation's throw the net flies to the target, lands and sinks.
            SpineEvent(hero, "throw");
            Assert.True(RunUntil(() => GameObject.Find("Scene/Player/Anima_Seer(Clone)") != null));
            Transform net = GameObject.Find("Scene/Player/Anima_Seer(Clone)").transform;
            Assert.True(RunUntil(() => Vector2.Distance(net.position, new Vector2(-1.5f, 1)) < 0.01f));
            // The throw over, the hero idles and the screen is free.
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
            Assert.False(Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL));

            // A caught fish sinks half a unit.
            TestTables.Add("Npc", NpcRow(360));
            InteractionSceneSpine fish = ServerNpc(1000360, 360, new Vector2(-1.5f, 1));
            Send(new sc_fishing_net_capture_succ_noti { uids = { 1000360 } });
            Assert.True(RunUntil(() => Vector2.Distance(fish.Transform.position, new Vector2(-1.5f, 0.5f)) < 0.01f));
        }

        [Fact]
        public void AFlameGunTakenUpStopsItsPlayer()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Player other = OtherPlayer(new Vector2(2, 1));
            other.WalkToPath(new List<Vector2> { other.Position, new Vector2(6, 1) }, Vector2.zero, Vector2.zero, false);

            // A shot (op_type 3) does not stop it; taking the gun up (op_type 1) does.
            Send(new sc_scene_use_flame_gun { userid = OtherId, op_type = 3 });
            RunUntil(() => false, 0.3f);
            Assert.Equal(InteractionSceneSpine.ActionStatus.Walk, other.CurrActionStatus);
            Send(new sc_scene_use_flame_gun { userid = OtherId, op_type = 1 });
            Assert.True(RunUntil(() => other.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));
            Assert.True(other.Position.x < 6);
        }

        [Fact]
        public void AnIceGunShotFliesItsEffectToTheTarget()
        {
            EffectItem effect = TestTables.Row<EffectItem>(112);
            effect.resource = "Anima_Seer";
            TestTables.Add("Effect", effect);
            TestTables.Add("GlobalSet", Global(71, "throwIce"), Global(72, "10"));
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));

            Send(new sc_use_ice_gun { userid = HeroId, x = 4, y = 1 });
            Assert.True(RunUntil(() => hero.CurrActionName == "throwIce"));
            Assert.Equal(PlayerConst.Direction.right, hero.Move.Direction);
            SpineEvent(hero, "throw");
            Transform parent = SceneEffectManager.Instance.Parent;
            Assert.True(RunUntil(() => parent.childCount == 1));
            // It slides from the hero to the target, 3 units at 10 a second, and goes there.
            Transform shot = parent.GetChild(0);
            Assert.True(RunUntil(() => parent.childCount == 0, 2));
            Assert.True(Vector2.Distance(shot.position, new Vector2(4, 1)) < 0.01f);
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
        }

        // ---------- jumps, tornados, AI walks ----------

        [Fact]
        public void AnotherPlayersJumpPlaysAndCarriesItAndTheHerosOwnIsSkipped()
        {
            TestTables.Add("GlobalSet", Global(82, "jump"), Global(83, "0.5"), Global(85, "2"));
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Player other = OtherPlayer(new Vector2(2, 1));

            Send(new sc_start_jump { userid = OtherId, type = 1, rotate_x = 1, rotate_y = 0 });
            Assert.True(RunUntil(() => other.CurrActionName == "jump"));
            // The jump carries its figure along its direction by distance (2) times time (0.5).
            Assert.True(RunUntil(() => Vector2.Distance(other.Transform.position, new Vector2(3, 1)) < 0.01f));

            Send(new sc_start_jump { userid = HeroId, type = 1, rotate_x = 1, rotate_y = 0 });
            RunUntil(() => false, 0.5f);
            Assert.NotEqual("jump", hero.CurrActionName);
            Assert.Equal(new Vector3(1, 1, 0), hero.Transform.position);
        }

        [Fact]
        public void ATornadoTakesTheHeroSpinningAndPutsItDown()
        {
            TestTables.Add("Npc", NpcRow(370));
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            InteractionSceneSpine tornado = ServerNpc(1000370, 370, new Vector2(5, 2));

            Send(new sc_tornado_absorb_player_noti { tornado_uid = 1000370, userids = { HeroId } });
            // The hero is hidden and a figure of it circles in the tornado, the camera on it.
            Assert.True(RunUntil(() => tornado.Transform.childCount == 1));
            Transform figure = tornado.Transform.GetChild(0);
            Assert.Equal("Anima_Seer(Clone)", figure.name);
            Assert.False(hero.Transform.gameObject.activeSelf);
            Vector3 start = figure.localPosition;
            Assert.True(RunUntil(() => figure.localPosition != start));
            Assert.Equal(new Vector3(5, 2, 0), Util.PlayerMgr.CameraFollow.transform.position);

            Send(new sc_tornado_vomit_player_noti { tornado_uid = 1000370, userid = HeroId });
            Assert.True(RunUntil(() => hero.Transform.gameObject.activeSelf));
            Assert.False(TornadoManager.Instance.IsTImeStart);
            Assert.True(RunUntil(() => tornado.Transform.childCount == 0));
        }

        [Fact]
        public void TheServerStopsTheWalksOfAiNpcs()
        {
            AiItem ai = TestTables.Row<AiItem>(4);
            ai.initialSpeed = 1;
            TestTables.Add("Ai", ai);
            NpcItem walker = NpcRow(311);
            walker.moveSpeedRate = "1";
            TestTables.Add("Npc", walker);
            PoolPrefab("npc311");
            NPCData data = new NPCData();
            data.serverUid = 1000311;
            data.tableID = 311;
            data.npcType = SceneObjectType.Npc;
            data.pos = new Vector2(3, 2);
            data.ai = 4;
            SceneObjectCreate.Instance.AddWillCreate(data);
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<WalkInteractionSceneSpine>(1000311) != null));
            WalkInteractionSceneSpine npc = PlayerManager.Instance.GetSpineByServerUid<WalkInteractionSceneSpine>(1000311);
            npc.WalkToPath(new List<Vector2> { npc.Position, new Vector2(8, 2) }, Vector2.zero, Vector2.zero, false);

            Send(new sc_stop_ai_walk_behavior_noti { uids = { 1000311, 1000999 } });
            Assert.True(RunUntil(() => npc.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));
            Vector2 stopped = npc.Position;
            Frame();
            Assert.Equal(stopped, npc.Position);
        }

        // ---------- tips, the hero's speed and hp, the hot area error, auto gathering ----------

        [Fact]
        public void PlainNoticesReachTheirPanelsAndTheHero()
        {
            InforTipsItem tip = TestTables.Row<InforTipsItem>(1500);
            tip.txt = "mind the gap";
            TestTables.Add("InforTips", tip);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));

            // Auto gathering is off: its stop notice is ignored (the tip after it is shown).
            Send(new sc_stop_auto_gather_noti());
            Send(new sc_scene_tips_noti { tips_id = 1500 });
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 1));
            Assert.Equal("mind the gap", LastArg("GameManager.ShowTips"));

            Send(new sc_sync_player_speed_hp { speed = 250, hp = 40 });
            Assert.True(RunUntil(() => Util.MainCharacterData.hp == 40));
            Assert.Equal(2.5f, hero.Move.Speed);

            // Auto gathering, turned on from the main panel with a gathering under way, is told
            // to end.
            TestTables.Add("GlobalSet", Global(234, "60"));
            SceneShowing showing = MapManager.Instance.SceneShowing;
            showing.AutomaticCollection = true;
            showing.AutomaticCollectionIsOver = false;
            Send(new sc_stop_auto_gather_noti());
            Assert.True(RunUntil(() => showing.AutomaticCollectionIsOver));
            Assert.Equal(1, LuaCalls("MainPanelCtrl.CollectIng"));
        }

        [Fact]
        public void AHotAreaThatLocksTheScreenIsUnlockedWhenTheServerRefusesIt()
        {
            TestTables.Add("Npc", NpcRow(310));
            PoolPrefab("LockScreenPanel");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3.5f, 1)));
            InteractionSceneSpine npc = ServerNpc(1000310, 310, new Vector2(4, 1));
            npc.NpcData.hotArea = new Vector2(1, 1);
            npc.NpcData.HotFuncParameter = 1;
            // MapManager registers the hot area when the object's model is loaded.
            HotAreaManager.Instance.Add(npc);

            // The hero stands in it: the screen locks and the entry is asked for.
            MapManager.Instance.Recalculation = true;
            cs_enter_hot_area enter = Received<cs_enter_hot_area>();
            Assert.Equal(1000310u, enter.uid);
            Assert.True(Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL));
            // Refused, the screen is free at once, not after the lock's 5 s.
            Send(new sc_enter_hot_area(), 1);
            Assert.True(RunUntil(() => !Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL), 2));
        }
    }
}
