/*
 * Drives the client's map-message handling end to end: each test builds a server message, hands it
 * to the base class's Send, then polls the client with RunUntil until the player, unit, vehicle,
 * weather, path, tip, push-box, fishing or bomb state it expects shows up, or a fixed wait passes
 * without it. The constructor runs first for every test and puts the shared singletons into the
 * state a loaded map leaves them in. Helpers build players, units, bundles and table rows. Most
 * tests then create the hero, call Connect, and only after that Send, so the order of those calls
 * matters. Because the managers are singletons, tests that change shared bag data or flags restore
 * them before returning.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using DataManager;
using Manager;
using onlineproto;
using ResourceLoad;
using SceneUtil;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The map messages of other players, the scene's objects and its weather, each pushed to the
    /// client's socket in map 1 and followed through MapMsgHandler into its manager.
    /// </summary>
    public class MapMessagesATests : TestWorld
    {
        /// <summary>
        /// User id of the one non-hero player most tests bring into view; Other waits on this id
        /// and the exit and move messages address it.
        /// </summary>
        const uint OtherId = 8;
        /// <summary>
        /// Binding flags for reaching MapManager's private instance fields by reflection, used both
        /// to set the creation flag and to read the waiting-unit list.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Runs before every fact, so each one starts in map 1 with the player limit and the unit
        /// creation flag already set.
        /// </summary>
        public MapMessagesATests()
        {
            // Must come first: the player limit and the MapManager fields below are set on the map
            // state this call leaves behind.
            InMap1();
            // As loading the game and the map leaves them: how many players the screen may hold,
            // and the entering units handed to the creation queue (later ones are made as they come).
            ConstDefine.AppConst.MAX_PLAYER_NUM = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(2004).name);
            // Order matters here: GetMaxPlayerNum is called only after MAX_PLAYER_NUM has been set
            // from global row 2004 on the line above.
            MapManager.Instance._maxPlayerNum = MapManager.GetMaxPlayerNum();
            // Sets the private flag to true so that units from scene updates are created as they
            // arrive. BeforeTheEnteringUnitsAreQueued sets it back to false to see the other path.
            typeof(MapManager).GetField("_isAddWillCreate", Private).SetValue(MapManager.Instance, true);
        }

        /// <summary>Another player as the server brings it into view, at speed 1.</summary>
        Player Other(Vector2 pos)
        {
            // Fills only the fields the assertions read: id, nick, hp, position and speed.
            // Everything else keeps its protobuf default, including carry_item_id, so the player
            // arrives without a vehicle.
            map_player_data_t data = new map_player_data_t();
            data.userid = OtherId;
            data.nick = "other";
            data.hp = 10;
            data.x = pos.x;
            data.y = pos.y;
            data.speed = 100;
            sc_player_enter enter = new sc_player_enter();
            enter.player_data_list.Add(data);
            Send(enter);
            // Creation goes through the message handler and can take frames. The lookup is polled
            // until it succeeds, and the fact fails here if it never does.
            Assert.True(RunUntil(() => PlayerManager.Instance.GetPlayerByUserId(OtherId) != null));
            return PlayerManager.Instance.GetPlayerByUserId(OtherId);
        }

        /// <summary>A unit of the scene as the server sends it.</summary>
        static unit_data_t Unit(uint uid, uint id, Vector2 pos)
        {
            // The unit is typed as an NPC. Item overrides the type and adds hp when it needs a
            // scene item instead.
            unit_data_t unit = new unit_data_t();
            unit.uid = uid;
            unit.id = id;
            unit.type = enum_unit_type.unit_type_npc;
            unit.x = pos.x;
            unit.y = pos.y;
            unit.speed = 100;
            return unit;
        }

        /// <summary>The scene's units the server updates, as they are shown once the map is in.</summary>
        void Units(params unit_data_t[] units)
        {
            // All the given units go in one sc_update_scene_info. Calling Units again with a uid
            // already sent acts as a position update, not a new unit.
            sc_update_scene_info info = new sc_update_scene_info();
            info.data_list.AddRange(units);
            Send(info);
        }

        /// <summary>
        /// One bundle per prefab under res/&lt;folder&gt;, listed in the bundle index that
        /// ResourceManager reads, as a build packs them.
        /// </summary>
        void Bundles(string folder, params string[] prefabs)
        {
            // Creates the folder under the test data root before any bundle file is written into
            // it.
            Directory.CreateDirectory(Data + "res/" + folder);
            foreach (string prefab in prefabs)
            {
                // Appends one index line per prefab, with the bundle name lowercased and a
                // trailing colon. Appending keeps lines an earlier call or a fact wrote, such as
                // the common UI line in ABombsCountdown.
                File.AppendAllText(Data + "res/res", folder + "/" + prefab.ToLower() + ".unity3d:\n");
                // The bundle file's content is the asset path with the prefab's own casing, so a
                // name like Anima_Seer keeps its capitals here while the index uses lowercase.
                File.WriteAllText(Data + "res/" + folder + "/" + prefab.ToLower() + ".unity3d", "assets/res/" + folder + "/" + prefab + ".prefab");
            }
            bool indexed = false;
            // Rereads the whole index after the new lines are written. The callback flips the
            // local flag, and the fact fails if indexing never completes.
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        /// <summary>
        /// Turns points into the protobuf path nodes that walk and AI path messages carry, in the
        /// order given. The first point is normally the mover's current position.
        /// </summary>
        static List<node_data_t> Nodes(params Vector2[] points)
        {
            return points.Select(p => new node_data_t { x = p.x, y = p.y }).ToList();
        }

        // ---------- scenes and players ----------

        [Fact]
        public void ABranchSceneNoticeIsAnsweredWithTheSameIds()
        {
            // Connect comes before Send so that the client has a server to answer to. Received
            // then returns the reply message of that type.
            Connect();
            // The three ids are all different, so an answer that swapped any two fields would fail
            // the equality check below.
            Send(new sc_swap_branch_scene_noti { raid_id = 2, map_id = 3, scene_id = 4 });
            cs_swap_branch_scene req = Received<cs_swap_branch_scene>();
            Assert.NotNull(req);
            Assert.Equal(new uint[] { 2, 3, 4 }, new[] { req.raid_id, req.map_id, req.scene_id });
        }

        [Fact]
        public void APlayerEnteringViewIsCreatedOnceWhereTheServerSaysAndLeavingRemovesIt()
        {
            // The hero is created before Connect, so the other player's arrival is added next to
            // an existing main character.
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Player other = Other(new Vector2(3, 2));
            Assert.Equal(new Vector2(3, 2), other.Position);
            Assert.Equal("other", other.NpcData.name);
            Assert.False(other.IsMainCharacter);

            // Announced again while in view, it is not made twice.
            map_player_data_t again = new map_player_data_t { userid = OtherId, nick = "other", x = 5, y = 2 };
            sc_player_enter enter = new sc_player_enter();
            enter.player_data_list.Add(again);
            Send(enter);
            // The condition is never true, so this just runs the client for 0.3 seconds. That
            // gives a duplicate creation time to appear before the players are counted.
            RunUntil(() => false, 0.3f);
            // Counts by user id over every player, so a second object made for the repeated enter
            // would show up here as 2.
            Assert.Equal(1, PlayerManager.Instance.Players.Count(p => p.NpcData.userId == OtherId));

            sc_player_exit exit = new sc_player_exit();
            exit.userid_list.Add(OtherId);
            // The hero's own id is put in the same exit list, and the assertion below shows that
            // only the other player is removed.
            exit.userid_list.Add(HeroId);
            Send(exit);
            Assert.True(RunUntil(() => PlayerManager.Instance.GetPlayerByUserId(OtherId) == null));
            // The hero is never taken off this way.
            Assert.NotNull(PlayerManager.Instance.Hero);
        }

        [Fact]
        public void AServerMovePutsAPlayerThereAndTheHeroAcknowledgesWhenAsked()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            Player other = Other(new Vector2(3, 2));
            // Starts the other player walking toward (8,2) first, so the server move below
            // interrupts a walk in progress rather than moving a standing player.
            other.WalkToPath(new List<Vector2> { other.Position, new Vector2(8, 2) }, Vector2.zero, Vector2.zero, false);

            Send(new sc_player_move { userid = OtherId, x = 4, y = 4, need_rsp = true });
            // Waits for the position to change, then checks the action status went back to Await.
            // The following 0.3 s run shows the interrupted walk does not resume.
            Assert.True(RunUntil(() => other.Position == new Vector2(4, 4)));
            Assert.Equal(InteractionSceneSpine.ActionStatus.Await, other.CurrActionStatus);
            RunUntil(() => false, 0.3f);
            Assert.Equal(new Vector2(4, 4), other.Position);
            // Only the hero's moves are acknowledged.
            Assert.Empty(server.All<cs_rsp_recv_player_move>());

            // A hero moved while gathering by itself ends the gathering.
            MapManager.Instance.SceneShowing.AutomaticCollection = true;
            MapManager.Instance.SceneShowing.AutomaticCollectionIsOver = false;
            // need_rsp is true on this message just as on the earlier one, and here the
            // acknowledgement is sent because the mover is the hero.
            Send(new sc_player_move { userid = HeroId, x = 2, y = 3, need_rsp = true });
            Assert.NotNull(Received<cs_rsp_recv_player_move>());
            Assert.Equal(new Vector2(2, 3), hero.Position);
            Assert.True(MapManager.Instance.SceneShowing.AutomaticCollectionIsOver);
            MapManager.Instance.SceneShowing.AutomaticCollection = false;
        }

        [Fact]
        public void AShipMoveBringsTheHeroInByShipAtTheLandingWithTheCameraThere()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            // With the ship reason, the hero is hidden first while its ship arrives, and the
            // camera is placed at the message's point (6,3) straight away.
            Send(new sc_player_move { userid = HeroId, x = 6, y = 3, reason = player_move_reason_t.player_move_reason_ship_location });
            Assert.True(RunUntil(() => !hero.Transform.gameObject.activeSelf));
            Vector3 camera = PlayerManager.Instance.CameraFollow.transform.position;
            Assert.Equal(new Vector2(6, 3), new Vector2(camera.x, camera.y));
            // The ship is looked up by name, the prefix plus the hero's id, which is how its
            // removal is detected further down.
            Assert.NotNull(GameObject.Find("SpaceShip_" + HeroId));

            // The ship flies in, the hero steps out above the landing, and the ship leaves.
            Assert.True(RunUntil(() => hero.Transform.gameObject.activeSelf));
            // (1.8 above the landing, which is 0.1 above the point.)
            Assert.True(Vector2.Distance(new Vector2(6, 4.9f), hero.Position) < 0.001f);
            Assert.True(RunUntil(() => GameObject.Find("SpaceShip_" + HeroId) == null));

            // Another player moved so is only put there.
            Player other = Other(new Vector2(3, 2));
            // The same ship reason for a non-hero only sets its position. The player stays visible
            // and no ship named for its id ever appears.
            Send(new sc_player_move { userid = OtherId, x = 8, y = 3, reason = player_move_reason_t.player_move_reason_ship_location });
            Assert.True(RunUntil(() => other.Position == new Vector2(8, 3)));
            Assert.True(other.Transform.gameObject.activeSelf);
            Assert.Null(GameObject.Find("SpaceShip_" + OtherId));
        }

        [Fact]
        public void AnotherPlayerWalksTheServersPathAndStopsOnItsWord()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Player other = Other(new Vector2(2, 2));

            sc_walk_by_path path = new sc_walk_by_path { userid = OtherId };
            // The path starts at the player's own position (2,2), goes right to (3,2), then up to
            // (3,3), so it ends a Manhattan distance of 2 away.
            path.node_list.AddRange(Nodes(new Vector2(2, 2), new Vector2(3, 2), new Vector2(3, 3)));
            Send(path);
            // The two waits in sequence check that the walk really starts and then ends on its
            // own, with the end position within 0.01 of the last node.
            Assert.True(RunUntil(() => other.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk));
            Assert.True(RunUntil(() => other.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));
            Assert.True(Vector2.Distance(other.Position, new Vector2(3, 3)) < 0.01f);

            path = new sc_walk_by_path { userid = OtherId };
            path.node_list.AddRange(Nodes(new Vector2(3, 3), new Vector2(8, 3)));
            Send(path);
            Assert.True(RunUntil(() => other.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk));
            // The stop is sent once the walk to (8,3) has begun. x staying below 8 after the 0.3 s
            // wait shows the player halted partway.
            Send(new sc_stop_walk { userid = OtherId });
            Assert.True(RunUntil(() => other.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));
            Vector2 stopped = other.Position;
            RunUntil(() => false, 0.3f);
            Assert.Equal(stopped, other.Position);
            Assert.True(stopped.x < 8);
        }

        [Fact]
        public void TheServersStopEndsTheHerosWalkThroughItsJoystick()
        {
            // The main panel's joystick, as its prefab carries it.
            new GameObject("Joystick").AddComponent<global::UI.Joystike.MyLeftJoystick>();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            // GotoPos has the hero walk toward (8,1) locally. Waiting until x passes 2 ensures the
            // stop lands in the middle of that walk.
            PlayerManager.Instance.GotoPos(new Vector2(8, 1), null);
            Assert.True(RunUntil(() => hero.Position.x > 2));
            Assert.Equal(InteractionSceneSpine.ActionStatus.Walk, hero.CurrActionStatus);

            Send(new sc_stop_walk { userid = HeroId });
            Assert.True(RunUntil(() => hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));
            // The position is captured as soon as Await is seen. Comparing it after 0.3 s more
            // shows the hero does not keep walking after the status changes.
            Vector2 stopped = hero.Position;
            RunUntil(() => false, 0.3f);
            Assert.Equal(stopped, hero.Position);
            Assert.True(stopped.x < 8);
        }

        [Fact]
        public void TheHerosOwnPathFromTheServerIsNotWalked()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            sc_walk_by_path path = new sc_walk_by_path { userid = HeroId };
            path.node_list.AddRange(Nodes(new Vector2(1, 1), new Vector2(3, 1)));
            Send(path);
            // Waits half a second with a never-true condition, which is enough time for a two-node
            // walk to move the hero off (1,1) if it were ever started.
            RunUntil(() => false, 0.5f);
            Assert.Equal(new Vector2(1, 1), hero.Position);
        }

        // ---------- the scene's units ----------

        [Fact]
        public void AnUpdatedUnitIsCreatedWhereTheServerSaysMovedByALaterUpdateAndRemoved()
        {
            // Registers Npc row 350 and its pooled prefab, so the client can build the unit the
            // scene update names.
            TestTables.Add("Npc", NpcRow(350));
            PoolPrefab("npc350");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            // A unit a player holds is not put on the map.
            unit_data_t held = Unit(1000353, 350, new Vector2(2, 2));
            // Marks this unit as held by the hero. The check below shows it gets no server-create
            // data at all, not merely no game object.
            held.hold_userid = HeroId;
            Units(Unit(1000350, 350, new Vector2(4, 2)), held);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000350) != null));
            Assert.Null(MapManager.Instance.GetServerCreateNpcDataByUid(1000353));
            // The unit's world position is the server's x and y with z at 0, as the next update
            // also shows.
            Assert.Equal(new Vector3(4, 2, 0), MapManager.Instance.GetGameObjectByUid(1000350).transform.position);
            Assert.Equal(350u, MapManager.Instance.GetServerCreateNpcDataByUid(1000350).id);

            Units(Unit(1000350, 350, new Vector2(5, 3)));
            // The data record updates first, and the object's transform follows it. Each is polled
            // separately because the two can change on different frames.
            Assert.True(RunUntil(() => MapManager.Instance.GetServerCreateNpcDataByUid(1000350).x == 5));
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000350).transform.position == new Vector3(5, 3, 0)));

            sc_remove_object_noti remove = new sc_remove_object_noti();
            remove.data_list.Add(1000350);
            Send(remove);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000350) == null));
            // Removal clears both the map's object and the spine that PlayerManager had registered
            // for the same server uid.
            Assert.Null(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000350));
        }

        [Fact]
        public void BeforeTheEnteringUnitsAreQueuedAnUpdateWaitsWithThemAndARemovalDropsIt()
        {
            TestTables.Add("Npc", NpcRow(350));
            PoolPrefab("npc350");
            // Turns creation off, undoing the constructor's setting for this fact only, so scene
            // units wait in the private list instead of being made.
            typeof(MapManager).GetField("_isAddWillCreate", Private).SetValue(MapManager.Instance, false);
            Connect();
            Units(Unit(1000350, 350, new Vector2(4, 2)), Unit(1000351, 350, new Vector2(5, 2)));
            sc_remove_object_noti remove = new sc_remove_object_noti();
            remove.data_list.Add(1000351);
            Send(remove);
            // Leaves half a second for any unit to be created, although with creation off none
            // should be.
            RunUntil(() => false, 0.5f);
            Assert.Null(MapManager.Instance.GetGameObjectByUid(1000350));
            // Reads the private waiting list by reflection. Only 1000350 is left in it, because
            // the removal took 1000351 out before it was ever created.
            List<unit_data_t> waiting = (List<unit_data_t>)typeof(MapManager).GetField("_enterMapWillCreateNpc", Private).GetValue(MapManager.Instance);
            Assert.Equal(new uint[] { 1000350 }, waiting.Select(u => u.uid));
        }

        [Fact]
        public void AWalkingNpcWalksTheAiPathTheServerSends()
        {
            NpcItem walker = NpcRow(351);
            // The row's moveSpeedRate is set to 1 before it is added, and the unit is then looked
            // up as a WalkInteractionSceneSpine rather than a plain InteractionSceneSpine.
            walker.moveSpeedRate = "1";
            TestTables.Add("Npc", walker);
            PoolPrefab("npc351");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Units(Unit(1000351, 351, new Vector2(4, 2)));
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<WalkInteractionSceneSpine>(1000351) != null));
            WalkInteractionSceneSpine npc = PlayerManager.Instance.GetSpineByServerUid<WalkInteractionSceneSpine>(1000351);

            sc_sync_ai_path path = new sc_sync_ai_path { uid = 1000351 };
            // The AI path starts at the unit's spawn point (4,2), so the NPC walks to (5,2) and
            // then to (5,3), where the final check waits for it.
            path.node_list.AddRange(Nodes(new Vector2(4, 2), new Vector2(5, 2), new Vector2(5, 3)));
            Send(path);
            Assert.True(RunUntil(() => npc.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk));
            Assert.True(RunUntil(() => Vector2.Distance(npc.Position, new Vector2(5, 3)) < 0.01f));
        }

        // ---------- vehicles ----------

        /// <summary>
        /// Items 500 and 501, which carry vehicles 60 and 61: each rides on ground (path type 1), may
        /// be left there, burns 2 a minute and costs nothing to mount; their models and the rider's
        /// come in bundles.
        /// </summary>
        void Vehicle()
        {
            // Each pair gives a bag item id and the vehicle row it carries. Both rows get
            // identical settings, apart from their resource names.
            foreach ((uint itemId, uint id) in new[] { (500u, 60u), (501u, 61u) })
            {
                ItemItem item = TestTables.Row<ItemItem>(itemId);
                item.carryNpcId = id;
                TestTables.Add("Item", item);
                VehicleItem vehicle = TestTables.Row<VehicleItem>(id);
                vehicle.resource = "vehicle" + id;
                vehicle.walkPathType = "1";
                vehicle.stopPathType = "1";
                // The two numbers of playerMove become the rider's local x and y on the vehicle,
                // which is checked in AnotherPlayerMounts as (0.1, 0.5, 0).
                vehicle.playerMove = "0.1,0.5";
                vehicle.consume = 2;
                vehicle.itemConsume = "0";
                TestTables.Add("Vehicle", vehicle);
            }
            // The rider's model bundle goes into the same spine folder as the two vehicle models.
            Bundles("spine", "vehicle60", "vehicle61", "Anima_Seer");
        }

        [Fact]
        public void AnotherPlayerMountsTheVehicleTheServerNamesAndGetsOffAgain()
        {
            Vehicle();
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Player other = Other(new Vector2(3, 2));

            Send(new sc_start_vehicle_noti { userid = OtherId, carry_item_id = 500 });
            // Both the riding flag and the rider object are waited for, because the rider object
            // comes from a bundle and can show up later than the flag.
            Assert.True(RunUntil(() => other.IsOnVechile && other.VechilePlayer != null));
            Assert.Equal(500u, other.NpcData.vehicleId);
            Assert.False(other.IsSeerModel);
            // The rider sits on the vehicle where the table puts it.
            Assert.Same(other.Transform, other.VechilePlayer.transform.parent);
            // Traced from the row: "0.1,0.5" gives a local position of (0.1, 0.5, 0) under the
            // player's transform.
            Assert.Equal(new Vector3(0.1f, 0.5f, 0), other.VechilePlayer.transform.localPosition);

            Send(new sc_stop_vehicle_noti { userid = OtherId });
            Assert.True(RunUntil(() => !other.IsOnVechile));
            // Dismounting resets the vehicle id in the player's data to 0 as well as clearing the
            // flag. The rider object may be destroyed a frame or more after that, so it is polled.
            Assert.Equal(0u, other.NpcData.vehicleId);
            Assert.True(RunUntil(() => other.VechilePlayer == null));

            // A player coming into view while riding is shown on its vehicle.
            sc_player_enter enter = new sc_player_enter();
            // Player 9 is announced with carry_item_id 500 in its enter data, so it mounts without
            // any start-vehicle notice of its own.
            enter.player_data_list.Add(new map_player_data_t { userid = 9, nick = "rider", x = 5, y = 2, carry_item_id = 500 });
            Send(enter);
            Assert.True(RunUntil(() => PlayerManager.Instance.GetPlayerByUserId(9) != null));
            Player rider = PlayerManager.Instance.GetPlayerByUserId(9);
            Assert.True(RunUntil(() => rider.IsOnVechile && rider.VechilePlayer != null));
        }

        [Fact]
        public void TheHeroRidesTheVehicleFromItsBagOnTheServersWordWithItsFuelShownAndGetsOffOnGround()
        {
            Vehicle();
            PoolPrefab(ConstDefine.HudConst.SEERHUD);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            grid_data_t grid = new grid_data_t();
            grid.location_type = enum_item_location_type.enum_item_location_type_normal;
            grid.index = 2;
            grid.item_id = 500;
            grid.item_count = 1;
            // The start time is the current game time, so no time has been ridden yet and the tank
            // reads full at the first tick.
            grid.begin_use_time = Util.ServerTimeModel.CurrentGameTime();
            // This grid's start time equals the server time set later in the fact, so once that
            // time is set it also has zero time ridden.
            grid_data_t full = new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 3, item_id = 501, item_count = 1, begin_use_time = 1700000000 };
            List<grid_data_t> bag = Util.MainCharacterData.PackageData.listPackbags;
            bag.Add(grid);
            // The bag is shared character data, so the finally block takes both grids out and
            // zeroes CD even when an assertion fails partway.
            try
            {
                // The player uses the vehicle in its bag; the server answers with the ride.
                VechileManager.Instance.HeroStratVehicle(hero, enum_item_location_type.enum_item_location_type_normal, 2);
                // The client only asks here. The ride begins when the notice below arrives, and
                // the index 2 in the request matches the grid's index.
                cs_start_vehicle start = Received<cs_start_vehicle>();
                Assert.NotNull(start);
                Assert.Equal(2u, start.index);
                Send(new sc_start_vehicle_noti { userid = HeroId, carry_item_id = 500 });
                // VECHILE_TIME is the timer name that the fuel bar's ticks run under. It is polled
                // together with the riding flag.
                Assert.True(RunUntil(() => hero.IsOnVechile && TimerManager.Instance.HasStartTime("VECHILE_TIME")));

                // The fuel bar over it shows a full tank at its first tick.
                Transform fuel = Util.UIMgr.GetLayerByType(UILayerType.Map).transform.Find("VehicleInfor_using");
                Assert.True(fuel.gameObject.activeSelf);
                Text left = fuel.Find("#container_consume/#slider_consume/#txt_consumenum").GetComponent<Text>();
                // Reads 100% because the grid was added with its start time equal to the current
                // game time and its consume left at 0.
                Assert.True(RunUntil(() => left.text == "100%"));

                // Standing on ground, it gets off at once and tells the server.
                VechileManager.Instance.HeroStopVehicle(hero);
                Assert.NotNull(Received<cs_stop_vehicle>());
                // Getting off stops the timer and hides the fuel bar right away, while the riding
                // flag may clear a frame later.
                Assert.False(TimerManager.Instance.HasStartTime("VECHILE_TIME"));
                Assert.False(fuel.gameObject.activeSelf);
                Assert.True(RunUntil(() => !hero.IsOnVechile));

                // A ride whose fuel ran out while the player was away ends at its first tick.
                Util.ServerTimeModel.RefreshServerTime(1700000000, 0);
                // Worked: the vehicle burns 2 a minute, so 4000 seconds use about 133, more than a
                // full 100. That leaves an empty tank and the ride ends at its first tick.
                grid.begin_use_time = 1700000000 - 4000;
                // CD is zeroed before each further start here, and again in the finally block.
                VechileManager.Instance.CD = 0;
                VechileManager.Instance.HeroStratVehicle(hero, enum_item_location_type.enum_item_location_type_normal, 2);
                Send(new sc_start_vehicle_noti { userid = HeroId, carry_item_id = 500 });
                Assert.True(RunUntil(() => hero.IsOnVechile));
                Assert.True(RunUntil(() => !hero.IsOnVechile && !TimerManager.Instance.HasStartTime("VECHILE_TIME")));

                // Another vehicle of the bag, with a full tank, rides on while its model loads: the
                // spent ride's start time is not counted for it.
                bag.Add(full);
                VechileManager.Instance.CD = 0;
                VechileManager.Instance.HeroStratVehicle(hero, enum_item_location_type.enum_item_location_type_normal, 3);
                Send(new sc_start_vehicle_noti { userid = HeroId, carry_item_id = 501 });
                Assert.True(RunUntil(() => hero.IsOnVechile && TimerManager.Instance.HasStartTime("VECHILE_TIME")));
                Assert.True(RunUntil(() => left.text == "100%"));
            }
            finally
            {
                bag.Remove(grid);
                bag.Remove(full);
                VechileManager.Instance.CD = 0;
            }
        }

        [Fact]
        public void TheHeroEnteringOnItsVehicleRidesOnWhatIsLeftOfThatVehiclesFuel()
        {
            Vehicle();
            PoolPrefab(ConstDefine.HudConst.SEERHUD);
            PoolPrefab("Player_Pools");
            Connect();
            // Fixes the server time, so that the now read on the next line and the ride's start
            // time of now - 300 are exactly 300 seconds apart.
            Util.ServerTimeModel.RefreshServerTime(1700000000, 0);
            uint now = Util.ServerTimeModel.CurrentGameTime();
            // The bag holds the vehicle, used 10 and ridden 300 since, after another item.
            grid_data_t nono = new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 0, item_id = 9001, item_count = 1, begin_use_time = 1, consume = 90 };
            grid_data_t ride = new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 4, item_id = 500, item_count = 1, begin_use_time = now - 300, consume = 10 };
            List<grid_data_t> bag = Util.MainCharacterData.PackageData.listPackbags;
            bag.Add(nono);
            bag.Add(ride);
            try
            {
                // The server brings the hero in already riding it.
                sc_player_enter enter = new sc_player_enter();
                // The hero is created by this enter message rather than by CreatePlayer, so the
                // check waits for Hero to exist as well as ride.
                enter.player_data_list.Add(new map_player_data_t { userid = HeroId, nick = "hero", hp = 10, x = 1, y = 1, speed = 100, carry_item_id = 500 });
                Send(enter);
                Assert.True(RunUntil(() => Util.PlayerMgr.Hero != null && Util.PlayerMgr.Hero.IsOnVechile && TimerManager.Instance.HasStartTime("VECHILE_TIME")));

                // Its fuel bar shows that vehicle's tank: 100 less 10 used less 300 / 30 ridden.
                Transform fuel = Util.UIMgr.GetLayerByType(UILayerType.Map).transform.Find("VehicleInfor_using");
                Text left = fuel.Find("#container_consume/#slider_consume/#txt_consumenum").GetComponent<Text>();
                // Worked: 2 a minute is 1 per 30 seconds, so 300 seconds use 10. Then 100 - 10 -
                // 10 = 80.
                Assert.True(RunUntil(() => left.text == "80%"));
            }
            finally
            {
                bag.Remove(nono);
                bag.Remove(ride);
            }
        }

        // ---------- weather, paths, tips ----------

        [Fact]
        public void TheWeatherTheServerSetsShowsTheScenesEffectForItUnderTheCamera()
        {
            // The scene file's name carries the same ids that Init receives on the next lines. Its
            // weather attribute names effect 31, the row given the fx_rain resource below.
            File.WriteAllText(Data + "Data/Scene/9_1.xml",
                "<root><scene id=\"9\" name=\"rainy\" resource=\"map9\" objectResource=\"map9_object\" weather=\"1-31:2-0\"/></root>");
            SceneManager.Instance.Init(9, 1);
            EffectItem rain = TestTables.Row<EffectItem>(31);
            rain.resource = "fx_rain";
            TestTables.Add("Effect", rain);
            Bundles("effect", "fx_rain");
            Transform camera = MapManager.Instance.CameraParent;
            // The camera's child count is taken before Connect and before any weather message, so
            // that only the effect's own child is counted below.
            int children = camera.childCount;
            Connect();

            Send(new sc_update_weather_noti { weather = (uint)ConstDefine.WeatherType.Rain });
            Assert.True(RunUntil(() => camera.childCount == children + 1));
            // The scene's weather type is recorded along with the effect object that appears under
            // the camera.
            Assert.Equal(ConstDefine.WeatherType.Rain, MapManager.Instance.SceneWeatherType);

            // Thunder has no effect of its own here: the rain's goes and none comes.
            Send(new sc_update_weather_noti { weather = (uint)ConstDefine.WeatherType.Thunder });
            Assert.True(RunUntil(() => MapManager.Instance.SceneWeatherType == ConstDefine.WeatherType.Thunder));
            // Waits for the child count to return to the starting figure, which means the rain
            // effect was removed and nothing replaced it.
            Assert.True(RunUntil(() => camera.childCount == children));
        }

        [Fact]
        public void AnOpenedPathTypeTakesTheOpenTypeAndClosedItIsItselfAgain()
        {
            Connect();
            Vector2 wall = new Vector2(15, 10);
            // The cell at (15,10) starts out as path type 2 and not walkable in map 1, which is
            // what gives the later changes something to show.
            Assert.Equal(2u, AStarUtil.AStar.Instance.PathNodeType(wall));
            Assert.False(AStarUtil.AStar.Instance.IsWalkable(wall));

            // The message names only a path type and a walkable flag, not a cell. Opening type 2
            // makes every such cell report type 0, and closing it brings type 2 back.
            Send(new sc_update_path_info_noti { data = new path_data_t { type = 2, walkable = true } });
            Assert.True(RunUntil(() => AStarUtil.AStar.Instance.PathNodeType(wall) == 0));
            Assert.True(AStarUtil.AStar.Instance.IsWalkable(wall));
            Send(new sc_update_path_info_noti { data = new path_data_t { type = 2, walkable = false } });
            Assert.True(RunUntil(() => AStarUtil.AStar.Instance.PathNodeType(wall) == 2));
            Assert.False(AStarUtil.AStar.Instance.IsWalkable(wall));
        }

        static InforTipsItem Tip(uint id, string txt, uint type)
        {
            // Starts from a test row for the id and sets the text and the display type. Type 0
            // goes to GameManager.ShowTips and type 1 to ConfirmPanelCtrl.Show, as the next fact
            // shows.
            InforTipsItem tip = TestTables.Row<InforTipsItem>(id);
            tip.txt = txt;
            tip.infromType = type;
            return tip;
        }

        [Fact]
        public void AnInfoTipShowsItsTextWithTheServersValuesAsATipOrInAWindow()
        {
            // Both rows go into the table in one Add call, so the client sees them together.
            TestTables.Add("InforTips", Tip(70, "Got #1 x#2", 0), Tip(71, "Lost #1", 1));
            Connect();
            sc_info_tips_noti tip = new sc_info_tips_noti { info_tips_id = 70 };
            // Worked: the arguments replace the placeholders in order, so "Got #1 x#2" with "Gem"
            // and "3" becomes "Got Gem x3".
            tip.info_args.AddRange(new[] { "Gem", "3" });
            Send(tip);
            // LuaCalls counts how many times the named Lua function ran, and LastArg returns the
            // text it was last given.
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 1));
            Assert.Equal("Got Gem x3", Lua<string>("return LastArg('GameManager.ShowTips')"));

            tip = new sc_info_tips_noti { info_tips_id = 71 };
            tip.info_args.Add("all");
            Send(tip);
            Assert.True(RunUntil(() => LuaCalls("ConfirmPanelCtrl.Show") == 1));
            Assert.Equal("Lost all", Lua<string>("return LastArg('ConfirmPanelCtrl.Show')"));
        }

        [Fact]
        public void AnInfoTipWithFewerValuesFillsThoseItHasAndAnUnknownOneShowsNothing()
        {
            TestTables.Add("InforTips", Tip(70, "Got #1 x#2", 0));
            Connect();
            sc_info_tips_noti tip = new sc_info_tips_noti { info_tips_id = 70 };
            tip.info_args.Add("Gem");
            Send(tip);
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 1));
            // With one argument only #1 is filled in. The #2 is left in the text as written.
            Assert.Equal("Got Gem x#2", Lua<string>("return LastArg('GameManager.ShowTips')"));

            // Row 79 was never added. After a 0.3 s wait the call count is still 1, so an unknown
            // id shows nothing and raises no error the fact can see.
            Send(new sc_info_tips_noti { info_tips_id = 79 });
            RunUntil(() => false, 0.3f);
            Assert.Equal(1, LuaCalls("GameManager.ShowTips"));
        }

        // ---------- pushing boxes ----------

        [Fact]
        public void AnotherPlayerPushesABoxAlongAndLetsGoOnTheServersWord()
        {
            TestTables.Add("Npc", NpcRow(352));
            PoolPrefab("npc352");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Player other = Other(new Vector2(3, 2));
            Units(Unit(1000352, 352, new Vector2(4, 2)));
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000352) != null));
            Transform box = MapManager.Instance.GetGameObjectByUid(1000352).transform;

            // Worked: the box starts at (4,2) and is pushed right to x 6. The pusher ends at
            // (5,2), one unit on the left side of the box it pushes.
            Send(new sc_start_push_item { userid = OtherId, uid = 1000352, direction = (uint)PushboxManager.ShouldPush.Right, x = 6, y = 2 });
            Assert.True(RunUntil(() => other.CurrBehaviorStatus == global::Data.Scene.BehaviorStatus.PushBox));
            Assert.True(RunUntil(() => box.position == new Vector3(6, 2, 0)));
            Assert.True(RunUntil(() => Vector2.Distance(other.Position, new Vector2(5, 2)) < 0.01f));
            // Only the hero's own push is kept.
            Assert.False(PushboxManager.Instance.IsPush);

            Send(new sc_stop_push_item { userid = OtherId, uid = 1000352, x = 6.5f, y = 2 });
            Assert.True(RunUntil(() => other.CurrBehaviorStatus == global::Data.Scene.BehaviorStatus.None));
            // The stop message's position is where the box ends up, here half a unit beyond the
            // push target.
            Assert.Equal(new Vector3(6.5f, 2, 0), box.position);
        }

        [Fact]
        public void TheHerosPushIsKeptFromTheServersStartUntilItsStop()
        {
            TestTables.Add("Npc", NpcRow(352));
            PoolPrefab("npc352");
            // The hero starts at (3,2), directly left of the box at (4,2), which is the side a
            // rightward push needs.
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 2)));
            Connect();
            Units(Unit(1000352, 352, new Vector2(4, 2)));
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000352) != null));

            Send(new sc_start_push_item { userid = HeroId, uid = 1000352, direction = (uint)PushboxManager.ShouldPush.Right, x = 5, y = 2 });
            Assert.True(RunUntil(() => PushboxManager.Instance.IsPush));
            Assert.Equal(global::Data.Scene.BehaviorStatus.PushBox, hero.CurrBehaviorStatus);

            Send(new sc_stop_push_item { userid = HeroId, uid = 1000352, x = 5, y = 2 });
            Assert.True(RunUntil(() => !PushboxManager.Instance.IsPush));
            Assert.Equal(global::Data.Scene.BehaviorStatus.None, hero.CurrBehaviorStatus);
        }

        // ---------- fishing ----------

        [Fact]
        public void AnotherPlayerFishesTowardsItsCastAndReelsInWhenItEnds()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Player other = Other(new Vector2(3, 2));

            // The cast point (1,2) lies at a smaller x than the player at (3,2). That is why the
            // player faces left, with a y rotation of 180, checked below.
            Send(new sc_player_start_fishing_noti { userid = OtherId, pos_x = 1, pos_y = 2 });
            Assert.True(RunUntil(() => other.CurrActionName == "fishing"));
            Assert.Equal(InteractionSceneSpine.ActionStatus.Other, other.CurrActionStatus);
            // It turns to face the cast, on its left.
            Assert.Equal(180f, other.Transform.localEulerAngles.y, 3);

            Send(new sc_player_complete_fishing_noti { userid = OtherId, result = (uint)scene_fishing_result_t.fishing_result_success });
            Assert.True(RunUntil(() => other.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await));
            // Another player's fishing never sets the client's own fishing state, even after its
            // result arrives.
            Assert.False(FishingManager.Instance.IsFishing);
        }

        [Fact]
        public void TheHerosOwnFishingNoticeIsNotPlayedAgain()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Send(new sc_player_start_fishing_noti { userid = HeroId, pos_x = 3, pos_y = 1 });
            RunUntil(() => false, 0.3f);
            // The hero's own start notice is ignored. Its current action name never becomes
            // fishing, even after 0.3 s.
            Assert.NotEqual("fishing", hero.CurrActionName);
        }
        // ---------- bombs ----------

        /// <summary>
        /// Item 600, a bomb (its row gives its fuse, reach and force), with the HUD and the map's
        /// sprites it shows.
        /// </summary>
        void BombRows()
        {
            ItemItem bomb = TestTables.Row<ItemItem>(600);
            bomb.name = "bomb";
            bomb.resource = "item600";
            // Fuse of 1 second, which reappears as the countdown slider's maxValue and lets the
            // HUD's text reach "0s".
            bomb.boomTime = "1";
            // The two numbers of boomRadius become the x and y scale of the marked ground, checked
            // as (2, 1.5, 1).
            bomb.boomRadius = "2,1.5";
            bomb.shockScreen = "0.1,0.1";
            // Force of 10, taken off the hp of each unit the blast names. Units at 10 hp or less
            // are removed, and sturdier ones are worn down.
            bomb.boomIntensity = 10;
            TestTables.Add("Item", bomb);
            Bundles("ui", "BombAlarmHud");
            // Both map pools are pooled here. The countdown's marked ground is taken from the
            // transparent one.
            PoolPrefab(MapManager.MAP_Transparent_POOL_NAME);
            PoolPrefab(MapManager.MAP_Geometry_POOL_NAME);
        }

        /// <summary>An item of the scene as the server places it, made once the client has it.</summary>
        GameObject Item(uint uid, Vector2 pos, int hp)
        {
            // Reuses Unit for the position and speed, then changes the type to item. Its id of 600
            // is the bomb row that BombRows registers.
            unit_data_t unit = Unit(uid, 600, pos);
            unit.type = enum_unit_type.unit_type_item;
            unit.hp = hp;
            Units(unit);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(uid) != null));
            return MapManager.Instance.GetGameObjectByUid(uid);
        }

        [Fact]
        public void ABombsCountdownShowsItsHudUntilTheFuseIsOut()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            // The alarm ground's sprite, in the common UI sprites.
            File.AppendAllText(Data + "res/res", "ui/commonui_asset.unity3d:\n");
            Directory.CreateDirectory(Data + "res/ui");
            File.WriteAllText(Data + "res/ui/commonui_asset.unity3d", "assets/res/ui/commonui/img_alarmGround.png");
            BombRows();
            GameObject bomb = Item(1000600, new Vector2(4, 2), 5);
            // The HUD's name is built from the bomb object's own name, so the fact finds it by the
            // same rule.
            string hud = "bomb_hud_" + bomb.name;
            // The map sprite the alarm ground will take: the next one of the transparent pool.
            GameObject area = Util.LoadObjectPoolMgr.Pop(MapManager.MAP_Transparent_POOL_NAME);
            Util.LoadObjectPoolMgr.Push(MapManager.MAP_Transparent_POOL_NAME, area);

            Send(new sc_scene_boom_noti { uid = 1000600, status = scene_boom_status_t.boom_status_time_start });
            Assert.True(RunUntil(() => GameObject.Find(hud) != null));
            GameObject countdown = GameObject.Find(hud);
            Assert.Equal(1f, countdown.transform.Find("#slider_consume").GetComponent<Slider>().maxValue);
            // The ground it will blast is marked, as wide as the bomb's reach.
            Assert.True(RunUntil(() => area.activeSelf && area.GetComponent<SpriteRenderer>().sprite != null));
            Assert.Equal(bomb.transform.position, area.transform.position);
            Assert.Equal(new Vector3(2, 1.5f, 1), area.transform.localScale);
            Assert.Equal("MapTopLayer", area.GetComponent<SpriteRenderer>().sortingLayerName);
            Assert.True(RunUntil(() => countdown.transform.Find("#txt_boomTime").GetComponent<Text>().text == "0s"));

            // At the end of the fuse the HUD goes and the marked ground goes back to its pool.
            Assert.True(RunUntil(() => GameObject.Find(hud) == null, 3));
            Assert.Null(area.GetComponent<SpriteRenderer>().sprite);
            // The same object is popped back, which shows the marked ground was returned to its
            // pool once its sprite was cleared.
            Assert.Same(area, Util.LoadObjectPoolMgr.Pop(MapManager.MAP_Transparent_POOL_NAME));
            // The countdown does not remove the bomb itself. Only a blast notice does that.
            Assert.NotNull(MapManager.Instance.GetGameObjectByUid(1000600));
        }

        [Fact]
        public void ABombGoingOffIsRemovedAndTakesTheItemsItBreaks()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            BombRows();
            // Three items: the bomb at (4,2), a sturdy item of 15 hp at (5,2) and a weak item of 5
            // hp at (5,3).
            Item(1000600, new Vector2(4, 2), 5);
            Item(1000601, new Vector2(5, 2), 15);
            Item(1000602, new Vector2(5, 3), 5);

            sc_scene_boom_noti boom = new sc_scene_boom_noti { uid = 1000600, status = scene_boom_status_t.boom_status_bomb };
            // 1000699 is a unit this client does not have; the ones after it are still hit.
            boom.uids.AddRange(new uint[] { 1000601, 1000699, 1000602 });
            Send(boom);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000600) == null));
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000602) == null));
            // The sturdier one is only worn down.
            Assert.NotNull(MapManager.Instance.GetGameObjectByUid(1000601));
            // Worked: 15 hp less the force of 10 leaves 5. The 5 hp item at 1000602 drops to zero
            // and is removed.
            Assert.Equal(5, MapManager.Instance.GetServerCreateNpcDataByUid(1000601).hp);
        }

        [Fact]
        public void BombNoticesBeforeTheirBombIsMadeWaitForItAndAllPlayOnceItIs()
        {
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            // Both notices are sent before the rows or any unit exist, so neither can play yet.
            Send(new sc_scene_boom_noti { uid = 1000600, status = scene_boom_status_t.boom_status_time_start });
            sc_scene_boom_noti boom = new sc_scene_boom_noti { uid = 1000600, status = scene_boom_status_t.boom_status_bomb };
            boom.uids.Add(1000602);
            Send(boom);
            BombRows();
            Item(1000602, new Vector2(5, 3), 5);
            RunUntil(() => false, 0.3f);
            // After 0.3 s the target is still on the map, so the waiting blast has not acted on it
            // without its bomb.
            Assert.NotNull(MapManager.Instance.GetGameObjectByUid(1000602));

            // Once the bomb is made its countdown and then its blast play: the blast breaks the
            // rock.
            Item(1000600, new Vector2(4, 2), 5);
            // Making the bomb lets the countdown and the blast that were waiting play in the order
            // they arrived, and the blast removes 1000602.
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000602) == null));
        }
    }
}
