/*
 * Tests for the labels that Lua and taps put over scene objects, and for wild creatures, triggers
 * and NPC deaths, each driven through the game's managers the way Lua or the server would drive
 * them. Every test starts in map 1, either packs its label prefabs as bundles or pools them, makes
 * Lua or server calls, and then runs frames until the Map UI layer or the fake server shows the
 * result. Lua calls go through one "Run" function that takes a chunk and one argument, which the
 * chunk binds with "local x = ...". Removals are checked only after a Frame() because Unity
 * destroys objects at the end of a frame.
 */
using System.IO;
using ConstDefine;
using DataManager;
using Manager;
using onlineproto;
using ResourceLoad;
using SceneUtil;
using UI.SeerTipsHudPanel;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The labels over the scene's objects that the game's Lua and the hero's taps put up (device
    /// progress, fire gauge, another player's popup), and the wild creatures the hero meets.
    /// </summary>
    public class HudsFallTests : TestWorld
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so each test starts freshly in map 1.
        /// </summary>
        public HudsFallTests()
        {
            InMap1();
        }

        /// <summary>
        /// One bundle per prefab under res/hud, listed in the bundle index that ResourceManager
        /// reads, as a build packs them.
        /// </summary>
        void HudBundles(params string[] prefabs)
        {
            // The bundle index at res/res gets one line per prefab, and both that line and the
            // bundle's file name are lowercased. The asset path written inside the bundle keeps
            // the prefab's own case.
            Directory.CreateDirectory(Data + "res/hud");
            foreach (string prefab in prefabs)
            {
                File.AppendAllText(Data + "res/res", "hud/" + prefab.ToLower() + ".unity3d:\n");
                File.WriteAllText(Data + "res/hud/" + prefab.ToLower() + ".unity3d", "assets/res/hud/" + prefab + ".prefab");
            }
            bool indexed = false;
            // Loading the index is asynchronous and reports through the callback, so the test
            // waits on the flag before it loads any label.
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        /// <summary>The loaded label of that prefab on the Map UI layer; null while there is none.</summary>
        static Transform MapLabel(string prefab)
        {
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
            // Unity names an instantiated copy after its prefab with a "(Clone)" suffix, and
            // Transform.Find looks only at direct children of the layer.
            return map.Find(prefab + "(Clone)");
        }

        // ---------- device progress tips ----------

        [Fact]
        public void LuaPutsAProgressTipOverADeviceUpdatesItAndTakesItAway()
        {
            HudBundles(HudConst.DEVICETIPSHUD);
            GameObject device = new GameObject("device");
            // The device tip shows 3 of 4. The bundle loads over later frames, so the test runs
            // frames until the copy appears.
            Util.LuaMgr.GetLuaFunction("Run").Call("local d = ... Scene.HUDManager.Instance:AddDeviceTipsHud(d, 3, 4)", device.transform);
            Assert.True(RunUntil(() => MapLabel(HudConst.DEVICETIPSHUD) != null));
            Transform tip = MapLabel(HudConst.DEVICETIPSHUD);
            Assert.Equal("3/4", tip.Find("#txt_numtext").GetComponent<Text>().text);
            // The slider holds the fraction, so 3 / 4 gives 0.75.
            Assert.Equal(0.75f, tip.Find("#slider_jindu").GetComponent<Slider>().value);

            // An update changes the same tip in place, with no new load, so the `tip` reference
            // stays valid and 1 / 4 reads 0.25 at once.
            Util.LuaMgr.GetLuaFunction("Run").Call("local d = ... Scene.HUDManager.Instance:UpdateDeviceTipsState(d, 1, 4)", device.transform);
            Assert.Equal("1/4", tip.Find("#txt_numtext").GetComponent<Text>().text);
            Assert.Equal(0.25f, tip.Find("#slider_jindu").GetComponent<Slider>().value);
            Assert.True(Util.LuaMgr.GetLuaFunction("Run").Invoke<string, Transform, bool>("local d = ... return Scene.HUDManager.Instance:IsHaveDeviceTipsHud(d)", device.transform));

            Util.LuaMgr.GetLuaFunction("Run").Call("local d = ... Scene.HUDManager.Instance:RemoveDeviceTipsHud(d)", device.transform);
            // Until the end of the frame the destroyed tip is still found as a child.
            Frame();
            Assert.Null(MapLabel(HudConst.DEVICETIPSHUD));
            Assert.False(Util.LuaMgr.GetLuaFunction("Run").Invoke<string, Transform, bool>("local d = ... return Scene.HUDManager.Instance:IsHaveDeviceTipsHud(d)", device.transform));
        }

        // ---------- fire gauge ----------

        [Fact]
        public void LuaPutsAFireGaugeOverThePlayerFillsItInPercentAndTakesItAway()
        {
            HudBundles(HudConst.FIREHUD);
            // The hero stands at (1,1), and its Player object is passed to Lua, which reads
            // p.Transform for the anchor.
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Util.LuaMgr.GetLuaFunction("Run").Call("local p = ... Scene.HUDManager.Instance:AddFireHud(p.Transform, 1)", hero);
            Assert.True(RunUntil(() => MapLabel(HudConst.FIREHUD) != null));
            Transform gauge = MapLabel(HudConst.FIREHUD);
            // The gauge's slider runs from 0 to 100, as its prefab sets it.
            gauge.Find("#container_Repaired/#slider_consume").GetComponent<Slider>().maxValue = 100;

            // 37 of 120 is 30 percent, truncated.
            Util.LuaMgr.GetLuaFunction("Run").Call("local p = ... Scene.HUDManager.Instance:showFireHud(p, 37, 120, 'burning')", hero);
            // The value is 37 * 100 / 120 = 30.83, cut down to 30.
            Assert.Equal(30f, gauge.Find("#container_Repaired/#slider_consume").GetComponent<Slider>().value);
            // The number text shows the same truncated percent with no decimals.
            Assert.Equal("30", gauge.Find("#container_Repaired/#slider_consume/#txt_itemnum").GetComponent<Text>().text);
            Assert.Equal("burning", gauge.Find("txt_fired").GetComponent<Text>().text);
            // An empty state keeps the label's text.
            Util.LuaMgr.GetLuaFunction("Run").Call("local p = ... Scene.HUDManager.Instance:showFireHud(p, 120, 120, '')", hero);
            // The value is 120 * 100 / 120 = 100.
            Assert.Equal(100f, gauge.Find("#container_Repaired/#slider_consume").GetComponent<Slider>().value);
            Assert.Equal("burning", gauge.Find("txt_fired").GetComponent<Text>().text);

            Util.LuaMgr.GetLuaFunction("Run").Call("local p = ... Scene.HUDManager.Instance:RemoveFireHud(p.Transform)", hero);
            Frame();
            Assert.Null(MapLabel(HudConst.FIREHUD));
        }
        [Fact]
        public void ATipChangedOrTakenAwayWhileItsPrefabLoadsShowsTheLatestOrNothing()
        {
            HudBundles(HudConst.DEVICETIPSHUD);
            GameObject kept = new GameObject("kept");
            GameObject dropped = new GameObject("dropped");
            // Both adds happen in one chunk, so the second one reaches the tip before its prefab
            // has loaded.
            Util.LuaMgr.GetLuaFunction("Run").Call("local d = ... Scene.HUDManager.Instance:AddDeviceTipsHud(d, 1, 4) Scene.HUDManager.Instance:AddDeviceTipsHud(d, 2, 4)", kept.transform);
            // The bundle loads over the next frames.
            Assert.Null(MapLabel(HudConst.DEVICETIPSHUD));
            Assert.True(RunUntil(() => MapLabel(HudConst.DEVICETIPSHUD) != null));
            // Only the later values, 2 of 4, reach the copy that loads.
            Assert.Equal("2/4", MapLabel(HudConst.DEVICETIPSHUD).Find("#txt_numtext").GetComponent<Text>().text);

            // This add and its removal also share one chunk, so the removal comes before any load
            // finishes.
            Util.LuaMgr.GetLuaFunction("Run").Call("local d = ... Scene.HUDManager.Instance:AddDeviceTipsHud(d, 1, 2) Scene.HUDManager.Instance:RemoveDeviceTipsHud(d)", dropped.transform);
            // The condition never holds, so this only waits out the 0.3 span, which gives a late
            // load of the dropped tip time to appear.
            RunUntil(() => false, 0.3f);
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
            // Inactive objects are searched too, so a hidden copy left behind for `dropped` would
            // also be counted. Only the tip of `kept` may exist.
            Assert.Single(System.Array.FindAll(map.GetComponentsInChildren<RectTransform>(true), t => t.name == HudConst.DEVICETIPSHUD + "(Clone)"));
        }

        [Fact]
        public void AnotherPlayerLeavingTakesItsFireGaugeAndPopupAway()
        {
            HudBundles(HudConst.FIREHUD);
            // The popup comes from the pool rather than from a bundle.
            PoolPrefab(HudConst.SEERTIPSHUD);
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Data.Scene.NPCData data = HeroData(new Vector2(4, 1));
            data.isMainCharacter = false;
            // The same id 8 is used as both the user id and the server uid, so the exit message
            // and GetPlayerByUserId(8) both find this player.
            data.userId = data.serverUid = 8;
            Player other = PlayerManager.Instance.CreatePlayer(data);
            Connect();
            Frame();
            Util.LuaMgr.GetLuaFunction("Run").Call("local p = ... Scene.HUDManager.Instance:AddFireHud(p.Transform, 1)", other);
            Assert.True(RunUntil(() => MapLabel(HudConst.FIREHUD) != null));
            // Tapping another player opens its popup on the Map layer.
            Tap(other);
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
            Assert.NotNull(map.GetComponentInChildren<SeerTipsHudPanelView>());

            sc_player_exit exit = new sc_player_exit();
            exit.userid_list.Add(8);
            Send(exit);
            // The player is removed in a later frame. One more Frame() then lets the destroyed
            // gauge and popup go.
            Assert.True(RunUntil(() => PlayerManager.Instance.GetPlayerByUserId(8) == null));
            Frame();
            Assert.Null(MapLabel(HudConst.FIREHUD));
            Assert.Null(map.GetComponentInChildren<SeerTipsHudPanelView>());
        }

        // ---------- another player's popup ----------

        /// <summary>The engine's press on a scene object's collider.</summary>
        static void Tap(BaseSceneSpine spine)
        {
            // Passing true also finds the listener when its object is inactive. Calling onDown by
            // hand stands in for the press that the engine would send.
            PolygonEventListener listener = spine.Transform.GetComponentInChildren<PolygonEventListener>(true);
            listener.onDown(listener.gameObject);
        }

        // ---------- wild creatures ----------

        /// <summary>
        /// Map 1 with these phases in its scene file, as entering it leaves the map, and the
        /// entering units handed to the creation queue.
        /// </summary>
        void Scene1(string phases)
        {
            // The scene file is written before InMap1, so entering the map reads these phases. The
            // born position is 3,3.
            File.WriteAllText(Data + "Data/Scene/1_1.xml", "<root><scene id=\"1\" name=\"map1\" resource=\"map1\" objectResource=\"map1_object\" bornPosition=\"3,3\">" + phases + "</scene></root>");
            InMap1();
            // The private field is set by name through reflection. If it is renamed, GetField
            // returns null and SetValue throws a NullReferenceException.
            typeof(MapManager).GetField("_isAddWillCreate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(MapManager.Instance, true);
        }

        /// <summary>A unit of the scene's object 1 of that group, as the server sends it.</summary>
        static unit_data_t Unit(uint uid, uint id, uint group, Vector2 pos)
        {
            unit_data_t unit = new unit_data_t();
            unit.uid = uid;
            unit.id = id;
            unit.type = enum_unit_type.unit_type_npc;
            // Phase 2, the group (the scene item's id) and object 1 must match the scene file
            // written by Scene1, or the unit belongs to no scene object.
            unit.phase_id = 2;
            unit.group_id = group;
            unit.object_id = 1;
            unit.x = pos.x;
            unit.y = pos.y;
            return unit;
        }

        [Fact]
        public void AWildCreatureTheHeroWalksToIsFoughtOnlyWithATeamAndWhatItsBossAsks()
        {
            // Two creatures of the scene: boss 6 asks nothing, boss 7 asks for one item 48731.
            Scene1("<phase id=\"2\" bornCondition=\"INSTANTLY\">" +
                "<item id=\"3\" bornCondition=\"INSTANTLY\"><object id=\"1\" npc=\"390\" type=\"Npc\" name=\"wild\" bornPosition=\"3,1\" bossId=\"6\"/></item>" +
                "<item id=\"4\" bornCondition=\"INSTANTLY\"><object id=\"1\" npc=\"390\" type=\"Npc\" name=\"wild\" bornPosition=\"1,2\" bossId=\"7\"/></item>" +
                "</phase>");
            SceneBossItem Boss(uint id, string reduceInfo)
            {
                // Each boss row clears its task, sets its reduceInfo and points notEnoughInfoId at
                // tip row 77, the text checked below.
                SceneBossItem boss = TestTables.Row<SceneBossItem>(id);
                boss.taskId = "0";
                boss.reduceInfo = reduceInfo;
                boss.notEnoughInfoId = 77;
                return boss;
            }
            NpcItem wild = NpcRow(390);
            wild.petID = 5;
            wild.interAnimaId = 1;
            TestTables.Add("Npc", wild);
            TestTables.Add("SceneBoss", Boss(6, "0"), Boss(7, "2_48731_1"));
            InforTipsItem notEnough = TestTables.Row<InforTipsItem>(77);
            notEnough.txt = "need a net";
            // The ice check's tip, and the ids of the creatures to be frozen before a battle (not 390).
            InforTipsItem frozen = TestTables.Row<InforTipsItem>(1008);
            frozen.txt = "freeze it first";
            TestTables.Add("InforTips", notEnough, frozen);
            GlobalSetItem iceIds = TestTables.Row<GlobalSetItem>(75);
            iceIds.name = "391";
            TestTables.Add("GlobalSet", iceIds);
            PoolPrefab("npc390");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            sc_update_scene_info info = new sc_update_scene_info();
            // The free creature is group 3 at (3,1), whose item has boss 6. The guarded one is
            // group 4 at (1,2), whose item has boss 7.
            info.data_list.Add(Unit(1000390, 390, 3, new Vector2(3, 1)));
            info.data_list.Add(Unit(1000391, 390, 4, new Vector2(1, 2)));
            Send(info);
            // Units are created through the queue over frames, so the test waits for the second
            // one to exist with a loaded Transform.
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<Pet>(1000391) != null && PlayerManager.Instance.GetSpineByServerUid<Pet>(1000391).Transform != null));
            Pet free = PlayerManager.Instance.GetSpineByServerUid<Pet>(1000390);
            Pet guarded = PlayerManager.Instance.GetSpineByServerUid<Pet>(1000391);

            // With no creature in team 0 (as a login with no team leaves it) the player is asked to
            // make one.
            Util.PetMgr.listTactic = new System.Collections.Generic.List<tactic_data_t>();
            Tap(free);
            Assert.True(RunUntil(() => LuaCalls("ConfirmPanelCtrl.Show") == 1));
            // The confirm text is language entry 2348, and no battle request is made.
            Assert.Equal(Util.GetLanguage(2348), Lua<string>("return LastArg('ConfirmPanelCtrl.Show')"));
            Assert.Equal(0, LuaCalls("BattleManager.SendPveBattleRequest"));

            tactic_data_t team = new tactic_data_t();
            // A team with a single empty position is enough to let the next tap reach the battle
            // request.
            team.pos_data_list.Add(new tactic_one_pos_data_t());
            Util.PetMgr.listTactic.Add(team);
            Tap(free);
            Assert.True(RunUntil(() => LuaCalls("BattleManager.SendPveBattleRequest") == 1));
            // The battle request carries the creature's server uid, 1000390.
            Assert.Equal(1000390u, Lua<uint>("return LastArg('BattleManager.SendPveBattleRequest')"));

            // Without the item its boss asks for, the tip is shown and no battle is asked for.
            Tap(guarded);
            Assert.True(RunUntil(() => LastTip() == "need a net"));
            RunUntil(() => false, 0.3f);
            // The request count stays at 1, so the guarded creature asked for no battle.
            Assert.Equal(1, LuaCalls("BattleManager.SendPveBattleRequest"));
        }

        // ---------- scene triggers ----------

        [Fact]
        public void AnNpcBroughtWithinRangeOfTheScenesTargetNpcMeetsTheItemsTrigger()
        {
            // Item 3 is met when an NPC of table 392 stands within 1 of the scene's NPC 4001
            // (item 4, object 1), placed at (4,1).
            Scene1("<phase id=\"2\" bornCondition=\"INSTANTLY\">" +
                "<item id=\"3\" bornCondition=\"INSTANTLY\" touchCondition=\"RANGE_FELL_INTO_NPC_TOUCH-2|392|4001|1\"/>" +
                "<item id=\"4\" bornCondition=\"INSTANTLY\"><object id=\"1\" npc=\"393\" type=\"Npc\" name=\"target\" bornPosition=\"4,1\"/></item>" +
                "</phase>");
            SceneManager.Instance.StartCurrentScene();
            // The hero walks with GotoPos, and the helper returns false if it does not arrive
            // before RunUntil gives up.
            bool HeroWalksTo(Vector2 target)
            {
                bool arrived = false;
                PlayerManager.Instance.GotoPos(target, () => arrived = true);
                return RunUntil(() => arrived);
            }
            TestTables.Add("Npc", NpcRow(392), NpcRow(393));
            PoolPrefab("npc392");
            PoolPrefab("npc393");
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            TestServer server = Connect();
            // Group 0 matches no item of the scene, so the box is a plain NPC of table 392 and the
            // one that the trigger watches.
            unit_data_t box = Unit(1000392, 392, 0, new Vector2(1, 2));
            sc_update_scene_info info = new sc_update_scene_info();
            info.data_list.Add(Unit(1000393, 393, 4, new Vector2(4, 1)));
            info.data_list.Add(box);
            Send(info);
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000392) != null && PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000393) != null));
            Frame();
            // The scene's triggers are checked while the hero walks.
            Assert.True(HeroWalksTo(new Vector2(2, 1)));
            RunUntil(() => false, 0.3f);
            // From (1,2) to the target at (4,1) is sqrt(3² + 1²) ≈ 3.16, beyond the range of 1, so
            // no cs_distance_ok is sent.
            Assert.Empty(server.All<cs_distance_ok>());

            // The server moves the NPC up to the target: the trigger is met, once.
            box.x = 3.2f;
            // At (3.2,1) the box is 0.8 from (4,1), inside the range of 1. The same unit object is
            // sent again with its new position.
            box.y = 1;
            info = new sc_update_scene_info();
            info.data_list.Add(box);
            Send(info);
            Assert.True(HeroWalksTo(new Vector2(1.5f, 1)));
            Assert.True(RunUntil(() => server.All<cs_distance_ok>().Count == 1));
            // The message names item 3, the trigger's group, with logic index 0.
            Assert.Equal(3u, server.All<cs_distance_ok>()[0].group_id);
            Assert.Equal(0u, server.All<cs_distance_ok>()[0].logic_idx);
            // Walking again while the box is still in range sends no second message, so the
            // trigger fires only once.
            Assert.True(HeroWalksTo(new Vector2(2, 1)));
            Assert.Single(server.All<cs_distance_ok>());
        }
        // ---------- an NPC's death ----------

        [Fact]
        public void AnNpcsDeathThatLuaReportsActivatesTheSceneItemsItUnlocks()
        {
            // The scene's NPC (item 3) unlocks item 4, which waits to be activated.
            Scene1("<phase id=\"2\" bornCondition=\"INSTANTLY\">" +
                "<item id=\"3\" bornCondition=\"INSTANTLY\"><object id=\"1\" npc=\"394\" type=\"Npc\" name=\"guard\" bornPosition=\"3,1\" activeGroup=\"4\"/></item>" +
                "<item id=\"4\" bornCondition=\"WAIT_ACTIVE\"/>" +
                "</phase>");
            // Starting the scene loads the item data that GetSceneItemById reads below.
            SceneManager.Instance.StartCurrentScene();
            TestTables.Add("Npc", NpcRow(394));
            PoolPrefab("npc394");
            Connect();
            sc_update_scene_info info = new sc_update_scene_info();
            info.data_list.Add(Unit(1000394, 394, 3, new Vector2(3, 1)));
            Send(info);
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000394) != null));
            InteractionSceneSpine guard = PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000394);
            global::Data.Map.MapItem.SceneItem unlocked = SceneManager.Instance.GetCurrentSceneData().GetSceneItemById(4);
            // Item 4 starts in the OBSOLETE state, which is checked so that the ACTIVE state later
            // can only come from the death.
            Assert.Equal(global::Data.Map.MapItem.SceneItemActivityState.OBSOLETE, unlocked.ActivityState);

            // A death with no place (the origin) does nothing.
            Util.LuaMgr.GetLuaFunction("Run").Call("local npc = ... Manager.MapManager.Instance:DeathFall(npc.NpcData, { x = 0, y = 0, z = 0 })", guard);
            Assert.Equal(global::Data.Map.MapItem.SceneItemActivityState.OBSOLETE, unlocked.ActivityState);
            // A death placed at (3,1), where the guard stands, activates item 4, named in its
            // activeGroup.
            Util.LuaMgr.GetLuaFunction("Run").Call("local npc = ... Manager.MapManager.Instance:DeathFall(npc.NpcData, { x = 3, y = 1, z = 0 })", guard);
            Assert.Equal(global::Data.Map.MapItem.SceneItemActivityState.ACTIVE, unlocked.ActivityState);
        }
    }
}
