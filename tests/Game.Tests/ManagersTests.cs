using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ConstDefine;
using DataManager;
using Manager;
using Models;
using Network;
using Network.Command;
using onlineproto;
using ProtoBuf;
using ResourceLoad;
using UnityEngine;
using UI;
using UI.Guide;
using UnityEngine.EventSystems;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The managers' jobs, each from its real caller: a server message written to the client's
    /// socket and dispatched by the network layer to its handler, a Lua call through the class's
    /// wrap, or the frame loop with GameStart's per-frame update. Every test works on a temp copy
    /// of the shipped StreamingAssets (tables, XML, the map files, the bundles), with the scene
    /// objects the game finds by name and the game's shipped Lua scripts, whose functions record
    /// their calls.
    /// </summary>
    public class ManagersTests : TestWorld
    {
        public ManagersTests()
        {
            InGame();
        }

        // ---------- entering the game ----------

        /// <summary>
        /// The server's enter reply for the hero, filled in by the test.
        /// </summary>
        void EnterServer(Action<sc_enter_srv> fill)
        {
            sc_enter_srv enter = new sc_enter_srv { base_info = new base_info_t { nick = "hero", head = new head_data_t { head = 1 } }, server_time = 1700000000 };
            Util.MainCharacterData.charid = HeroId;
            Util.MainCharacterData.name = null;
            fill(enter);
            Send(enter);
            Assert.True(RunUntil(() => Util.MainCharacterData.name == "hero"));
        }

        [Fact]
        public void EnteringTheServerFillsThePlayerModelAndClockAndAnAwardIsClaimedForTheOnlineTime()
        {
            EnterServer(e =>
            {
                e.base_info.diamond = 30;
                e.base_info.gold = 500;
                e.base_info.follow_nono = 1;
                e.attr_list.Add(new attr_data_t { attr_id = 102240, attr_value = 600 });
                e.attr_list.Add(new attr_data_t { attr_id = 102235, attr_value = 1700000000 - 100 });
                e.token = 77;
                e.bit_list.Add(new bit_data_t { bit_no = 5, bit_value = true });
            });
            Assert.Equal(77ul, Util.MainCharacterData.token);
            Assert.Equal(500u, Util.MainCharacterData.beans);
            Assert.Equal(30u, Util.MainCharacterData.diamonds);
            Assert.Equal(1u, Util.MainCharacterData.headData.head);
            Assert.True(BitManager.Instance.GetBitValueByNo(5));
            Assert.InRange(Util.ServerTimeModel.CurrentGameTime(), 1700000000u, 1700000001u);
            Assert.Equal(1, LuaCalls("MapManager.EnterGame"));
            // Online time is the stored 600 s plus the 100 s since the login attribute, counted
            // again every 5 s; the welfare panel claims an award and refreshes on the answer.
            Assert.True(TimerManager.Instance.HasStartTime("CHECK_ONLINE_TIME"));
            Assert.InRange(Lua<int>("return Manager.WelfareManager.Instance:GetOnline()"), 700, 701);
            Lua("Manager.WelfareManager.Instance:GetWelfareAward(2, 1)");
            cs_get_welfare_award award = Received<cs_get_welfare_award>();
            Assert.Equal(new[] { 2u, 1u }, new[] { award.welfare_id, award.sub_task_id });
            Send(new sc_get_welfare_award());
            Assert.True(RunUntil(() => LuaCalls("MainPetWelfareCtrl.Refresh") == 1));
        }
    
        // ---------- maps ----------

        static map_player_data_t PlayerData(uint userid, string nick, float x, float y)
        {
            return new map_player_data_t { userid = userid, nick = nick, x = x, y = y, hp = 100, speed = 200 };
        }

        /// <summary>
        /// The server's swap to map 1 (scene 1 of the main city), with the scene's npc and item
        /// and the hero and one other player in it, until the map has finished loading.
        /// </summary>
        void EnterMap1(bool mainPanelUp = true)
        {
            LoadResources();
            sc_swap_scene swap = new sc_swap_scene { raid_id = 9999, map_id = 1, scene_id = 1 };
            swap.unit_data_list.Add(new unit_data_t { uid = 1005001, id = 2, type = enum_unit_type.unit_type_npc, phase_id = 1, group_id = 1, object_id = 1, x = 6, y = 2 });
            swap.unit_data_list.Add(new unit_data_t { uid = 1005002, id = 100001, type = enum_unit_type.unit_type_item, phase_id = 1, group_id = 2, object_id = 1, x = 8, y = 2 });
            swap.player_data_list.Add(PlayerData(HeroId, "hero", 3, 3));
            swap.player_data_list.Add(PlayerData(8, "other", 5, 3));
            // The game's Lua shows the main panel once in the game; the map waits for it.
            if (!mainPanelUp)
            {
                AppConst.MAINPANEL_COMPLETE = false;
                Send(swap);
                return;
            }
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            Send(swap);
            // Loaded, the client tells the server.
            Assert.NotNull(Received<cs_finish_load_resource>(20));
            Assert.Equal(MapManager.CurrEnterState.ResourceComplte, MapManager.Instance.EnterState);
        }

        [Fact]
        public void ASwappedSceneLoadsTheShippedMapAndPlacesItsUnitsAndPlayers()
        {
            // Lua asks for the main city's map 1; a second ask for the same raid is dropped.
            Lua("Manager.MapManager.Instance:ChangeMap(9999, 0, 0, 1, 1) Manager.MapManager.Instance:ChangeMap(9999, 0, 0, 1, 1)");
            cs_swap_scene ask = Received<cs_swap_scene>();
            Assert.Equal(new[] { 9999u, 1u, 1u }, new[] { ask.raid_id, ask.map_id, ask.scene_id });
            Assert.Null(Received<cs_swap_scene>(0.3f));
            EnterMap1();
            Assert.Equal(1u, MapManager.Instance.MapId);
            Assert.Equal(MapManager.MapType.MainCity, MapManager.Instance.CurrMapType);
            Assert.Equal(new Vector3(3, 3, 0), Util.PlayerMgr.Hero.Transform.position);
            Assert.Equal("other", Util.PlayerMgr.GetPlayerByUserId(8).NpcData.name);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005001) != null && MapManager.Instance.GetGameObjectByUid(1005002) != null));
            Assert.Equal(new Vector3(6, 2, 0), MapManager.Instance.GetGameObjectByUid(1005001).transform.position);
            // The map's three sprites are placed from its map file.
            Assert.NotNull(MapManager.Instance.MapParent.Find("map1_ground"));
            Assert.NotNull(MapManager.Instance.MapParent.Find("map1_cloud"));
            Assert.False(AStarUtil.AStar.Instance.IsWalkable(new Vector2(15, 10)));

            // A swap that brings no units loads as well.
            sc_swap_scene empty = new sc_swap_scene { raid_id = 9999, map_id = 1, scene_id = 1 };
            empty.player_data_list.Add(PlayerData(HeroId, "hero", 3, 3));
            Send(empty);
            Assert.NotNull(Received<cs_finish_load_resource>(20));
        }

        [Fact]
        public void TheHeroWalksTheAStarPathRoundTheWallThatLuaAsksForAndAnUnreachableSpotSendsNothing()
        {
            EnterMap1();
            Lua("arrived = false Manager.PlayerManager.Instance:SearchRoadForLua(2, { x = 5.6, y = 1.6 }, function() arrived = true end)");

            // The path goes from the hero's cell under the wall (column 15 is closed from row 4
            // up, 0.32 units a cell) and ends on the asked point.
            cs_walk_by_path path = Received<cs_walk_by_path>();
            Assert.NotNull(path);
            Assert.Equal(new Vector2(3, 3), new Vector2(path.node_list[0].x, path.node_list[0].y));
            Assert.Equal(new Vector2(5.6f, 1.6f), new Vector2(path.node_list[^1].x, path.node_list[^1].y));
            Assert.Contains(path.node_list, n => n.x >= 4.8f && n.x < 5.12f && n.y < 1.28f);
            Assert.DoesNotContain(path.node_list, n => n.x >= 4.8f && n.x < 5.12f && n.y >= 1.28f);
            Assert.True(RunUntil(() => Lua<bool>("return arrived")));
            Vector2 end = Util.PlayerMgr.Hero.Position;
            // (A walk ends within the game's arrival distance, 0.01, of its last point.)
            Assert.True(Vector2.Distance(new Vector2(5.6f, 1.6f), end) < 0.01f);

            // A point inside the wall has no path: the hero stays and nothing is sent.
            Util.PlayerMgr.SearchRoad(SearchPathClickType.Ground, new Vector2(4.9f, 4f));
            Assert.Null(Received<cs_walk_by_path>(0.5f));
            Assert.Equal(end, Util.PlayerMgr.Hero.Position);
        }

        [Fact]
        public void TheJumpButtonJumpsInPlaceOrAlongTheWalkAndTheLandingIsSent()
        {
            EnterMap1();
            // The main panel's jump button, bound by its Lua.
            Transform button = Util.UIMgr.GetLayerByType(UILayerType.Common).transform.Find("MainPanel/@btn_jump");

            // Standing, the hero jumps in place; no walk is sent until the jump is over.
            Press(button);
            cs_start_jump jump = Received<cs_start_jump>();
            Assert.Equal(2u, jump.type);
            Assert.Equal(3f, jump.pos_x);
            Util.PlayerMgr.SearchRoad(SearchPathClickType.Ground, new Vector2(3, 1));
            Assert.Null(Received<cs_walk_by_path>(0.3f));
            Assert.True(RunUntil(() => !Util.PlayerMgr.JumpBorn));

            // Walking to a point tapped, the hero jumps 1 unit on towards it and the landing is sent.
            Tap(new Vector2(3, 1));
            Assert.NotNull(Received<cs_walk_by_path>());
            Press(button);
            jump = Received<cs_start_jump>();
            Assert.Equal(1u, jump.type);
            Assert.Equal(-1f, jump.rotate_y, 2);
            cs_player_move landing = Received<cs_player_move>();
            Assert.Equal(player_move_reason_t.player_move_reason_jump, landing.reason);
            Assert.InRange(landing.y, jump.pos_y - 1.01f, jump.pos_y - 0.99f);
            Assert.False(Util.PlayerMgr.JumpBorn);
        }

        /// <summary>
        /// A player walks and idles with the actions that the shipped MapPath row names: in map 1
        /// the row of the grid under him, at home the home's own row (20001), which a player
        /// entering the home takes.
        /// </summary>
        [Fact]
        public void PlayersWalkAndIdleWithTheActionsOfTheirMapPathRowInMap1AndAtHome()
        {
            EnterMap1();
            SceneUtil.Player hero = Util.PlayerMgr.Hero;
            Tap(new Vector2(4, 2));
            Assert.True(RunUntil(() => hero.CurrActionName == "walk"));
            Assert.True(RunUntil(() => hero.CurrActionName == "await"));
            Assert.True(Vector2.Distance(new Vector2(4, 2), hero.Position) < 0.01f);

            // At home the hero keeps what he took; one entering the home (a visitor) has only the
            // home's row to take it from.
            FrameLoop.Run(2);
            HomeFromMap1();
            Tap(new Vector2(2, -2));
            Assert.True(RunUntil(() => hero.CurrActionName == "walk"));
            Assert.True(RunUntil(() => hero.CurrActionName == "await"));
            Assert.True(Vector2.Distance(new Vector2(2, -2), hero.Position) < 0.01f);
            sc_player_enter visitor = new sc_player_enter();
            visitor.player_data_list.Add(PlayerData(8, "visitor", 1, -2));
            Send(visitor);
            Assert.True(RunUntil(() => Util.PlayerMgr.GetPlayerByUserId(8)?.CurrActionName == "await"));
        }

        // ---------- home ----------

        // The shipped wooden chair: device 1, item 40100.
        const uint ChairDevice = 1;
        const uint ChairItem = 40100;

        /// <summary>
        /// The hero goes home from map 1 as the home button does; the server answers with the
        /// home scene and the home (room 0 open, a chair in it), and the home loads.
        /// </summary>
        void GoHome(params fitment_info_t[] fitments)
        {
            EnterMap1();
            FrameLoop.Run(2);
            HomeFromMap1(fitments);
        }

        void HomeFromMap1(params fitment_info_t[] fitments)
        {
            Lua("Manager.PlayerManager.Instance:HeroToHome()");
            Assert.Equal(HeroId, Received<cs_switch_home>().hostid);
            Send(new sc_swap_scene { raid_id = 10000 });
            Assert.True(RunUntil(() => MapManager.Instance.CurrMapType == MapManager.MapType.Home));

            sc_switch_home home = new sc_switch_home { hostid = HeroId, room_open_state = 1, x = 0, y = -2 };
            home.fitment_list.AddRange(fitments);
            Send(home);
            // Lua's HomeManager.LoadHomeNeedAss names the atlases to load and calls StartLoadAss back.
            Assert.True(RunUntil(() => Util.HomeMgr.IsLoadingComplete));
        }

        static fitment_info_t Chair(uint index, float x)
        {
            return new fitment_info_t { device_id = ChairDevice, item_id = ChairItem, index = index, x = x, y = -1.15f, room_no = 0 };
        }

        /// <summary>
        /// A finger pressed on a furniture object, held a frame, moved to a world point and
        /// lifted: the ground under the UI hands the press on to the object's listener a frame
        /// later, the home operation reads the pointer each frame.
        /// </summary>
        static void Drag(Transform furniture, Vector2 to)
        {
            Vector2 at = Camera.main.WorldToScreenPoint(furniture.position);
            Pointer(at, true, true, false);
            Pointer(at, true, false, false);
            at = Camera.main.WorldToScreenPoint(to);
            Pointer(at, true, false, false);
            Pointer(at, false, false, true);
        }

        [Fact]
        public void TheHomeLoadsItsRoomsAndFurnitureAndANewPieceIsPlacedMovedAndSaved()
        {
            GoHome(Chair(11, -2));
            HomeManager home = Util.HomeMgr;
            Assert.True(home.Rooms[0].IsUnlock);
            Assert.False(home.Rooms[1].IsUnlock);
            Assert.Equal(new Vector3(-2, -1.15f, 0), home.FurnitureItems[0].ItemTransform.position);
            Assert.NotNull(Received<cs_get_home_device_state>());
            Assert.Equal(new Vector2(0, -2), Util.PlayerMgr.Hero.Position);

            // The decorating panel's Lua enters the preview and takes a chair from the package.
            Util.MainCharacterData.PackageData.listPackbags.Add(new grid_data_t { index = 21, item_id = ChairItem, item_count = 1 });
            Lua("local h = Manager.HomeManager.Instance h:EnterOrExitPreview(true) h:PreCreatFur(DataManager.TableManager.GetInstance():GetDeviceDataByKey(1))");
            Home.FurnitureData piece = home.PrecreationFur;

            Drag(piece.ItemTransform, new Vector2(2, 0));
            // Dropped, it sits on the room's floor line.
            Assert.Equal(2f, piece.ItemTransform.position.x, 3);
            Assert.Equal(-1.15f, piece.ItemTransform.position.y, 3);
            Assert.True(Lua<bool>("return Manager.HomeManager.Instance:PreviewPanelConfirmClick()"));
            cs_home_fitment_change saved = Received<cs_home_fitment_change>();
            Assert.Equal(21u, saved.fitment_chg[0].index);
            Assert.Equal(2f, saved.fitment_chg[0].x, 3);
            Assert.Equal(0u, saved.fitment_chg[0].room_no);

            // The old chair is moved along the floor and the move is saved.
            Drag(home.FurnitureItems[0].ItemTransform, new Vector2(-3, 0));
            Assert.True(Lua<bool>("return Manager.HomeManager.Instance:PreviewPanelConfirmClick()"));
            saved = Received<cs_home_fitment_change>();
            Assert.Single(saved.fitment_chg);
            Assert.Equal(11u, saved.fitment_chg[0].index);
            Assert.Equal(-3f, saved.fitment_chg[0].x, 3);

            // A spot the new chair takes (its art made a unit wide) is refused: the old chair
            // goes back where it was and the confirm is turned down with nothing sent.
            piece.ItemTransform.GetComponent<SpriteRenderer>().sprite = Sprite.Create(new Texture2D(100, 100), new Rect(0, 0, 100, 100), new Vector2(0.5f, 0.5f));
            Drag(home.FurnitureItems[0].ItemTransform, new Vector2(2.3f, 0));
            Assert.Equal(-3f, home.FurnitureItems[0].ItemTransform.position.x, 3);
            Assert.False(Lua<bool>("return Manager.HomeManager.Instance:PreviewPanelConfirmClick()"));
            Assert.Null(Received<cs_home_fitment_change>(0.3f));
        }

        [Fact]
        public void ALockedRoomIsBoughtWithItsMaterialsAndOpensOnTheServersExchange()
        {
            // Room 1 costs a capsule (exchange 10001); the hero has one.
            Util.MainCharacterData.PackageData.listPackbags.Add(new grid_data_t { index = 30, item_id = 100001, item_count = 1 });
            GoHome();
            HomeManager home = Util.HomeMgr;
            Assert.False(home.Rooms[1].IsUnlock);

            // The player drags the view from room 0 towards room 1 and taps its lock, held a
            // frame (the ground hands a press on a frame later): the repair panel is asked,
            // whose confirm buys the room.
            Pointer(new Vector2(1100, 320), true, true, false);
            Pointer(new Vector2(300, 320), true, false, false);
            Pointer(new Vector2(300, 320), false, false, true);
            Vector2 roomLock = Camera.main.WorldToScreenPoint(home.Rooms[1].RoomLock.transform.position);
            Pointer(roomLock, true, true, false);
            Pointer(roomLock, true, false, false);
            Pointer(roomLock, false, false, true);
            Assert.Equal(1, LuaCalls("ConfirmRepairPanelCtrl.Show"));
            Press("ConfirmRepairPanel", "@btn_yes");
            Assert.Equal(10001u, Received<cs_exchange>().exchange_id);
            Send(new sc_exchange { exchange_id = 10001 });
            Assert.True(RunUntil(() => home.Rooms[1].IsUnlock));
            Assert.Contains(1, home.AlreadyOpenRoomIndex);
            Assert.False(home.Rooms[1].RoomLock.activeSelf);
        }

        // ---------- pets ----------

        [Fact]
        public void PetRunDataSkinsAndFavouritesFollowTheServerAndTheLuaPanels()
        {
            EnterServer(e =>
            {
                e.pet_data_list.Add(new pet_data_t { petid = 1, catch_time = 501 });
                e.skin_list.Add(new pet_skin_data_t { skin_id = 7 });
                e.attr_list.Add(new attr_data_t { attr_id = 132, attr_value = 500 });
            });
            Assert.True(Util.PetMgr.HasSkinById(7));

            // The treadmill: its pets come with the machine, a moved pet takes its slot, a
            // dropped one leaves it.
            sc_init_run_machine machine = new sc_init_run_machine { base_data = new run_machine_base_data_t { userid = HeroId, device_uid = 99 } };
            machine.pet_data_list.Add(new run_machine_data_t { userid = HeroId, device_uid = 99, idx = 0, pet_id = 1, catch_time = 501 });
            Send(machine);
            Send(new sc_update_run_machine_pet_position { data = new run_machine_data_t { userid = HeroId, device_uid = 99, idx = 1, pet_id = 1, catch_time = 500 } });
            Send(new sc_run_machine_drop_pet { userid = HeroId, device_uid = 99, idx = 0 });
            Assert.True(RunUntil(() => LuaCalls("TreadmillPanelCtrl.Refresh") == 3));
            Assert.Equal(new uint[] { 1 }, Util.PetMgr.GetPetRunData(HeroId, 99).ConvertAll(p => p.idx));
            Assert.Equal(500u, Util.PetMgr.GetPetRunData(HeroId, 99)[0].catch_time);

            // Skins: a new one with a tip opens the skin panel, a deleted one is gone, putting one
            // on asks the server.
            Send(new sc_obtain_pet_skin_noti { skin = new pet_skin_data_t { skin_id = 8 }, reason = sync_pet_skin_reason_t.SYNC_PET_SKIN_REASON_ADD_TIPS });
            Send(new sc_delete_pet_skin_noti { skin_id = 7 });
            Assert.True(RunUntil(() => LuaCalls("PetInfoPanelCtrl.resetPet") == 1));
            Assert.True(Util.PetMgr.HasSkinById(8));
            Assert.False(Util.PetMgr.HasSkinById(7));
            Assert.Equal(8, Lua<int>("return LastArg('PetSkinGetPanelCtrl.AddGetPetSkinPanel')"));
            Lua("Manager.PetManager.Instance:PutOnPetSkin(501, 8)");
            cs_put_on_pet_skin skin = Received<cs_put_on_pet_skin>();
            Assert.Equal(new[] { 501u, 8u }, new[] { skin.catch_time, skin.skin_id });

            // Favourites: slot 0 holds pet 500; asking for slot 3 fills the first free slot.
            Lua("Manager.PetManager.Instance:UpdateFaorite(3, 501)");
            Assert.Equal(new uint[] { 500, 501 }, Received<cs_set_favorite_pets>().catch_time_list);
        }

        // ---------- nono ----------

        [Fact]
        public void TheNonoFollowsOnRequestChipsComeAndGoAndSuperNonoLastsUntilItsTime()
        {
            EnterServer(e =>
            {
                e.item_info.Add(new grid_data_t { index = 12, item_id = 9001, item_count = 1 });
                e.attr_list.Add(new attr_data_t { attr_id = 120045, attr_value = 3 });
            });
            EnterMap1();

            // The main panel's nono button asks for the packed nono; a second press before the
            // server answers only tells the player to wait.
            Lua("NoNoManager.Instance:RandomSetNono()");
            cs_set_follow_nono_status follow = Received<cs_set_follow_nono_status>();
            Assert.Equal(set_follow_nono_status_t.NONO_STATUS_SHOW, follow.op_type);
            Assert.Equal(12u, follow.nono_item_index);
            Lua("NoNoManager.Instance:RandomSetNono()");
            Assert.Null(Received<cs_set_follow_nono_status>(0.3f));
            Send(new sc_inform_follow_nono_change { userid = HeroId, follow_nono = 9001 });
            Assert.True(RunUntil(() => NoNoManager.Instance.IsHeroNonoFollow() == 9001));
            Assert.False(NoNoManager.Instance.NonoCanUpdate);
            Assert.True(RunUntil(() => Util.PlayerMgr.Hero.NonoFollow.Transform != null));

            // A chip comes with a tip naming it, is put in the slot Lua asks for and goes.
            Send(new sc_update_enhance_chip_info { chip_info = new enhance_chip_info_t { uid = 31, loc = 0, id = 100001 } });
            Assert.True(RunUntil(() => NoNoManager.Instance.GetChipByLoc(0) != null));
            Assert.Equal("获得精灵胶囊", Lua<string>("return LastArg('GameManager.ShowTips')"));
            Lua("NoNoManager.Instance:PutChip(2, 31)");
            cs_use_enhance_chip use = Received<cs_use_enhance_chip>();
            Assert.Equal(new[] { 2u, 31u }, new[] { use.loc, use.uid });
            Send(new sc_delete_enhance_chip { chip_info = new enhance_chip_info_t { uid = 31 } });
            Assert.True(RunUntil(() => NoNoManager.Instance.GetChipByLoc(0) == null));

            // In the main city the star energy is the whole count the server keeps.
            Assert.Equal(3, Lua<int>("return NoNoManager.Instance:GetStarEnergy()"));

            // Super nono holds until the end time the server sets, by the server's clock.
            uint end = Util.ServerTimeModel.CurrentGameTime() + 2;
            sc_sync_attr sync = new sc_sync_attr();
            sync.attr_list.Add(new attr_data_t { attr_id = 120056, attr_value = end });
            Send(sync);
            Assert.True(RunUntil(() => NoNoManager.Instance.IsSuperNonoActivation()));
            Assert.InRange(Lua<int>("return NoNoManager.Instance:SuperNonoActivationTime()"), 1, 2);
            Assert.True(RunUntil(() => !NoNoManager.Instance.IsSuperNonoActivation(), 4));
            Assert.Equal(0, Lua<int>("return NoNoManager.Instance:SuperNonoActivationTime()"));
            Assert.True(NoNoManager.Instance.PreferSuperNonoActivation());
        }

        // ---------- suits and heads ----------

        static SuitItem Suit(uint id, string items, string look)
        {
            SuitItem suit = TestTables.Row<SuitItem>();
            suit.id = id;
            suit.ItemID = items;
            suit.suitbody = "body";
            suit.suitarm = "RPalm";
            suit.suitleg = "Rfoot";
            suit.suitback = "Bdecoration";
            suit.head = suit.RPalm = suit.Rfoot = suit.Bdecoration = look;
            return suit;
        }

        /// <summary>
        /// Whether a slot of the skeleton shows the attachment (the blank skeleton hands back
        /// the shown attachment itself, any other one anew).
        /// </summary>
        static bool Shows(Spine.Skeleton skeleton, string slot, string attachment)
        {
            int index = skeleton.FindSlotIndex(slot);
            return ReferenceEquals(skeleton.GetAttachment(index, attachment), skeleton.GetAttachment(index, attachment));
        }

        [Fact]
        public void ASuitIsPutOnFromThePackageAndAHeadIsGainedAndWorn()
        {
            // The default look (suit 0) and suit 2 of four items, one a part.
            TestTables.Set("Suit", Suit(0, "0", "0"), Suit(2, "41001,41002,41003,41004", "suit2"));
            List<ItemItem> parts = new List<ItemItem>();
            for (uint i = 1; i <= 4; i++)
            {
                ItemItem part = TestTables.Row<ItemItem>();
                part.id = 41000 + i;
                part.type = 9;
                part.subType = i;
                parts.Add(part);
            }
            TestTables.Add("Item", parts.ToArray());
            EnterServer(e =>
            {
                for (uint i = 1; i <= 4; i++)
                {
                    e.item_info.Add(new grid_data_t { index = 20 + i, item_id = 41000 + i, item_count = 1 });
                }
            });
            EnterMap1();
            Assert.True(RunUntil(() => Util.PlayerMgr.Hero.IsLoadedSpineComplete));

            // The suit panel's Lua wears the four parts; the server's answer dresses the hero.
            Lua("Manager.SuitManager.Instance:EquipSuit(41001, 41002, 41003, 41004)");
            Assert.Equal(new uint[] { 23, 24, 22, 21 }, Received<cs_equip_item>().item_index_list);
            sc_equip_item worn = new sc_equip_item { userid = HeroId };
            worn.item_id_list.AddRange(new uint[] { 41001, 41002, 41003, 41004 });
            Send(worn);
            Assert.True(RunUntil(() => Shows(Util.PlayerMgr.Hero.SkeletonAnimation.Skeleton, "body", "suit2")));
            Spine.Skeleton skeleton = Util.PlayerMgr.Hero.SkeletonAnimation.Skeleton;
            Assert.True(Shows(skeleton, "RPalm", "suit2") && Shows(skeleton, "Rfoot", "suit2") && Shows(skeleton, "Bdecoration", "suit2"));
            Assert.True(Util.SuitMgr.IsOnSuit(2));
            // Taking everything off goes back to the default look.
            Send(new sc_equip_item { userid = HeroId });
            Assert.True(RunUntil(() => !Shows(skeleton, "body", "suit2")));
            Assert.False(Util.SuitMgr.IsOnSuit(2));

            // A head is gained, asked for and worn; the head listeners of the panels hear it.
            Lua("heads = 0 Manager.HeadManager.Instance:AddBitListerLua(function() heads = heads + 1 end)");
            try
            {
                Send(new sc_add_head_noti { head = new head_data_t { head = 2 } });
                Assert.True(RunUntil(() => HeadManager.Instance.GetHead(2) == 2));
                Lua("Manager.HeadManager.Instance:ChangeHead(2)");
                Assert.Equal(2u, Received<cs_change_head>().head.head);
                Send(new sc_change_head { head = new head_data_t { head = 2 } });
                Assert.True(RunUntil(() => Lua<int>("return heads") == 1));
                Assert.Equal(2u, Util.MainCharacterData.headData.head);
                Assert.Equal("已获得头像：海盗头", Lua<string>("return LastArg('GameManager.ShowTips')"));
            }
            finally
            {
                HeadManager.Instance.RemoveAllBitListerLua();
            }
        }

        // ---------- bits and red dots ----------

        [Fact]
        public void ABitChangeReachesItsListenersAndTheListenersOfEveryBit()
        {
            int heard = 0;
            Action onFive = () => heard++;
            EnterServer(e => e.bit_list.Add(new bit_data_t { bit_no = 5 }));
            // The bits came with the enter reply, so none are asked for again.
            Assert.Null(Received<cs_sync_bit>(0.3f));
            Lua("any, five = 0, 0 onFive = function() five = five + 1 end "
                + "Manager.BitManager.Instance:AddBitListerLua(0, function() any = any + 1 end) Manager.BitManager.Instance:AddBitListerLua(5, onFive)");
            BitManager.Instance.AddBitListerC(5, onFive);
            try
            {
                Send(new sc_set_bit { bit = new bit_data_t { bit_no = 5, bit_value = true } });
                Send(new sc_set_bit { bit = new bit_data_t { bit_no = 6, bit_value = true } });
                Assert.True(RunUntil(() => Lua<int>("return any") == 2));
                Assert.Equal(1, Lua<int>("return five"));
                Assert.Equal(1, heard);
                Assert.True(BitManager.Instance.GetBitValueByNo(5) && BitManager.Instance.GetBitValueByNo(6));

                // A listener taken off hears no more.
                Lua("Manager.BitManager.Instance:RemoveBitListerLua(5, onFive)");
                Send(new sc_set_bit { bit = new bit_data_t { bit_no = 5, bit_value = false } });
                Assert.True(RunUntil(() => Lua<int>("return any") == 3));
                Assert.Equal(1, Lua<int>("return five"));
                Assert.Equal(2, heard);
                Assert.False(BitManager.Instance.GetBitValueByNo(5));
            }
            finally
            {
                BitManager.Instance.RemoveAllBitListerLua();
                BitManager.Instance.RemoveAllBitListerC();
            }
        }

        [Fact]
        public void TheNonoLevelThatUnlocksAMadeItemMarksItsButtonOnce()
        {
            // Item 40100 can be made once the nono reaches level 3 (exchange 1).
            EnterServer(e => e.attr_list.Add(new attr_data_t { attr_id = 92, attr_value = 3 }));

            // The nono's level-up ends with the star energy the server syncs.
            sc_sync_attr sync = new sc_sync_attr();
            sync.attr_list.Add(new attr_data_t { attr_id = 120045, attr_value = 1 });
            Send(sync);
            Assert.True(RunUntil(() => LuaCalls("MainPanelCtrl.SetMainBtnRedPoint") == 1));
            Assert.Equal("@btn_make", Lua<string>("return LastArg('MainPanelCtrl.SetMainBtnRedPoint')"));
            // The item's new mark shows once.
            Assert.True(RedPointManager.Instance.AccordingtoIdIsShow(40100));
            Assert.False(RedPointManager.Instance.AccordingtoIdIsShow(40100));
            Send(sync);
            Assert.True(RunUntil(() => LuaCalls("MainPanelCtrl.JudgeJunXianAward") == 2));
            Assert.Equal(1, LuaCalls("MainPanelCtrl.SetMainBtnRedPoint"));
        }

        // ---------- guide ----------

        static void Tap(GameObject target, Vector2 screen)
        {
            PointerEventData tap = new PointerEventData(EventSystem.current) { pressPosition = screen, position = screen };
            target.GetComponent<EventListener>().OnPointerClick(tap);
        }

        [Fact]
        public void AGuidePointsAtItsButtonPassesTheTapOnAndEndsAfterItsTextStep()
        {
            LoadResources();
            GuideManager.Instance.InitGuide();
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            Assert.True(RunUntil(() => GameObject.Find("MainPanel") != null));
            int bagClicks = 0;
            GameObject bag = GameObject.Find("MainPanel").transform.Find("#btn_bag").gameObject;
            bag.AddComponent<UnityEngine.UI.Button>().onClick.AddListener(() => bagClicks++);

            // The task guide's quest is not done: it ends at once, and its callback runs.
            Lua("ended = 0 Manager.GuideManager.Instance:ExecuteGuide(2, function() ended = ended + 1 end)");
            Assert.Equal(1, Lua<int>("return ended"));
            Assert.False(Util.UIMgr.IsPanelShow("GuideMaskPanelCtrl"));

            // The bag guide: the mask points at the bag button; a tap on it reaches the button.
            GuideMaskPanelCtrl mask = UICtrlManager.Instance.GetCtrlByType<GuideMaskPanelCtrl>("GuideMaskPanelCtrl");
            Lua("Manager.GuideManager.Instance:ExecuteGuide(1, function() ended = ended + 1 end)");
            Assert.True(RunUntil(() => mask.m_guideViewObj != null && mask.m_guideViewObj.GetComponent<EventListener>() != null
                && mask.m_guideViewObj.GetComponent<EventListener>().onClickData != null));
            Assert.Equal(1, GuideManager.Instance.m_stepIndex);
            Assert.True(mask.panelView.m_guidearrow.gameObject.activeSelf);
            Tap(mask.m_guideViewObj, RectTransformUtility.WorldToScreenPoint(GameObject.Find("GameFacade/UICamera").GetComponent<Camera>(), bag.transform.position));
            Assert.Equal(1, bagClicks);

            // The text step: a tap anywhere calls its panel's Lua and ends the guide.
            Assert.Equal(2u, GuideManager.Instance.m_currStep.id);
            Tap(mask.m_guideViewObj, Vector2.zero);
            Assert.Equal(1, LuaCalls("PackbagPanelCtrl.OnGuideRead"));
            Assert.Equal(2, Lua<int>("return ended"));
            Assert.Null(GuideManager.Instance.currGuide);
        }

        // ---------- sound ----------

        [Fact]
        public void AButtonPlaysItsSoundFromAudioSoundXmlAndTheSceneBgmLoopsUntilFadedOut()
        {
            EnterMap1();
            Nanager.AudioManager audio = Util.AudioMgr;
            audio.InitParent();

            // A Lua panel binds its button; the click plays the sound AudioSound.xml gives its
            // path, once, on the effect source.
            GameObject panel = new GameObject("ChangePetPanel");
            GameObject confirm = new GameObject("#btn_confirm", typeof(RectTransform), typeof(UnityEngine.UI.Button));
            confirm.transform.SetParent(panel.transform);
            global::UI.Base.LuaPanelBase panelBase = panel.AddComponent<global::UI.Base.LuaPanelBase>();
            panelBase.Init("ChangePetPanelCtrl");
            Lua("confirms = 0 ChangePetPanelCtrl = {} function ChangePetPanelCtrl.OnConfirm() confirms = confirms + 1 end");
            panelBase.AddClick(confirm.GetComponent<UnityEngine.UI.Button>(), Util.LuaMgr.GetLuaFunction("ChangePetPanelCtrl.OnConfirm"));
            confirm.GetComponent<UnityEngine.UI.Button>().onClick.Invoke();
            Assert.True(RunUntil(() => audio.effectNick == "Sound_button"));
            Assert.Equal(1, Lua<int>("return confirms"));
            // The (blank, so zero-length) clip over, the manager's update lets the source go.
            Assert.True(RunUntil(() => !audio.isEffectAudioPlay && audio._effectAudio.clip == null));

            // The map's bgm (sound 1 in its scene file) loops until it is faded out.
            Lua("Manager.MapManager.Instance:PlaySceneBgm()");
            Assert.True(RunUntil(() => audio._bgAudio.isPlaying));
            Assert.Equal("Sound_map1", audio.BgNick);
            FrameLoop.Run(5);
            Assert.True(audio._bgAudio.isPlaying);
            bool faded = false;
            audio.StopBgmSlow(() => faded = true);
            Assert.True(RunUntil(() => faded));
            Assert.False(audio._bgAudio.isPlaying);
        }

        // ---------- timers and the server clock ----------

        [Fact]
        public void AMapWaitsForTheMainPanelOnAnIntervalThatEndsItselfOnceItIsUp()
        {
            EnterMap1(false);
            Assert.True(RunUntil(() => TimerManager.Instance.HasStartTime("check_main_panel")));
            // Polled each second, the map stays short of done while the panel is not up.
            RunUntil(() => false, 2.5f);
            Assert.True(TimerManager.Instance.HasStartTime("check_main_panel"));
            Assert.Equal(MapManager.CurrEnterState.DataComplete, MapManager.Instance.EnterState);

            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            Assert.NotNull(Received<cs_finish_load_resource>(5));
            Assert.False(TimerManager.Instance.HasStartTime("check_main_panel"));
            Assert.True(AppConst.MAINPANEL_COMPLETE);
            // The name is free again.
            Assert.NotNull(TimerManager.Instance.SetTimeout("check_main_panel", 100, data => { }));
        }

        [Fact]
        public void TheServerClockRunsOnFromTheEnterReplyAndAKeepAliveAddsHalfItsRoundTrip()
        {
            Util.ServerTimeModel.Reset();
            EnterServer(e => { e.server_time = 1700000000; e.srv_tm_ms = 900; });
            Assert.Equal(1700000000u, Util.ServerTimeModel.CurrentGameTime());
            // 00:00 UTC comes 1 h 46 min 40 s after this moment (22:13:20 UTC).
            Assert.InRange(Util.ServerTimeModel.GetCurrentToTime(0, 0), 6398, 6400);
            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameHeadTime() == 1700000001, 2));

            // A keep-alive answered a second later: the reply's time plus half the round trip.
            Util.ServerTimeModel.SendTimeToServer();
            Assert.Equal(1700000000u, Received<cs_keep_live>().client_time, 1u);
            RunUntil(() => false, 1);
            Send(new sc_keep_live { server_time = 1800000000, srv_tm_ms = 600 });
            Assert.True(RunUntil(() => Util.ServerTimeModel.CurrentGameTime() >= 1800000000));
            Assert.Equal(1800000001u, Util.ServerTimeModel.CurrentGameHeadTime());
        }
    }
}
