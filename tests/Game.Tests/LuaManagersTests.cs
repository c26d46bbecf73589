using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ConstDefine;
using Data.Scene;
using DataManager;
using Manager;
using ResourceLoad;
using SceneUtil;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The managers the game's Lua drives through their bindings, or MapManager and the player on
    /// a map: pet satiety and its faces and words, the auto-collection choice of NPCs, the stumble
    /// of planet 4, server effects, day and night, throwing, the jump's charge bar, the ship that
    /// brings the hero onto a map and takes him away.
    /// </summary>
    public class LuaManagersTests : TestWorld
    {
        /// <summary>The planet a test put the map on goes with its session, as a map entry sets it anew.</summary>
        public override void Dispose()
        {
            SetMapField("_planetId", 0u);
            base.Dispose();
        }

        static void SetMapField(string name, object value)
        {
            typeof(MapManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MapManager.Instance, value);
        }

        // ---------- pet satiety ----------

        static PetfoodItem Food(uint id, string name, uint type2, uint nature)
        {
            PetfoodItem food = TestTables.Row<PetfoodItem>(id);
            food.name = name;
            food.type2 = type2;
            food.nature = nature;
            return food;
        }

        /// <summary>
        /// The pet panel's Lua sets when the pet last ate and asks for its face and a word for the
        /// food it likes; satiety falls a point an hour from that time.
        /// </summary>
        [Fact]
        public void APetsFaceAndLikedFoodFollowItsSatietyAfterTheHoursSinceItAte()
        {
            TestTables.Set("Petfood", Food(1, "best1", 1, 2), Food(2, "plain2", 2, 1), Food(5, "best5", 5, 2), Food(6, "plain6", 6, 1));
            PetNatureItem picky = TestTables.Row<PetNatureItem>(10);
            picky.type = 2;
            PetNatureItem easy = TestTables.Row<PetNatureItem>(11);
            easy.type = 1;
            TestTables.Set("PetNature", picky, easy);
            // The foods are sorted once, when the game first asks for the manager.
            typeof(SatietyManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            SatietyManager.SatietyCD = 3600;
            // The clock as the server's keep-live reply sets it.
            Util.ServerTimeModel.RefreshServerTime(1700000000, 0);
            uint ate = Util.ServerTimeModel.CurrentGameTime() - 2 * 3600 - 10;

            // Fed to 102 two hours ago, a picky pet is down to 100: hungry, it names its best food
            // of the first kind; time counted, the manager's clock moves on two hours.
            Assert.Equal("best1", Lua<string>("local s = Manager.SatietyManager.Instance s.LastTime = " + ate + " return s:ShowRandomTip(10, 102)"));
            Assert.Equal(100, SatietyManager.Instance.satietyNum);
            Assert.Equal(ate + 2 * 3600, SatietyManager.Instance.LastTime);
            Assert.Equal(5, Lua<int>("return Manager.SatietyManager.Instance:ShowAwaitFaceId(10, 100)"));
            Assert.Equal(1, Lua<int>("return Manager.SatietyManager.Instance:GetSatietyLevel()"));
            // Half full, an easy pet waits with face 1 and eats with face 4; its word for a meal
            // of 240 comes from the sixth kind's plain foods.
            Assert.Equal(1, Lua<int>("return Manager.SatietyManager.Instance:ShowAwaitFaceId(11, 150)"));
            Assert.Equal(2, SatietyManager.Instance.GetSatietyLevel());
            Assert.Equal(4, Lua<int>("return Manager.SatietyManager.Instance:ShowEatFaceId(11, 150)"));
            Assert.Equal("plain6", Lua<string>("return Manager.SatietyManager.Instance:ShowEatWord(240, 11)"));
            Assert.Equal("best5", Lua<string>("return Manager.SatietyManager.Instance:ShowEatWord(100, 10)"));

            // Asked again, the foods are not sorted in twice.
            Lua("Manager.SatietyManager.Instance:InitTipList()");
            Assert.Equal(new List<uint> { 1 }, SatietyManager.Instance.levelBestNatureList1);
        }

        [Fact]
        public void SatietyUsedUpStaysAtNoneAndStartsTheClockOver()
        {
            SatietyManager satiety = SatietyManager.Instance;
            SatietyManager.SatietyCD = 0;
            Util.ServerTimeModel.RefreshServerTime(1700000000, 0);
            satiety.LastTime = Util.ServerTimeModel.CurrentGameTime() - 3 * 3600 - 10;
            uint kept = satiety.LastTime;

            // A pet never fed has no satiety and leaves the clock alone.
            Assert.Equal(0, Lua<int>("return Manager.SatietyManager.Instance:GetCurLevel(0)"));
            Assert.Equal(kept, satiety.LastTime);
            // Two points three hours ago (the cd of 0 counts as an hour) are all gone.
            Assert.Equal(0, Lua<int>("return Manager.SatietyManager.Instance:GetCurLevel(2)"));
            Assert.Equal(3600u, SatietyManager.SatietyCD);
            Assert.Equal(0u, satiety.LastTime);
        }

        // ---------- auto-collection ----------

        static AutoCollectionItem Collection(uint id, uint planet, uint type, string npcs)
        {
            AutoCollectionItem item = TestTables.Row<AutoCollectionItem>(id);
            item.Planet = planet;
            item.Type = type;
            item.NPCid = npcs;
            return item;
        }

        static NpcItem Npc(uint id, uint interAnima, uint isCollect)
        {
            NpcItem npc = NpcRow(id);
            npc.interAnimaId = interAnima;
            npc.isCollect = isCollect;
            return npc;
        }

        /// <summary>An NPC of the server's on the map, loaded.</summary>
        InteractionSceneSpine MapNpc(uint uid, uint tableID, Vector2 pos)
        {
            PoolPrefab("npc" + tableID);
            return CreateServerNpc(NpcData(uid, tableID, pos));
        }

        /// <summary>
        /// The auto-collection panel's Lua lists a planet's kinds, stores the player's ticks, has
        /// the manager gather their NPC ids and turns collecting on: the hero heads for a ticked
        /// NPC, passing a nearer one that is not ticked.
        /// </summary>
        [Fact]
        public void TickedCollectionsChooseTheNpcsTheHeroWalksToWhenCollectingIsOn()
        {
            InMap1();
            SetMapField("_planetId", 1u);
            TestTables.Add("AutoCollection", Collection(901, 1, 2, "310,311"), Collection(902, 1, 3, "312"), Collection(903, 2, 2, "399"));
            TestTables.Add("Npc", Npc(310, 1, 1), Npc(312, 1, 1));
            foreach (string hud in new[] { HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD })
            {
                PoolPrefab(hud);
            }
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            MapNpc(1000312, 312, new Vector2(2, 1));
            MapNpc(1000310, 310, new Vector2(4, 1));
            // The player ticked the first kind in an earlier run: the engine's prefs file holds it.
            Directory.CreateDirectory(Root + "/prefs");
            File.WriteAllText(Root + "/prefs/PlayerPrefs.txt", "WPlan_0_AutoCollection_901\ti\t1\n");
            Application.persistentDataPath = Root + "/prefs";

            Assert.Equal(new List<uint> { 901 }, Lua<List<uint>>("return Manager.AutoCollectionManager.Instance:GetPlanetTypeIDs(2)"));
            Assert.Equal("310,311", Lua<string>("return Manager.AutoCollectionManager.Instance:GetAutoCollectionItem(901).NPCid"));
            Lua("Manager.AutoCollectionManager.Instance:SetPlanetNpcs() Manager.MapManager.Instance.SceneShowing.AutomaticCollection = true");

            Assert.Equal(new List<uint> { 310, 311 }, AutoCollectionManager.Instance.CollectionNpcIds);
            Assert.Equal(1000310u, MapManager.Instance.SceneShowing.selectedInteractionUid);
            Assert.False(MapManager.Instance.SceneShowing.IsSeekTarget);
            Assert.NotNull(Received<onlineproto.cs_walk_by_path>());

            // Once it needs a tool the hero has not got, it is passed over and nothing is chosen.
            TableManager.GetInstance().GetNpcDataByKey(310).needTool = "40555";
            Lua("local showing = Manager.MapManager.Instance.SceneShowing showing.AutomaticCollection = false showing.AutomaticCollection = true");
            Assert.Equal(0u, MapManager.Instance.SceneShowing.selectedInteractionUid);

            // On another planet, with none of its kinds ticked, no NPC is collected.
            SetMapField("_planetId", 2u);
            Lua("Manager.AutoCollectionManager.Instance:SetPlanetNpcs()");
            Assert.Empty(AutoCollectionManager.Instance.CollectionNpcIds);

            // Collecting off, the hero looks for targets himself again.
            Lua("Manager.MapManager.Instance.SceneShowing.AutomaticCollection = false");
            Assert.True(MapManager.Instance.SceneShowing.IsSeekTarget);
        }

        // ---------- the stumble of planet 4 ----------

        static GlobalSetItem Setting(uint id, string name)
        {
            GlobalSetItem item = TestTables.Row<GlobalSetItem>(id);
            item.name = name;
            return item;
        }

        /// <summary>
        /// On planet 4, walking the ground of the type the settings name makes the hero stumble
        /// now and then: the walk stops, the server is told of the fall and the fall is played;
        /// with the helmet on, nothing happens.
        /// </summary>
        [Fact]
        public void WalkingTheTroublesomeGroundOfPlanetFourMakesTheHeroFallUnlessHeWearsTheHelmet()
        {
            InMap1();
            SetMapField("_planetId", 4u);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Frame();
            uint ground = AStarUtil.AStar.Instance.PathNodeType(Util.PlayerMgr.Hero.CurrentGrid);
            Assert.NotNull(TableManager.GetInstance().GetMapPathDataByKey(ground));
            // The troublesome ground; a stumble after 0 s of it, every time; the helmet; the fall.
            TestTables.Add("GlobalSet", Setting(106, ground.ToString()), Setting(107, "0,0"), Setting(108, "0,100"), Setting(109, "40999"), Setting(111, "seerRoll"));

            Util.PlayerMgr.GotoPos(new Vector2(3, 1), () => { });
            onlineproto.cs_player_add_scene_status fall = Received<onlineproto.cs_player_add_scene_status>();
            Assert.Equal(6u, fall.status_id);
            Assert.Equal(onlineproto.player_add_status_reason_t.add_status_reason_fall, fall.reason);
            Assert.NotEqual(InteractionSceneSpine.ActionStatus.Walk, Util.PlayerMgr.Hero.CurrActionStatus);
            // Once the fall has played, the ground counts again.
            FieldInfo stopped = typeof(CecilliaManager).GetField("_stopTime", BindingFlags.NonPublic | BindingFlags.Instance);
            Assert.True(RunUntil(() => !(bool)stopped.GetValue(CecilliaManager.Instance)));

            Util.MainCharacterData.listEquip.Add(40999);
            bool arrived = false;
            Util.PlayerMgr.GotoPos(new Vector2(1, 1), () => arrived = true);
            Assert.True(RunUntil(() => arrived));
            Assert.Null(Received<onlineproto.cs_player_add_scene_status>(0.1f));
            Util.MainCharacterData.listEquip.Remove(40999);
        }

        // ---------- effects and day and night on the map ----------

        /// <summary>
        /// The server puts an effect on the map: it is made under the scene's effects at its
        /// spot, moved by the server's next word for it and taken off by its removal.
        /// </summary>
        [Fact]
        public void AServerEffectIsPlacedMovedAndRemovedByTheServersWord()
        {
            InMap1();
            EffectItem fx = TestTables.Row<EffectItem>(8001);
            fx.name = "fx";
            fx.resource = "fx8001";
            TestTables.Add("Effect", fx);
            PoolPrefab("fx8001");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            // The map's first units are in; later ones come one by one.
            SetMapField("_isAddWillCreate", true);
            Connect();

            onlineproto.sc_update_scene_info info = new onlineproto.sc_update_scene_info();
            info.data_list.Add(new onlineproto.unit_data_t { uid = 1007001, id = 8001, type = onlineproto.enum_unit_type.unit_type_effect, x = 5, y = 2 });
            Send(info);
            Assert.True(RunUntil(() => SceneEffectManager.Instance.GetEffectGameObject(1007001) != null));
            GameObject effect = SceneEffectManager.Instance.GetEffectGameObject(1007001);
            Assert.Same(SceneEffectManager.Instance.Parent, effect.transform.parent);
            Assert.Equal("1007001", effect.name);
            Assert.Equal(new Vector3(5, 2, 0), effect.transform.position);

            info.data_list[0].x = 7;
            Send(info);
            Assert.True(RunUntil(() => effect.transform.position.x == 7));

            onlineproto.sc_remove_object_noti removal = new onlineproto.sc_remove_object_noti();
            removal.data_list.Add(1007001);
            Send(removal);
            Assert.True(RunUntil(() => SceneEffectManager.Instance.GetSceneEffectByUid(1007001) == null));
            Assert.False(effect != null && effect.activeInHierarchy && effect.transform.parent == SceneEffectManager.Instance.Parent);
        }

        /// <summary>
        /// The server swaps the hero onto map 1 at night: once the map is placed its sprites take
        /// the night's shade; a swap by day gives them back their own colour.
        /// </summary>
        [Fact]
        public void AMapEnteredAtNightIsShadedAndByDayIsNot()
        {
            InGame();
            LoadResources();
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);

            foreach (uint day in new uint[] { 1, 0 })
            {
                onlineproto.sc_swap_scene swap = new onlineproto.sc_swap_scene { raid_id = 9999, map_id = 1, scene_id = 1, day_status = day };
                swap.unit_data_list.Add(new onlineproto.unit_data_t { uid = 1005001, id = 2, type = onlineproto.enum_unit_type.unit_type_npc, phase_id = 1, group_id = 1, object_id = 1, x = 6, y = 2 });
                swap.player_data_list.Add(new onlineproto.map_player_data_t { userid = HeroId, nick = "hero", x = 3, y = 3, hp = 100, speed = 200 });
                Send(swap);
                Assert.NotNull(Received<onlineproto.cs_finish_load_resource>(20));
                SpriteRenderer ground = MapManager.Instance.MapParent.Find("map1_ground").GetComponent<SpriteRenderer>();
                Assert.Equal(day == 0 ? Color.white : new Color(0.45f, 0.5f, 0.7f, 1f), ground.color);
            }
        }

        // ---------- throwing a held NPC ----------

        /// <summary>
        /// Lua has the hero throw the NPC he holds: the throw is sent, the server's word on it
        /// gives where it lands, the throw animation lets it go at its "throw" event, it flies
        /// there, the end is sent and Lua's callback gets the NPC. Another player's throw is only
        /// played.
        /// </summary>
        [Fact]
        public void AHeldNpcThrownFromLuaFliesWhereTheServerSaysAndTheEndIsSent()
        {
            InMap1();
            NpcItem stone = Npc(320, 0, 0);
            stone.throwRadius = "2";
            stone.handNum = 1;
            TestTables.Add("Npc", stone);
            TestTables.Add("GlobalSet", Setting(53, "1,0"));
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 1)));
            Connect();
            MapNpc(1000320, 320, new Vector2(4, 1));

            Lua("Manager.ThrowingObjectsManager.Instance:Start({ x = 1, y = 0 }, 1000320, function(player, uid) thrown = uid end)");
            onlineproto.cs_throw_npc ask = Received<onlineproto.cs_throw_npc>();
            Assert.Equal(1000320u, ask.uid);
            Assert.Equal(new Vector2(5, 1), new Vector2(ask.x, ask.y));
            Assert.Equal(BehaviorStatus.SeerThrow, Util.PlayerMgr.Hero.CurrBehaviorStatus);

            // The server's word, which the game's Lua hands on.
            onlineproto.sc_throw_npc echo = new onlineproto.sc_throw_npc { userid = HeroId, uid = 1000320 };
            echo.unit_data = new onlineproto.unit_data_t { uid = 1000320, id = 320, type = onlineproto.enum_unit_type.unit_type_npc, x = 5, y = 1 };
            Util.LuaMgr.GetLuaFunction("Run").Call("Manager.ThrowingObjectsManager.Instance:SyncOtherThrowNpc(...)", echo);
            // The throw animation starts after half a second; its art fires "throw" as the hand opens.
            RunUntil(() => false, 0.6f);
            SpineEvent(Util.PlayerMgr.Hero, "throw");

            onlineproto.cs_stop_throw_npc end = Received<onlineproto.cs_stop_throw_npc>();
            Assert.NotNull(end);
            Assert.Equal(new Vector2(5, 1), new Vector2(end.x, end.y));
            Assert.Equal(1000320, Lua<int>("return thrown"));
            Assert.Equal(new Vector2(5, 1), PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000320).Position);
            Assert.Equal(0u, Util.PlayerMgr.Hero.GrabNpcUid);

            // Another player's throw, of which the server tells, is played for him and tells the
            // server nothing.
            NPCData other = HeroData(new Vector2(8, 1));
            other.isMainCharacter = false;
            other.userId = other.serverUid = 8;
            PlayerManager.Instance.CreatePlayer(other);
            Frame();
            echo.userid = 8;
            echo.unit_data.x = 10;
            Util.LuaMgr.GetLuaFunction("Run").Call("Manager.ThrowingObjectsManager.Instance:SyncOtherThrowNpc(...)", echo);
            RunUntil(() => false, 0.6f);
            SpineEvent(Util.PlayerMgr.GetPlayerByUserId(8), "throw");
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000320).Position.x == 10));
            Assert.Null(Received<onlineproto.cs_throw_npc>(0.1f));
            Assert.Null(Received<onlineproto.cs_stop_throw_npc>(0.1f));
        }

        /// <summary>
        /// Lua has the hero throw an item from his bag's quick bar: the throw is sent by its bag
        /// place, the server's word puts the item on the map, the thrown sprite flies to the spot
        /// and the item lands there; the end is sent and Lua's callback gets 0.
        /// </summary>
        [Fact]
        public void AnItemThrownFromTheBagLandsOnTheMapWhereItFlewAndTheEndIsSent()
        {
            InMap1();
            PoolPrefab(MapManager.MAP_Transparent_POOL_NAME);
            PoolPrefab(MapManager.MAP_Geometry_POOL_NAME);
            ItemItem item = TableManager.GetInstance().GetItemDataByKey(100001);
            item.throwRadius = "2";
            item.handNum = 1;
            TestTables.Add("GlobalSet", Setting(53, "1,0"));
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 1)));
            Connect();
            Frame();

            onlineproto.grid_data_t grid = new onlineproto.grid_data_t { location_type = onlineproto.enum_item_location_type.enum_item_location_type_ui, index = 4, item_id = 100001, item_count = 1 };
            Util.LuaMgr.GetLuaFunction("Run").Call("Manager.ThrowingObjectsManager.Instance:Start({ x = -1, y = 0 }, ..., function(player, uid) thrown = uid end)", grid);
            onlineproto.cs_throw_item ask = Received<onlineproto.cs_throw_item>();
            Assert.Equal(4u, ask.index);
            Assert.Equal(onlineproto.enum_item_location_type.enum_item_location_type_ui, ask.location_type);
            Assert.Equal(new Vector2(1, 1), new Vector2(ask.x, ask.y));

            onlineproto.sc_throw_item echo = new onlineproto.sc_throw_item { userid = HeroId, item_id = 100001 };
            echo.unit_data = new onlineproto.unit_data_t { uid = 1000500, id = 100001, type = onlineproto.enum_unit_type.unit_type_item, x = 1, y = 1 };
            Util.LuaMgr.GetLuaFunction("Run").Call("Manager.ThrowingObjectsManager.Instance:SyncOtherThrowItem(...)", echo);
            // The item is made on the map at once, at the origin, until the throw brings it down.
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1000500) != null));
            GameObject landed = MapManager.Instance.GetGameObjectByUid(1000500);
            Assert.Equal(Vector3.zero, landed.transform.position);
            RunUntil(() => false, 0.6f);
            SpineEvent(Util.PlayerMgr.Hero, "throw");

            Assert.NotNull(Received<onlineproto.cs_throw_item_over>());
            Assert.Equal(new Vector3(1, 1, 0), landed.transform.position);
            Assert.Equal(0, Lua<int>("return thrown"));
            Frame();
            Assert.Null(GameObject.Find("throw_obj"));
        }

        // ---------- the jump's charge bar ----------

        /// <summary>
        /// Holding the jump button charges the jump: the charge bar comes up over the hero on the
        /// map layer and fills; letting go jumps, and the bar goes.
        /// </summary>
        [Fact]
        public void HoldingJumpShowsAFillingChargeBarThatGoesOnTheJump()
        {
            InMap1();
            // The HUD layer is the one of this scene.
            typeof(MapManager).Assembly.GetType("Manager.PrefabHUDManager").GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(FrameLoop.RunUntil(() => indexed, 10));
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            Frame();
            // The main panel's jump button, bound by its Lua, held down.
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            Transform panel = Util.UIMgr.GetLayerByType(UILayerType.Common).transform;
            Assert.True(RunUntil(() => panel.Find("MainPanel") != null));
            Vector2 button = panel.Find("MainPanel/@btn_jump").position;
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;

            Pointer(button, true, true, false);
            Assert.True(RunUntil(() => map.Find("hud_SeerJumpHud") != null));
            UnityEngine.UI.Image bar = map.Find("hud_SeerJumpHud/#img_prograss").GetComponent<UnityEngine.UI.Image>();
            Assert.True(RunUntil(() => bar.fillAmount > 0.5f));
            Pointer(button, false, false, true);
            Assert.NotNull(Received<onlineproto.cs_start_jump>());
            Assert.False(map.Find("hud_SeerJumpHud").gameObject.activeSelf);
        }

        // ---------- the ship ----------

        /// <summary>
        /// Lua (or the server's move) brings the hero in by ship: the ship flies to the spot, the
        /// hero steps out there, and once the ship has flown on the map goes on. A ship takes him
        /// away the same way.
        /// </summary>
        [Fact]
        public void TheShipBringsTheHeroToTheSpotAndTakesHimAway()
        {
            InMap1();
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Frame();
            System.Type ships = typeof(MapManager).Assembly.GetType("Manager.ShipInOutManager");
            object shipsIn = ships.GetProperty("Instance").GetValue(null);
            FieldInfo over = ships.GetField("isShipInOver");
            Lua("Manager.MapManager.Instance:AddShipIn(20, 10)");

            Assert.False((bool)over.GetValue(shipsIn));
            Transform ship = MapManager.Instance.PlayerParent.Find("SpaceShip_" + HeroId);
            Assert.Equal(new Vector3(30, 10.1f, 0), ship.position);
            Assert.Equal(1, LuaCalls("ShipPanelCtrl.removeModule"));
            Assert.True(RunUntil(() => (bool)over.GetValue(shipsIn)));
            Assert.True(Vector2.Distance(new Vector2(20, 11.9f), Util.PlayerMgr.Hero.Position) < 0.001f);
            Frame();
            Assert.True(ship == null);
            Assert.True(Util.PlayerMgr.Hero.Transform.gameObject.activeSelf);

            // After the hero's death is confirmed he leaves the same way: a ship comes for him,
            // he boards it, and once it has flown on Lua shows the ship panel with its heading.
            Util.AddHeroShipOut();
            Assert.True(RunUntil(() => !Util.PlayerMgr.Hero.Transform.gameObject.activeSelf));
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowShipPanel") == 1));
            Assert.Equal(-1, Lua<int>("return LastArg('GameManager.ShowShipPanel')"));

            // Another player's ship takes him away: the hero is shown no ship panel.
            NPCData other = HeroData(new Vector2(4, 1));
            other.isMainCharacter = false;
            other.userId = other.serverUid = 8;
            Player gone = PlayerManager.Instance.CreatePlayer(other);
            Frame();
            ships.GetMethod("AddShip").Invoke(shipsIn, new object[] { gone, shipState.LEAVESTATE, 0f, 0f });
            Assert.True(RunUntil(() => ((System.Collections.IList)ships.GetField("heroShipList").GetValue(shipsIn)).Count == 0));
            Assert.False(gone.Transform.gameObject.activeSelf);
            Assert.Equal(1, LuaCalls("GameManager.ShowShipPanel"));
        }
    }
}
