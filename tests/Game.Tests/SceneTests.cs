using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ConstDefine;
using Data.Map;
using Data.Scene;
using DataManager;
using Manager;
using Network;
using Network.Command;
using Network.Handle;
using ProtoBuf;
using ResourceLoad;
using Scene;
using Scene.Logic;
using SceneUtil;
using SceneUtil.Objects;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The scene jobs, each through the class that drives it in the game (PlayerManager's frame
    /// update, MapManager's creation queue, the message handlers). Every test starts from an empty
    /// engine scene holding the objects the game finds by name, the shipped tables plus the rows
    /// the test needs, the map path grid of the shipped map 1, and the Lua functions the scene
    /// code calls into.
    /// </summary>
    public class SceneTests : TestWorld
    {
        public SceneTests()
        {
            InMap1();
            foreach (string hud in new[] { HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, HudConst.SEERTIPSHUD, HudConst.DEVICETIPSHUD })
            {
                PoolPrefab(hud);
            }
            PoolPrefab(MapManager.MAP_Transparent_POOL_NAME);
            PoolPrefab(MapManager.MAP_Geometry_POOL_NAME);
        }

        // ---------- the collision maths ----------

        [Fact]
        public void CollisionMathsCountsTouchingAndContainedShapesAndNotApartOnes()
        {
            // A 100 x 100 square with its top-left corner at (0, 100).
            RectInt64 rect = new RectInt64(0, 100, 100, 100);
            Vector2Int64 right = new Vector2Int64(1, 0);

            // An axis-aligned 50 x 20 box starting right on the square's edge touches it.
            Assert.True(CollisionAlgorithms.IsRectCollideOBBRect(rect, right, new Vector2Int64(100, 50), 50, 20, RectPositionType.LEFT_TOP));
            // One unit further it is apart.
            Assert.False(CollisionAlgorithms.IsRectCollideOBBRect(rect, right, new Vector2Int64(101, 50), 50, 20, RectPositionType.LEFT_TOP));
            // A small box centred inside is contained.
            Assert.True(CollisionAlgorithms.IsRectCollideOBBRect(rect, right, new Vector2Int64(50, 50), 10, 10, RectPositionType.CENTER));
            // A box turned 45 degrees whose corner stops short of the square's corner is apart,
            // though its bounding box overlaps the square.
            Assert.False(CollisionAlgorithms.IsRectCollideOBBRect(rect, new Vector2Int64(1, 1), new Vector2Int64(130, 130), 40, 40, RectPositionType.CENTER));

            // Rings: a circle inside the hole is apart, one touching the outer edge collides.
            Vector2Int64 centre = new Vector2Int64(0, 0);
            Assert.False(CollisionAlgorithms.IsCircleCollideConcentricCircles(new CircleInt64(0, 0, 10), centre, 200, 100));
            Assert.True(CollisionAlgorithms.IsCircleCollideConcentricCircles(new CircleInt64(250, 0, 50), centre, 200, 100));
            Assert.False(CollisionAlgorithms.IsCircleCollideConcentricCircles(new CircleInt64(251, 0, 50), centre, 200, 100));

            // A circle lying in the opening of a sector collides, one behind it does not.
            Vector2Int64 start = new Vector2Int64(0, 0);
            Vector2Int64 apex = new Vector2Int64(100, 0);
            Assert.True(CollisionAlgorithms.IsCircleCollideSector(new CircleInt64(180, 0, 10), start, apex, 200, 0, 100));
            Assert.False(CollisionAlgorithms.IsCircleCollideSector(new CircleInt64(-150, 0, 10), start, apex, 200, 0, 100));
        }

        // ---------- creating scene objects over frames and finding them ----------

        [Fact]
        public void SceneObjectsAreCreatedAFewAFrameAndFoundAgainByUid()
        {
            AiItem ai = TestTables.Row<AiItem>();
            ai.id = 4;
            ai.initialSpeed = 1;
            TestTables.Add("Ai", ai);
            NpcItem walker = NpcRow(311);
            walker.moveSpeedRate = "1";
            TestTables.Add("Npc", NpcRow(310), walker);
            PoolPrefab("npc310");
            PoolPrefab("npc311");

            // After loading, MapManager spreads creation at one object of each kind per frame.
            SceneObjectCreate create = SceneObjectCreate.Instance;
            create.SetFrameCreateNum(MapManager.CurrEnterState.ResourceComplte);
            create.AddWillCreate(NpcData(1000310, 310, new Vector2(2, 2)));
            NPCData walking = NpcData(1000311, 311, new Vector2(3, 2));
            walking.ai = 4;
            create.AddWillCreate(walking);
            // Queued a second time before a frame has made it, it is still made only once.
            create.AddWillCreate(walking);
            // MapManager records each server unit as it queues it.
            onlineproto.unit_data_t unit = new onlineproto.unit_data_t();
            unit.uid = 1000002;
            unit.id = 2;
            unit.type = onlineproto.enum_unit_type.unit_type_npc;
            MapManager.Instance.AddRecordServerCreateNpc(unit);
            create.AddWillCreate(NpcData(1000002, 2, new Vector2(4, 2)));
            ItemData item = new ItemData();
            item.serverUid = 1000400;
            item.tableID = 100001;
            item.npcType = SceneObjectType.Item;
            item.pos = new Vector2(5, 2);
            create.AddWillCreate(item);
            Assert.False(create.IsCreate(1000310));

            Frame();
            SceneObjectGet get = SceneObjectGet.Instance;
            BaseSceneUtil first = get.GetSceneUtilByUid(1000310, SceneObjectType.Npc);
            Assert.IsType<InteractionSceneSpine>(first);
            Assert.Equal(new Vector3(2, 2, 0), first.Transform.position);
            Assert.IsType<MapItemObject>(get.GetSceneUtilByUid(1000400, SceneObjectType.Item));
            Assert.False(create.IsCreate(1000311));
            Assert.Null(get.GetSceneUtilByUid(1000311, SceneObjectType.Npc));

            // The walking NPC (it has both an AI speed and a move rate) comes next, once.
            Frame();
            Assert.IsType<WalkInteractionSceneSpine>(get.GetSceneUtilByUid(1000311, SceneObjectType.Npc));
            Assert.Single(GameObject.Find("Scene/Player").GetComponentsInChildren<Transform>(), t => t.name == "1000311");

            // An NPC without animation is a map object, found through the same lookup.
            Frame();
            Assert.True(create.IsCreate(1000002));
            BaseSceneUtil map = get.GetSceneUtilByUid(1000002, SceneObjectType.Npc);
            Assert.IsType<MapNpcObject>(map);
            GameObject go = get.GetGameObjectByUid(1000002, SceneObjectType.Npc);
            Assert.Same(map.Transform.gameObject, go);
            Assert.Equal(2u, get.GetNPCData(go.name).tableID);
        }

        [Fact]
        public void ASoundRemovedByUidBeforeItsFrameIsNeverPlayed()
        {
            Util.AudioMgr.InitParent();
            NPCData sound = NpcData(1000500, 2, new Vector2(2, 2));
            sound.npcType = SceneObjectType.Sound;
            SceneObjectCreate create = SceneObjectCreate.Instance;
            create.AddWillCreate(sound);
            Assert.False(create.IsCreate(1000500));

            // The server takes the sound away before a frame has played it: it leaves the queue.
            MapManager.Instance.RemoveSceneObjectByUid(1000500);
            Assert.True(create.IsCreate(1000500));
            Frame();
            Assert.Null(Util.AudioMgr.GetAudioSource("1000500"));
        }

        // ---------- camera effects ----------

        [Fact]
        public void APlayerEffectNoticePlaysOncePerEffectUntilItsDurationEnds()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            string timer = "CameraEffectTime1";

            onlineproto.sc_player_effect_noti notice = new onlineproto.sc_player_effect_noti();
            notice.userid = HeroId;
            notice.effect_id = 1;
            notice.duration = 1;
            server.Send(notice);
            Assert.True(RunUntil(() => TimerManager.Instance.HasStartTime(timer)));

            // The effect runs its duration and is then free to play again.
            Assert.True(RunUntil(() => !TimerManager.Instance.HasStartTime(timer), 3));
            server.Send(notice);
            Assert.True(RunUntil(() => TimerManager.Instance.HasStartTime(timer)));

            // A notice for a player not on the map shows nothing.
            notice.userid = HeroId + 1;
            notice.effect_id = 2;
            server.Send(notice);
            RunUntil(() => false, 0.5f);
            Assert.False(TimerManager.Instance.HasStartTime("CameraEffectTime2"));
        }


        /// <summary>
        /// An NPC spine as MapManager's creation queue makes it, loaded and come into view.
        /// </summary>
        InteractionSceneSpine VisibleNpc(uint uid, uint tableID, Vector2 pos, string name = null)
        {
            NPCData data = NpcData(uid, tableID, pos);
            data.name = name;
            return CreateServerNpc(data);
        }

        // ---------- HUDs ----------

        [Fact]
        public void AnNpcInViewGetsItsNameHpChangeAndStatusHuds()
        {
            SceneStatusItem protect = TestTables.Row<SceneStatusItem>();
            protect.id = 20;
            protect.showPic = "#container_protect";
            protect.lastTime = 1;
            TestTables.Add("SceneStatus", protect);
            TestTables.Add("Npc", NpcRow(310));
            PoolPrefab("npc310");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            InteractionSceneSpine npc = VisibleNpc(1000310, 310, new Vector2(2, 1), "roger");
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;

            // The name tag follows an NPC on screen.
            Assert.True(RunUntil(() => map.Find("1000310-name") != null));
            Assert.Equal("roger", map.Find("1000310-name/#txt_npcname").GetComponent<Text>().text);

            // A loss of hp rises over it for half a second.
            PlayerManager.Instance.ChangeSpineHp(1000310, -5);
            Transform hp = map.Find("1000310-hp");
            Assert.Equal("HP-5", hp.Find("SubHp").GetComponent<Text>().text);
            Assert.True(RunUntil(() => !hp.gameObject.activeSelf, 2));

            // A protection status shows its badge, forbids battle, and ends after its time.
            onlineproto.scene_status_data_t status = new onlineproto.scene_status_data_t();
            status.status_id = 20;
            npc.NpcStatus.AddStatus(status);
            Transform badge = map.Find("1000310-status-20");
            Assert.True(badge.gameObject.activeSelf);
            Assert.False(npc.NpcStatus.IsCanBattle());
            Assert.True(RunUntil(() => npc.NpcStatus.IsCanBattle(), 3));
            Assert.False(badge.gameObject.activeSelf);
        }

        // ---------- what is in view, and the selection ----------

        [Fact]
        public void ObjectsInViewAreRankedByDistanceAndTheNearestInteractiveOneIsSelected()
        {
            NpcItem tree = NpcRow(312);
            tree.interAnimaId = 1;
            TestTables.Add("Npc", NpcRow(310), tree);
            PoolPrefab("npc310");
            PoolPrefab("npc312");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            SceneShowing showing = MapManager.Instance.SceneShowing;
            int notices = LuaCalls("QuickBarCtrl.SelectedNpcChangedHandler");

            InteractionSceneSpine near = VisibleNpc(1000310, 310, new Vector2(2, 1));
            InteractionSceneSpine interactive = VisibleNpc(1000312, 312, new Vector2(4, 1));
            // MapManager recomputes what is shown while the hero walks.
            showing.Update();
            Assert.Equal(new[] { 1000310u, 1000312u }, showing.ShowingDistance.Select(d => d.serverUid));
            Assert.Equal(3f, interactive.CommonData.distanceToHero);
            Assert.Equal(1000312u, showing.selectedInteractionUid);
            // The quick bar is told of the new selection.
            Assert.True(LuaCalls("QuickBarCtrl.SelectedNpcChangedHandler") > notices);

            // Out of view, it is dropped and nothing is left to select.
            interactive.Position = new Vector2(4, 12);
            Frame();
            showing.Update();
            Assert.DoesNotContain(interactive.CommonData, showing.ShowingDistance);
            Assert.Equal(0u, showing.selectedInteractionUid);
            Assert.Equal(10000f, interactive.CommonData.distanceToHero);
        }

        /// <summary>
        /// The hero walks to a point the way a tap on the ground sends it there: a searched path,
        /// sent to the server and walked.
        /// </summary>
        static bool HeroWalksTo(Vector2 target)
        {
            bool arrived = false;
            PlayerManager.Instance.GotoPos(target, () => arrived = true);
            return RunUntil(() => arrived);
        }

        // ---------- hot areas ----------

        [Fact]
        public void WalkingIntoAndOutOfAHotAreaTellsTheServerOnce()
        {
            TestTables.Add("Npc", NpcRow(310));
            PoolPrefab("npc310");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            InteractionSceneSpine npc = VisibleNpc(1000310, 310, new Vector2(4, 1));
            npc.NpcData.hotArea = new Vector2(1, 1);
            // MapManager registers the hot area when the object's model is loaded.
            HotAreaManager.Instance.Add(npc);

            Assert.True(HeroWalksTo(new Vector2(3.5f, 1)));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_enter_hot_area>().Count > 0));
            Assert.Equal(1000310u, server.All<onlineproto.cs_enter_hot_area>()[0].uid);

            Assert.True(HeroWalksTo(new Vector2(1.5f, 1)));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_leave_hot_area>().Count > 0));
            Assert.Equal(1000310u, server.All<onlineproto.cs_leave_hot_area>()[0].uid);
            Assert.Single(server.All<onlineproto.cs_enter_hot_area>());

            // A zone with a star energy floor, which its entry does not ask for, hears of the leave
            // too.
            npc.NpcData.hotAreaStartLimit = 1;
            Assert.True(HeroWalksTo(new Vector2(3.5f, 1)));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_enter_hot_area>().Count == 2));
            Assert.True(HeroWalksTo(new Vector2(1.5f, 1)));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_leave_hot_area>().Count == 2));
        }

        // ---------- scene triggers ----------

        [Fact]
        public void ScenePhaseAndItemTriggersReportTheirConditionOnceWhenMet()
        {
            // A scene whose phase 3 is met with the hero within 1 of (4,1), and whose item 5 is
            // met with the hero more than 2 away from (1,1).
            File.WriteAllText(Data + "Data/Scene/9_1.xml",
                "<root><scene id=\"9\" name=\"triggers\" resource=\"map9\" objectResource=\"map9_object\">" +
                "<phase id=\"3\" bornCondition=\"INSTANTLY\" touchCondition=\"PLAYER_DISTANCE_LESS-4,1|1|1\">" +
                "<item id=\"5\" bornCondition=\"INSTANTLY\" touchCondition=\"PLAYER_DISTANCE_MORE-1,1|1|2\"/>" +
                "</phase></scene></root>");
            SceneManager.Instance.Init(9, 1);
            SceneManager.Instance.StartCurrentScene();

            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            Assert.True(HeroWalksTo(new Vector2(2.5f, 1)));
            RunUntil(() => false, 0.3f);
            Assert.Empty(server.All<onlineproto.cs_distance_ok>());

            Assert.True(HeroWalksTo(new Vector2(3.5f, 1)));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_distance_ok>().Count == 2));
            List<onlineproto.cs_distance_ok> met = server.All<onlineproto.cs_distance_ok>();
            Assert.Contains(met, m => m.group_id == 3 && m.logic_idx == 0);
            Assert.Contains(met, m => m.group_id == 5 && m.logic_idx == 0);

            // Met once, they are not reported again.
            Assert.True(HeroWalksTo(new Vector2(3.8f, 1)));
            RunUntil(() => false, 0.3f);
            Assert.Equal(2, server.All<onlineproto.cs_distance_ok>().Count);
        }

        // ---------- damage ----------

        static DamageItem Damage(uint id, uint npc, uint isSource, uint damageable, string anima)
        {
            DamageItem row = TestTables.Row<DamageItem>();
            row.id = id;
            row.objType = (uint)SceneObjectType.Npc;
            row.objId = npc;
            row.isDamageSource = isSource;
            row.damageable = damageable;
            row.damageAnima = anima;
            row.damageEffectShift = "0";
            return row;
        }

        [Fact]
        public void ABreakerTouchingABreakableIsReportedAndTheServersBreakPlaysAndRemovesIt()
        {
            TestTables.Add("Npc", NpcRow(320), NpcRow(321));
            TestTables.Add("Damage", Damage(2, 320, 1, 0, ""), Damage(3, 321, 0, 1, "break"));
            PoolPrefab("npc320");
            PoolPrefab("npc321");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            InteractionSceneSpine breaker = VisibleNpc(1000320, 320, new Vector2(3, 1));
            InteractionSceneSpine breakable = VisibleNpc(1000321, 321, new Vector2(3.2f, 1));
            // Their colliders are added on their next frame in view.
            Frame();

            // The engine reports the breaker's collider entering the breakable's trigger.
            EngineMessage(breakable.Transform.gameObject, "OnTriggerEnter2D", breaker.Transform.GetComponent<Collider2D>());
            Assert.True(RunUntil(() => server.All<onlineproto.cs_scene_object_wreck>().Count == 1));
            onlineproto.cs_scene_object_wreck touched = server.All<onlineproto.cs_scene_object_wreck>()[0];
            Assert.Equal(1u, touched.flag);
            Assert.Equal(1000320u, touched.uid_a);
            Assert.Equal(1000321u, touched.uid_b);

            // The server confirms: the breakable plays its break, is removed, and the end is
            // reported.
            onlineproto.sc_scene_object_wreck_noti wreck = new onlineproto.sc_scene_object_wreck_noti();
            wreck.uid_a = 1000320;
            wreck.uid_b = 1000321;
            server.Send(wreck);
            Assert.True(RunUntil(() => breakable.CurrActionName == "break"));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_scene_object_wreck>().Count == 2));
            onlineproto.cs_scene_object_wreck broken = server.All<onlineproto.cs_scene_object_wreck>()[1];
            Assert.Equal(2u, broken.flag);
            Assert.Equal(1000321u, broken.uid_b);
            Assert.Null(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000321));
            Assert.NotNull(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000320));

            // The breaker, with nothing of its own to play, is free to break the next one.
            InteractionSceneSpine next = VisibleNpc(1000322, 321, new Vector2(2.8f, 1));
            Frame();
            EngineMessage(next.Transform.gameObject, "OnTriggerEnter2D", breaker.Transform.GetComponent<Collider2D>());
            Assert.True(RunUntil(() => server.All<onlineproto.cs_scene_object_wreck>().Count == 3));
            Assert.Equal(1000322u, server.All<onlineproto.cs_scene_object_wreck>()[2].uid_b);
            // A breakable with a fall of its own plays it once its break ends, and leaves after.
            NpcItem falling = NpcRow(322);
            falling.deathAnimation = "fall";
            TestTables.Add("Npc", falling);
            TestTables.Add("Damage", Damage(4, 322, 0, 1, "break"));
            PoolPrefab("npc322");
            InteractionSceneSpine second = VisibleNpc(1000323, 322, new Vector2(3.2f, 1));
            server.Send(new onlineproto.sc_scene_object_wreck_noti { uid_a = 1000320, uid_b = 1000323 });
            Assert.True(RunUntil(() => second.CurrActionName == "fall"));
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000323) == null));
        }

        // ---------- map items ----------

        [Fact]
        public void AServerDropFallsNearTheHeroIsPickedUpAndLeavesTheMapOnceCollected()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();

            onlineproto.sc_drop_unit_noti drop = new onlineproto.sc_drop_unit_noti();
            drop.type = (uint)SceneObjectType.Item;
            drop.uid = 1000500;
            drop.id = 100001;
            drop.old_x = 3;
            drop.old_y = 1;
            drop.drop_x = 2;
            drop.drop_y = 1;
            server.Send(drop);
            Assert.True(RunUntil(() => MapItemsManager.Instance.GetSceneItemByUid(1000500) != null));
            MapObjectBase item = MapItemsManager.Instance.GetSceneItemByUid(1000500);
            Assert.True(item.IsFallObj);

            // It lands where the server dropped it, near enough to be picked up by itself.
            MapManager.Instance.Recalculation = true;
            Assert.True(RunUntil(() => server.All<onlineproto.cs_collect_item>().Count == 1));
            Assert.Equal(1000500u, server.All<onlineproto.cs_collect_item>()[0].uid);
            Assert.True(MapItemsManager.Instance.IsOnPickUp);

            onlineproto.sc_collect_item collected = new onlineproto.sc_collect_item();
            collected.uid = 1000500;
            collected.userid = HeroId;
            server.Send(collected);
            Assert.True(RunUntil(() => MapItemsManager.Instance.GetSceneItemByUid(1000500) == null));
            Assert.False(MapItemsManager.Instance.IsOnPickUp);
            Assert.True(item.IsDestroy);
        }

        // ---------- the scene messages: cutting trees, synced actions, holding NPCs ----------

        static InterAnimaItem InterAnima(uint id, string seerAnima, string interNum, string objectAnima)
        {
            InterAnimaItem row = TestTables.Row<InterAnimaItem>();
            row.id = id;
            row.seerAnima = seerAnima;
            row.interNum = interNum;
            row.objectAnima = objectAnima;
            return row;
        }

        [Fact]
        public void ATappedTreeIsWalkedToCutOnTheServersWordAndItsEndReported()
        {
            NpcItem tree = NpcRow(330);
            tree.interAnimaId = 7;
            tree.gatherPoint = "-1,0";
            TestTables.Add("Npc", tree);
            TestTables.Add("InterAnima", InterAnima(7, "chop", "2", "shake"));
            PoolPrefab("npc330");
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            InteractionSceneSpine spine = VisibleNpc(1000330, 330, new Vector2(3.5f, 1));

            // A tap on the tree (the engine reports the press on its collider) walks the hero to
            // its gather point and asks to start.
            Tap(spine.Position);
            Assert.Equal(1, LuaCalls("GameManager.ClickNpcHandle"));
            Assert.True(RunUntil(() => server.All<onlineproto.cs_start_cut_tree>().Count == 1));
            Assert.Equal(1000330u, server.All<onlineproto.cs_start_cut_tree>()[0].uid);
            Assert.True(Vector2.Distance(hero.Position, new Vector2(2.5f, 1)) < 0.1f);

            onlineproto.sc_start_cut_tree start = new onlineproto.sc_start_cut_tree();
            start.userid = HeroId;
            start.uid = 1000330;
            server.Send(start);
            Assert.True(RunUntil(() => hero.CurrActionName == "chop"));
            Assert.Equal("shake", spine.CurrActionName);
            Assert.Equal(BehaviorStatus.CutTree, hero.CurrBehaviorStatus);

            // Chopped twice, the tree falls and the end is reported.
            Assert.True(RunUntil(() => server.All<onlineproto.cs_finish_cut_tree>().Count == 1));
            Assert.Null(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000330));

            onlineproto.sc_finish_cut_tree finish = new onlineproto.sc_finish_cut_tree();
            finish.userid = HeroId;
            finish.uid = 1000330;
            server.Send(finish);
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
            Assert.Equal(InteractionSceneSpine.ActionStatus.Await, hero.CurrActionStatus);
        }

        [Fact]
        public void ASyncedActionPlaysOnItsNpcAndThenRemovesTheObjectItNames()
        {
            TestTables.Add("Npc", NpcRow(310), NpcRow(311));
            PoolPrefab("npc310");
            PoolPrefab("npc311");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            InteractionSceneSpine actor = VisibleNpc(1000310, 310, new Vector2(3, 1));
            VisibleNpc(1000311, 311, new Vector2(4, 1));

            onlineproto.sc_sync_action action = new onlineproto.sc_sync_action();
            action.uid = 1000310;
            action.action_name = "wave";
            action.remove_uid = 1000311;
            server.Send(action);
            Assert.True(RunUntil(() => actor.CurrActionName == "wave"));
            Assert.NotNull(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000311));
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000311) == null));
            Assert.NotNull(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000310));
        }

        [Fact]
        public void AHeldNpcIsPickedUpAndPutDownOnTheServersWord()
        {
            NpcItem box = NpcRow(340);
            box.handNum = 1;
            TestTables.Add("Npc", box);
            TestTables.Add("InterAnima", InterAnima(41, "pick", "1", ""), InterAnima(43, "putdown", "1", ""));
            PoolPrefab("npc340");
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            VisibleNpc(1000340, 340, new Vector2(2, 1));

            onlineproto.sc_hold_npc hold = new onlineproto.sc_hold_npc();
            hold.userid = HeroId;
            hold.uid = 1000340;
            server.Send(hold);
            Assert.True(RunUntil(() => hero.CurrActionName == "pick"));
            Assert.Equal(1000340u, hero.GrabNpcUid);
            Assert.True(RunUntil(() => hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));

            onlineproto.sc_put_down_npc down = new onlineproto.sc_put_down_npc();
            down.userid = HeroId;
            down.uid = 1000340;
            server.Send(down);
            Assert.True(RunUntil(() => hero.CurrActionName == "putdown"));
            Assert.Equal(1000340u, hero.GrabNpcUid);
            Assert.True(RunUntil(() => hero.GrabNpcUid == 0));
        }

        // ---------- swipes ----------

        /// <summary>
        /// One frame in which the mouse is at (x, y) and its button is pressed or released.
        /// </summary>
        static void Mouse(float x, float y, bool down = false, bool up = false)
        {
            Input.mousePosition = new Vector3(x, y, 0);
            Input.SetKey(KeyCode.Mouse0, down, up);
            FrameLoop.Run(1);
            Input.SetKey(KeyCode.Mouse0, false, false);
        }

        [Fact]
        public void ASwipeFiresItsSideOnceAndATapClicks()
        {
            // As the pet panel sets it up on its touch area.
            HandMoveManger hand = new GameObject("TouchBg").AddComponent<HandMoveManger>();
            List<string> fired = new List<string>();
            hand.LeftAction = () => fired.Add("left");
            hand.RightAction = () => fired.Add("right");
            hand.ClickAction = () => fired.Add("click");
            FrameLoop.Run(1);
            float threshold = Screen.width * 0.05f;

            // A drag to the right fires as soon as it passes 5% of the screen width, and only once.
            Mouse(100, 100, down: true);
            Mouse(100 + threshold - 1, 100);
            Assert.Empty(fired);
            Mouse(100 + threshold + 1, 100);
            Mouse(100 + threshold * 3, 100);
            Mouse(100 + threshold * 3, 100, up: true);
            Assert.Equal(new[] { "right" }, fired);

            // A press and release in place is a click.
            Mouse(200, 100, down: true);
            Mouse(200, 100, up: true);
            Assert.Equal(new[] { "right", "click" }, fired);

            // Leftwards, or a mostly upward drag, fire left.
            Mouse(300, 100, down: true);
            Mouse(300 - threshold * 2, 100);
            Mouse(300 - threshold * 2, 100, up: true);
            Mouse(300, 100, down: true);
            Mouse(300 + threshold / 2, 100 + threshold * 2);
            Mouse(300 + threshold / 2, 100 + threshold * 2, up: true);
            Assert.Equal(new[] { "right", "click", "left", "left" }, fired);
        }

        // ---------- walking ----------

        [Fact]
        public void APlayerPetFollowerAndNonoArePlacedAndMoveAlongTheirPaths()
        {
            PetItem petRow = TestTables.Row<PetItem>();
            petRow.id = 9;
            petRow.NpcID = 301;
            petRow.Bubble = "";
            TestTables.Add("Pet", petRow);
            NpcItem follower = NpcRow(301);
            follower.resource = "petscene301";
            follower.petID = 9;
            NpcItem petNpc = NpcRow(300);
            petNpc.resource = "pet300";
            TestTables.Add("Npc", petNpc, follower);
            PoolPrefab("pet300");
            PoolPrefab("petscene301");
            PoolPrefab("nono");

            NPCData heroData = HeroData(new Vector2(1, 1));
            heroData.petData = new onlineproto.pet_data_t();
            heroData.petData.petid = 9;
            heroData.nonoFollow = 1;
            Player hero = PlayerManager.Instance.CreatePlayer(heroData);
            Assert.Equal(new Vector3(1, 1, 0), hero.Transform.position);
            Assert.NotNull(hero.PetFollow.Transform);
            Assert.True(Vector2.Distance(hero.PetFollow.Position, hero.Position) < 2.2f);
            Assert.NotNull(hero.NonoFollow.Transform);

            // The hero walks its path; the walk-end callback of the end point runs once there.
            Vector2 end = new Vector2(3.5f, 1);
            WalkInteractionSceneSpine arrived = null;
            hero.RegisterWalkEndCallback(end, spine => arrived = spine);
            hero.WalkToPath(new List<Vector2> { hero.Position, new Vector2(2, 1.5f), end }, Vector2.zero, Vector2.zero, false);
            Assert.Equal(InteractionSceneSpine.ActionStatus.Walk, hero.CurrActionStatus);
            Assert.True(RunUntil(() => arrived != null));
            Assert.Same(hero, arrived);
            Assert.True(Vector2.Distance(end, hero.Position) < 0.01f);
            Assert.Equal(InteractionSceneSpine.ActionStatus.Await, hero.CurrActionStatus);
            // The nono keeps up, at 0.7 beside the hero.
            Assert.True(RunUntil(() => Vector2.Distance(hero.NonoFollow.Transform.position, end) < 0.8f));
            // The follower walks a searched path after the hero, stopping short of it.
            Assert.True(RunUntil(() => Vector2.Distance(hero.PetFollow.Position, end) < 1.2f));

            // Carried far off, the hero leaves its follower behind, which is put back on it.
            hero.Position = new Vector2(8, 5);
            Assert.True(RunUntil(() => hero.PetFollow.Position == hero.Position));

            // A wild pet walks the path the server sends for it.
            NPCData petData = new NPCData();
            petData.tableID = 300;
            petData.serverUid = 1000300;
            petData.npcType = SceneObjectType.Pet;
            petData.pos = new Vector2(2, 6);
            petData.npcItem = TableManager.GetInstance().GetNpcDataByKey(300);
            PlayerManager.Instance.CreatePet(petData);
            WalkInteractionSceneSpine pet = PlayerManager.Instance.GetSpineByServerUid<WalkInteractionSceneSpine>(1000300);
            Assert.Equal(new Vector3(2, 6, 0), pet.Transform.position);
            Vector2 petEnd = new Vector2(2, 8);
            bool petArrived = false;
            pet.RegisterWalkEndCallback(petEnd, spine => petArrived = true);
            pet.WalkToPath(new List<Vector2> { pet.Position, petEnd }, Vector2.zero, Vector2.zero, false);
            Assert.True(RunUntil(() => petArrived));
            Assert.True(Vector2.Distance(petEnd, pet.Position) < 0.01f);
        }
    }
}
