/*
 * Drives the client's map-message handlers from end to end. Each test sets up table rows and
 * pooled prefabs, creates the hero and any server NPCs, and pushes a server message into the
 * socket. It then runs frames until the expected effect appears on the spines, the managers, the
 * UI layers, the camera, or the replies the fake server receives. The constructor enters map 1 and
 * pools the prefabs every created character and map object needs. UsePanelBundles and UseBubbles
 * write bundle files and index entries for the panels that load from bundles. The tests always add
 * the rows before creating the objects that read them.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using ConstDefine;
using Data.Map.MapItem;
using Data.Scene;
using DataManager;
using Manager;
using ResourceLoad;
using onlineproto;
using Scene;
using SceneUtil;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The map messages that move, show and hide the scene's objects, each pushed by the server
    /// into the client's socket in map 1 and followed through its handler into the manager that
    /// does the job (SceneProtocolAgent, ThrowManager, BossBornManager, the follow pets and nonos).
    /// </summary>
    public class MapMessagesBTests : TestWorld
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so every test starts inside map 1 with these
        /// pools already filled.
        /// </summary>
        public MapMessagesBTests()
        {
            InMap1();
            // The HUD prefabs are pooled before any character is made, so the hero, other players
            // and NPCs created later in a test can take them from the pool.
            foreach (string hud in new[] { HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, HudConst.SEERTIPSHUD, HudConst.DEVICETIPSHUD })
            {
                PoolPrefab(hud);
            }
            // Both of MapManager's map pools are filled too, next to the HUDs.
            PoolPrefab(MapManager.MAP_Transparent_POOL_NAME);
            PoolPrefab(MapManager.MAP_Geometry_POOL_NAME);
        }

        /// <summary>
        /// An NPC spine of a server unit, as MapManager's creation queue makes it, loaded and come
        /// into view.
        /// </summary>
        InteractionSceneSpine VisibleNpc(uint uid, uint tableID, Vector2 pos, bool walk = false)
        {
            // The model's pool is named "npc" plus the table id, so table 350 gives "npc350". It
            // has to be pooled before CreateServerNpc makes the spine. The walk flag is passed on
            // unchanged.
            PoolPrefab("npc" + tableID);
            return CreateServerNpc(NpcData(uid, tableID, pos), walk);
        }

        /// <summary>
        /// The hero is made at (1, 1) and only then connected, so it is already in the scene when
        /// later messages name it.
        /// </summary>
        Player Hero()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Connect();
            return hero;
        }

        /// <summary>
        /// Reuses the hero's data but clears isMainCharacter and sets both userId and serverUid to
        /// the given id. OtherPlayer(8, ...) is the player that messages with userid 8 reach.
        /// </summary>
        Player OtherPlayer(uint userId, Vector2 pos)
        {
            NPCData data = HeroData(pos);
            data.isMainCharacter = false;
            data.userId = data.serverUid = userId;
            data.name = "other";
            return PlayerManager.Instance.CreatePlayer(data);
        }

        /// <summary>
        /// One bundle per UI prefab under res/ui, listed in the bundle index that ResourceManager
        /// reads, as a build packs them.
        /// </summary>
        void UsePanelBundles(params string[] panels)
        {
            // Each panel adds a line "ui/<name in lower case>.unity3d:" to the index file res/res
            // and writes a bundle whose content is the prefab path. For example, "BubblePanel"
            // gives ui/bubblepanel.unity3d holding "assets/res/ui/BubblePanel.prefab". Appending
            // keeps the index entries written earlier.
            foreach (string panel in panels)
            {
                File.AppendAllText(Data + "res/res", "ui/" + panel.ToLower() + ".unity3d:\n");
                File.WriteAllText(Data + "res/ui/" + panel.ToLower() + ".unity3d", "assets/res/ui/" + panel + ".prefab");
            }
            // InitIndex reports through its callback, so frames are run until the flag is set. If
            // the index never finishes, the test fails here instead of later on a missing panel.
            bool indexed = false;
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        /// <summary>
        /// The bubbles as a new run has them: their panel's bundle, and the bubble manager made
        /// anew (it keeps the pool of the scene it was first used in, and how its load went).
        /// </summary>
        void UseBubbles(params string[] panels)
        {
            // Clears the static _instance field through reflection, so the next use of
            // BubbleManager builds a fresh instance.
            typeof(BubbleManager).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // BubblePanel is always added, so callers name only their extra panels, and
            // UseBubbles() with no arguments indexes just BubblePanel.
            List<string> all = new List<string>(panels);
            all.Add("BubblePanel");
            UsePanelBundles(all.ToArray());
        }

        /// <summary>The boss banner's text on the top UI layer; null before its panel is loaded.</summary>
        static Text BossBanner()
        {
            // The search includes inactive children (true), so a hidden banner is still found.
            // Array.Find returns null when no Text is named "#txt_tips".
            Transform top = Util.UIMgr.GetLayerByType(UILayerType.Top).transform;
            return System.Array.Find(top.GetComponentsInChildren<Text>(true), t => t.name == "#txt_tips");
        }

        // ---------- throwing ----------

        [Fact]
        public void TheHerosNpcThrowIsHeldReleasedOnItsEventLandsAndIsReported()
        {
            // Row 350 is set to one hand and a throw radius of "4". The NPC is placed at (2, 1),
            // next to the hero at (1, 1).
            NpcItem box = NpcRow(350);
            box.handNum = 1;
            box.throwRadius = "4";
            TestTables.Add("Npc", box);
            Player hero = Hero();
            InteractionSceneSpine thrown = VisibleNpc(1000350, 350, new Vector2(2, 1));

            // The message names the hero as thrower and the NPC's uid. Its unit_data carries the
            // landing point (3, 1) where the NPC should end up.
            sc_throw_npc msg = new sc_throw_npc();
            msg.userid = HeroId;
            msg.uid = 1000350;
            msg.rotate_x = 2;
            msg.unit_data = new unit_data_t();
            msg.unit_data.uid = 1000350;
            msg.unit_data.id = 350;
            msg.unit_data.type = enum_unit_type.unit_type_npc;
            msg.unit_data.x = 3;
            msg.unit_data.y = 1;
            Send(msg);
            // A one-hand row gives "seerThrowOne". The item test below sets handNum to 2 and gets
            // "seerThrowTwo".
            Assert.True(RunUntil(() => hero.CurrActionName == "seerThrowOne"));
            Assert.Equal(1000350u, hero.GrabNpcUid);
            Assert.Equal(BehaviorStatus.SeerThrow, hero.CurrBehaviorStatus);

            // The animation's release event lets it fly; it lands where the server put it and
            // the hero reports the end.
            SpineEvent(hero, "throw");
            // After the "throw" spine event, the fake server has received the stop message, and
            // the NPC already sits at the server's landing point.
            cs_stop_throw_npc stop = Received<cs_stop_throw_npc>();
            Assert.NotNull(stop);
            Assert.Equal(new Vector2(3, 1), thrown.Position);
            // Once the throw behavior has ended, the hero's grab uid is back to 0.
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
            Assert.Equal(0u, hero.GrabNpcUid);

        }

        [Fact]
        public void AThrownItemWaitsForItsModelThenFliesAndTheEndIsReported()
        {
            // A row from the loaded item table is edited here rather than added, so item 100001's
            // own entry gets the radius and the two-hand count.
            ItemItem stone = TableManager.GetInstance().GetItemDataByKey(100001);
            stone.throwRadius = "4";
            stone.handNum = 2;
            // The hero's two-handed carry: its idle and walk.
            InterAnimaItem carry = TestTables.Row<InterAnimaItem>();
            carry.id = 47;
            carry.seerAnima = "carryIdle";
            InterAnimaItem carryWalk = TestTables.Row<InterAnimaItem>();
            carryWalk.id = 48;
            carryWalk.seerAnima = "carryWalk";
            TestTables.Add("InterAnima", carry, carryWalk);
            Player hero = Hero();

            // Here item_id names the item row, while unit_data.uid 1000510 is the uid of the scene
            // object the throw creates.
            sc_throw_item msg = new sc_throw_item();
            msg.userid = HeroId;
            msg.item_id = 100001;
            msg.rotate_x = -2;
            msg.unit_data = new unit_data_t();
            msg.unit_data.uid = 1000510;
            msg.unit_data.id = 100001;
            msg.unit_data.type = enum_unit_type.unit_type_item;
            msg.unit_data.x = -1;
            msg.unit_data.y = 1;
            Send(msg);
            // Waiting on this action also lets the item's model load. After that the map knows an
            // object by the unit uid, not by the item id.
            Assert.True(RunUntil(() => hero.CurrActionName == "seerThrowTwo"));
            Assert.Equal(1000510u, hero.GrabNpcUid);
            Assert.NotNull(MapManager.Instance.GetGameObjectByUid(1000510));

            SpineEvent(hero, "throw");
            // An item throw reports its end with cs_throw_item_over, where an NPC throw sends
            // cs_stop_throw_npc.
            Assert.NotNull(Received<cs_throw_item_over>());
            Assert.True(RunUntil(() => hero.GrabNpcUid == 0));
        }

        // ---------- cutting trees ----------

        [Fact]
        public void ACancelledCutStopsTheHeroAndTheTreeAndNothingIsFinished()
        {
            // The tree row points to InterAnima row 7. That row gives the hero "chop" and the tree
            // "shake" while the cut lasts.
            NpcItem tree = NpcRow(330);
            tree.interAnimaId = 7;
            TestTables.Add("Npc", tree);
            InterAnimaItem chop = TestTables.Row<InterAnimaItem>();
            chop.id = 7;
            chop.seerAnima = "chop";
            chop.interNum = "2";
            chop.objectAnima = "shake";
            TestTables.Add("InterAnima", chop);
            Player hero = Hero();
            InteractionSceneSpine spine = VisibleNpc(1000330, 330, new Vector2(2, 1));

            // The start and the cancel name the same user and tree uid.
            sc_start_cut_tree start = new sc_start_cut_tree();
            start.userid = HeroId;
            start.uid = 1000330;
            Send(start);
            Assert.True(RunUntil(() => hero.CurrActionName == "chop"));
            Assert.Equal("shake", spine.CurrActionName);

            sc_cancel_cut_tree cancel = new sc_cancel_cut_tree();
            cancel.userid = HeroId;
            cancel.uid = 1000330;
            Send(cancel);
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
            // The cancel returns the hero to the Await action status and the tree to "idle".
            Assert.Equal(InteractionSceneSpine.ActionStatus.Await, hero.CurrActionStatus);
            Assert.Equal("idle", spine.CurrActionName);
            // The result is ignored, so this call only lets 2.5 seconds of game time pass. No
            // finish request may be sent in that time, and the tree stays registered as a server
            // spine.
            RunUntil(() => false, 2.5f);
            Assert.Empty(Server.All<cs_finish_cut_tree>());
            Assert.NotNull(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000330));
        }

        // ---------- synced actions ----------

        [Fact]
        public void ASerialActionPlaysItsActionsInTurnAndRemovesTheFlaggedActor()
        {
            // A compass and its needle, whose skeletons keep playing after their idle.
            NpcItem compass = NpcRow(360);
            // Both rows get TABLE_TRUE for isProhibit.
            NpcItem needle = NpcRow(361);
            compass.isProhibit = needle.isProhibit = AppConst.TABLE_TRUE;
            TestTables.Add("Npc", compass, needle);
            Hero();
            InteractionSceneSpine first = VisibleNpc(1000360, 360, new Vector2(3, 1));
            InteractionSceneSpine second = VisibleNpc(1000361, 361, new Vector2(4, 1));

            // The order of action_list is the play order: "open" on 1000360 first, then "spin" on
            // 1000361. Only the second entry sets remove_uid.
            sc_sync_serial_action msg = new sc_sync_serial_action();
            action_data_t open = new action_data_t();
            open.uid = 1000360;
            open.action_name = "open";
            action_data_t spin = new action_data_t();
            spin.uid = 1000361;
            spin.action_name = "spin";
            spin.remove_uid = 1;
            msg.action_list.Add(open);
            msg.action_list.Add(spin);
            Send(msg);
            Assert.True(RunUntil(() => first.CurrActionName == "open"));
            // Right after "open" starts, "spin" has not begun yet, which shows the list is played
            // in turn rather than all at once.
            Assert.NotEqual("spin", second.CurrActionName);
            Assert.True(RunUntil(() => second.CurrActionName == "spin"));
            // Only the flagged actor 1000361 is removed at the end, and the first actor stays.
            Assert.True(RunUntil(() => PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000361) == null));
            Assert.NotNull(PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1000360));
        }

        [Fact]
        public void ASimpleActionPlaysOnThePlayerOrOnTheNpcOnceItsModelIsLoaded()
        {
            TestTables.Add("Npc", NpcRow(362));
            Player hero = Hero();

            // With the hero's user id set, the action plays on the hero even though uid also names
            // 1000362.
            sc_simple_broadcast_action cheer = new sc_simple_broadcast_action();
            cheer.userid = HeroId;
            cheer.uid = 1000362;
            cheer.action_name = "cheer";
            Send(cheer);
            Assert.True(RunUntil(() => hero.CurrActionName == "cheer"));

            // An NPC not yet on the map plays it when its model has loaded.
            sc_simple_broadcast_action hop = new sc_simple_broadcast_action();
            // userid is left at its default here, so the message is aimed at NPC 1000362, which
            // has not been created yet.
            hop.uid = 1000362;
            hop.action_name = "hop";
            Send(hop);
            // After 0.2 seconds the NPC still does not exist. Making it afterwards must still play
            // "hop", so the action is kept until the model has loaded.
            RunUntil(() => false, 0.2f);
            InteractionSceneSpine npc = VisibleNpc(1000362, 362, new Vector2(3, 1));
            Assert.True(RunUntil(() => npc.CurrActionName == "hop"));
        }

        // ---------- follow pets and nonos ----------

        [Fact]
        public void APetFollowsTheHeroOrAnotherPlayerAndIsCalledBack()
        {
            // Pet row 9 points to NPC 301 and NPC 301 points back to pet 9. An empty Bubble string
            // is given so the row has no bubble text.
            PetItem petRow = TestTables.Row<PetItem>();
            petRow.id = 9;
            petRow.NpcID = 301;
            petRow.Bubble = "";
            TestTables.Add("Pet", petRow);
            NpcItem follower = NpcRow(301);
            follower.petID = 9;
            TestTables.Add("Npc", follower);
            PoolPrefab("npc301");
            Player hero = Hero();
            Player other = OtherPlayer(8, new Vector2(4, 1));
            // The follow message names the pet only by its catch time, 55. The pet must therefore
            // already be in the pet manager's list with that catch time.
            pet_data_t pet = new pet_data_t();
            pet.petid = 9;
            pet.catch_time = 55;
            Util.PetMgr.Pets.Add(pet);

            sc_set_follow_pet_status follow = new sc_set_follow_pet_status();
            follow.pet_catch_time = 55;
            follow.direction = set_follow_pet_status_t.PET_STATUS_START;
            Send(follow);
            Assert.True(RunUntil(() => hero.PetFollow != null && hero.PetFollow.Transform != null));
            // Starting to follow stores that same pet object as the main character's petData and
            // calls the Lua panel once.
            Assert.Same(pet, Util.MainCharacterModel.MainCharacterData.petData);
            Assert.Equal(1, LuaCalls("PetInfoPanelCtrl.SetPetFollow"));
            // An update for the pet already following keeps it.
            PetFollow following = hero.PetFollow;
            // The same message with UPDATE calls the panel a second time but keeps the existing
            // PetFollow object rather than making a new one.
            follow.direction = set_follow_pet_status_t.PET_STATUS_UPDATE;
            Send(follow);
            Assert.True(RunUntil(() => LuaCalls("PetInfoPanelCtrl.SetPetFollow") == 2));
            Assert.Same(following, hero.PetFollow);

            // CALLBACK removes the follower and clears petData.
            follow.direction = set_follow_pet_status_t.PET_STATUS_CALLBACK;
            Send(follow);
            Assert.True(RunUntil(() => hero.PetFollow == null));
            Assert.Null(Util.MainCharacterModel.MainCharacterData.petData);

            // Another player's pet comes by the broadcast, which the hero's own is not taken from.
            sc_inform_follow_pet_change change = new sc_inform_follow_pet_change();
            change.userid = 8;
            change.direction = set_follow_pet_status_t.PET_STATUS_START;
            change.petinfo = pet;
            Send(change);
            // The same broadcast is sent again with the hero's own user id, after the one for
            // player 8.
            change.userid = HeroId;
            Send(change);
            Assert.True(RunUntil(() => other.PetFollow != null && other.PetFollow.Transform != null));
            // One more frame gives the second broadcast time to be handled before the hero is
            // checked for a follower.
            Frame();
            Assert.Null(hero.PetFollow);
        }

        [Fact]
        public void ANonoFollowsOrIsRecalledAndOnlyTheHerosChangeIsTold()
        {
            // "nono" is the pooled model that the hero's ordinary nono follower uses.
            PoolPrefab("nono");
            Player hero = Hero();
            Player other = OtherPlayer(8, new Vector2(4, 1));

            // Turning on the hero's nono sets its data flag nonoFollow to 1, shows one tip and
            // tells MakePanelCtrl once.
            sc_inform_follow_nono_change change = new sc_inform_follow_nono_change();
            change.userid = HeroId;
            change.follow_nono = 1;
            Send(change);
            Assert.True(RunUntil(() => hero.NonoFollow != null));
            Assert.Equal(1u, hero.NpcData.nonoFollow);
            Assert.Equal(1, LuaCalls("GameManager.ShowTips"));
            Assert.Equal(1, LuaCalls("MakePanelCtrl.ShowIsNonoFollow"));

            // Setting follow_nono to 0 removes the follower and shows a second tip.
            change.follow_nono = 0;
            Send(change);
            Assert.True(RunUntil(() => hero.NonoFollow == null));
            Assert.Equal(2, LuaCalls("GameManager.ShowTips"));

            // Another player's super nono follows it, as the super nono; nothing is told.
            PoolPrefab(TableManager.GetInstance().GetNpcDataByKey(501).resource);
            change.userid = 8;
            change.follow_nono = 1;
            change.super_nono = 1;
            Send(change);
            Assert.True(RunUntil(() => other.NonoFollow != null));
            Assert.Equal(501u, other.NonoFollow.NpcData.tableID);
            // The count of tips stays at 2, so another player's change shows no tip.
            Assert.Equal(2, LuaCalls("GameManager.ShowTips"));
        }

        // ---------- moving, showing and hiding ----------

        [Fact]
        public void AServerNpcIsMovedHiddenAndShownAgainWhereTheServerSays()
        {
            TestTables.Add("Npc", NpcRow(370));
            Player hero = Hero();
            InteractionSceneSpine npc = VisibleNpc(1000370, 370, new Vector2(3, 1));

            // Syncing the position moves the spine to (4, 2). It also updates MapManager's stored
            // record of that server NPC, whose x becomes 4.
            sc_sync_npc_pos pos = new sc_sync_npc_pos();
            pos.uid = 1000370;
            pos.x = 4;
            pos.y = 2;
            Send(pos);
            Assert.True(RunUntil(() => npc.Position == new Vector2(4, 2)));
            Assert.Equal(4f, MapManager.Instance.GetServerCreateNpcDataByUid(1000370).x);

            // The hide only deactivates the game object, so the same npc object is shown again
            // below.
            sc_sync_unit_display display = new sc_sync_unit_display();
            display.type = enum_unit_type.unit_type_npc;
            display.id = 1000370;
            display.display_type = object_display_type_t.scene_object_hide;
            Send(display);
            Assert.True(RunUntil(() => !npc.Transform.gameObject.activeSelf));

            // A show message carries a position, and the NPC is placed there at (5, 1) with z set
            // to 0.
            display.display_type = object_display_type_t.scene_object_show_player_all_info;
            display.pos_x = 5;
            display.pos_y = 1;
            Send(display);
            Assert.True(RunUntil(() => npc.Transform.gameObject.activeSelf));
            Assert.Equal(new Vector3(5, 1, 0), npc.Transform.position);

            // A player is named by its user id; the hero is shown where the server puts it.
            display.type = enum_unit_type.unit_type_player;
            // For a player unit, the id field holds the user id rather than a server uid.
            display.id = HeroId;
            display.display_type = object_display_type_t.scene_object_hide;
            Send(display);
            Assert.True(RunUntil(() => !hero.Transform.gameObject.activeSelf));
            display.display_type = object_display_type_t.scene_object_show_player_all_info;
            display.pos_x = 2;
            display.pos_y = 2;
            Send(display);
            Assert.True(RunUntil(() => hero.Transform.gameObject.activeSelf));
            Assert.Equal(new Vector2(2, 2), hero.Position);
        }

        [Fact]
        public void AParabolaCarriesThePlayerToWhereItLands()
        {
            Player hero = Hero();

            ThrowHeroTo4();
            // The hero starts at height 1 and rises above 1.5 during the flight. It lands within
            // 0.01 of (4, 1), and AutoWalkManager's callback fires once when the landing is done.
            Assert.True(RunUntil(() => hero.Transform.position.y > 1.5f));
            Assert.True(RunUntil(() => LuaCalls("AutoWalkManager.EventCallBack") == 1));
            Assert.True(Vector2.Distance(new Vector2(4, 1), hero.Position) < 0.01f);
        }

        [Fact]
        public void PlayersFallingIntoTheRiverStopAndThePushedNpcSlidesInAndSinks()
        {
            TestTables.Add("Npc", NpcRow(380));
            Player hero = Hero();
            // The box is created walking, and the hero's status is set to PushBox by hand, as if
            // it were pushing the box.
            InteractionSceneSpine box = VisibleNpc(1000380, 380, new Vector2(2, 1), walk: true);
            hero.CurrBehaviorStatus = BehaviorStatus.PushBox;

            sc_unit_into_river river = new sc_unit_into_river();
            // userid is a list, so several players can fall in with one message. uid names the
            // box, and x and y give the box's target.
            river.userid.Add(HeroId);
            river.uid = 1000380;
            river.direction = 4;
            river.x = 3;
            river.y = 1;
            Send(river);
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == BehaviorStatus.None));
            // The box ends half a unit below the target, at (3, 0.5, 0), within three seconds.
            Assert.True(RunUntil(() => Vector3.Distance(box.Transform.position, new Vector3(3, 0.5f, 0)) < 0.01f, 3));
        }

        // ---------- the screen ----------

        [Fact]
        public void TheServerLocksAndUnlocksTheScreenAndShakesTheCamera()
        {
            Player hero = Hero();
            // The lock shows the lock-screen panel, and the unlock hides it again.
            sc_update_player_screen screen = new sc_update_player_screen();
            screen.type = player_screen_update_type.player_screen_lock;
            Send(screen);
            Assert.True(RunUntil(() => Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL)));
            screen.type = player_screen_update_type.player_screen_unlock;
            Send(screen);
            Assert.True(RunUntil(() => !Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL)));

            // A shake moves the camera up and down and plays its effects on the hero for as long.
            EffectItem quake = TestTables.Row<EffectItem>(901);
            // Effect row 901's resource and its pooled prefab share the name "quake".
            quake.resource = "quake";
            TestTables.Add("Effect", quake);
            PoolPrefab("quake");
            Transform camera = Camera.main.transform;
            // The camera's local position is recorded before the shake so the test can check that
            // it returns to exactly this point.
            Vector3 still = camera.localPosition;
            // The shake lasts time 1 with a vertical strength of 1 and a vibrato of 20, and plays
            // effect 901.
            sc_shake_screen shake = new sc_shake_screen();
            shake.time = 1;
            shake.strengthY = 1;
            shake.vibrato = 20;
            shake.effects.Add(901);
            Send(shake);
            Assert.True(RunUntil(() => camera.localPosition.y != still.y));
            // Only y moves. The x coordinate stays at its resting value.
            Assert.Equal(still.x, camera.localPosition.x);
            Transform effect = null;
            // The effect is attached under the hero as a child named after its resource plus
            // "_using", here "quake_using".
            Assert.True(RunUntil(() => (effect = hero.Transform.Find("quake_using")) != null));
            Assert.True(RunUntil(() => camera.localPosition == still, 3));
            // It goes back to its pool when the shake ends.
            Assert.True(RunUntil(() => !effect.gameObject.activeSelf || effect.parent != hero.Transform));
        }

        [Fact]
        public void TheServersUnlockEndsAHotAreasLockBeforeItsTime()
        {
            TestTables.Add("Npc", NpcRow(375));
            Hero();
            // The gate is at (4, 1) with a hot area of (1, 1) and a HotFuncParameter of 1. It is
            // added to HotAreaManager by hand because no message registers it.
            InteractionSceneSpine gate = VisibleNpc(1000375, 375, new Vector2(4, 1));
            gate.NpcData.hotArea = new Vector2(1, 1);
            gate.NpcData.HotFuncParameter = 1;
            HotAreaManager.Instance.Add(gate);

            // Walking into the hot area locks the screen for five seconds at most.
            PlayerManager.Instance.GotoPos(new Vector2(3.5f, 1), null);
            // The hero walks toward (3.5, 1), which puts it inside the gate's area. Entering the
            // area turns on the manager's lock flag and shows the lock panel.
            Assert.True(RunUntil(() => HotAreaManager.Instance.HotAreaLockScreen));
            Assert.True(Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL));

            sc_update_player_screen screen = new sc_update_player_screen();
            screen.type = player_screen_update_type.player_screen_unlock;
            Send(screen);
            Assert.True(RunUntil(() => !HotAreaManager.Instance.HotAreaLockScreen));
            Assert.False(Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL));
            // The server's unlock clears the flag, hides the panel and stops the lock's timer, so
            // the timer cannot run out later.
            Assert.False(TimerManager.Instance.HasStartTime(HotAreaManager.Instance.HOTAREA_LOCKSCREEN));
        }

        [Fact]
        public void BubblesShowOverTheServersNpcAndOverAPlayer()
        {
            // A fresh bubble manager with only the BubblePanel bundle indexed.
            UseBubbles();
            TestTables.Add("Npc", NpcRow(390));
            Hero();
            VisibleNpc(1000390, 390, new Vector2(3, 1));
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;

            // Each bubble is named "Bubble_" plus the unit's id. The NPC's is "Bubble_1000390",
            // and the hero's uses its user id, as "Bubble_7" shows.
            sc_bubble bubble = new sc_bubble();
            bubble.uid = 1000390;
            bubble.content = "hello";
            Send(bubble);
            sc_player_bubble_noti said = new sc_player_bubble_noti();
            said.userid = HeroId;
            said.content = "hi";
            Send(said);
            // The player's bubble was sent last, so the test waits for that one before checking
            // both texts.
            Assert.True(RunUntil(() => map.Find("Bubble_7") != null));
            Assert.Equal("hello", map.Find("Bubble_1000390/#continer_bubble/#txt_bubble").GetComponent<Text>().text);
            Assert.Equal("hi", map.Find("Bubble_7/#continer_bubble/#txt_bubble").GetComponent<Text>().text);

            // One for a server NPC not yet loaded shows once its model is.
            unit_data_t unit = new unit_data_t();
            unit.uid = 1000391;
            unit.id = 390;
            unit.type = enum_unit_type.unit_type_npc;
            // The unit is only recorded in MapManager's list of server-created NPCs, and no spine
            // is made yet.
            MapManager.Instance.AddRecordServerCreateNpc(unit);
            bubble.uid = 1000391;
            bubble.content = "late";
            Send(bubble);
            // The 0.2-second wait ends with no bubble for the unloaded NPC.
            RunUntil(() => false, 0.2f);
            Assert.Null(map.Find("Bubble_1000391"));
            // The spine is built directly through CreateInteraction with server uid 1000391 and
            // table 390. Once its model is loaded, the waiting bubble appears with its text.
            NPCData data = new NPCData();
            data.serverUid = 1000391;
            data.tableID = 390;
            data.npcType = SceneObjectType.Npc;
            data.pos = new Vector2(4, 1);
            data.npcItem = TableManager.GetInstance().GetNpcDataByKey(390);
            PlayerManager.Instance.CreateInteraction(data);
            Assert.True(RunUntil(() => map.Find("Bubble_1000391") != null));
            Assert.Equal("late", map.Find("Bubble_1000391/#continer_bubble/#txt_bubble").GetComponent<Text>().text);
        }

        // ---------- scene phases, bosses and power ----------

        [Fact]
        public void AGroupNoticeSetsThePhaseOrItemItNames()
        {
            Hero();
            SceneData scene = SceneManager.Instance.GetCurrentSceneData();
            // Type 1 addresses a phase and type 2 a scene item, each by group_id. Phase 1 becomes
            // OBSOLETE and item 2 becomes WAIT_CALLBACK.
            sc_group_noti noti = new sc_group_noti();
            noti.type = 1;
            noti.group_id = 1;
            noti.status = (uint)SceneItemActivityState.OBSOLETE;
            Send(noti);
            noti.type = 2;
            noti.group_id = 2;
            noti.status = (uint)SceneItemActivityState.WAIT_CALLBACK;
            Send(noti);
            Assert.True(RunUntil(() => scene.GetSceneItemById(2).ActivityState == SceneItemActivityState.WAIT_CALLBACK));
            Assert.Equal(SceneItemActivityState.OBSOLETE, scene.GetPhaseById(1).ActivityState);
            // Scene item 1 is left unchanged, so the type 1 notice reached only the phase with
            // that id.
            Assert.NotEqual(SceneItemActivityState.WAIT_CALLBACK, scene.GetSceneItemById(1).ActivityState);
        }

        [Fact]
        public void ASummonedBossIsAnnouncedWithACountdownTheCameraGoesToItAndItsStatusFollows()
        {
            // A fresh bubble manager, with the bundles for both the bubble panel and the boss
            // banner.
            UseBubbles("BossBornTipsPanel");
            // SceneBoss row 3 turns on the camera move and gives the boss "roar" as its bubble
            // when it is created.
            SceneBossItem config = TestTables.Row<SceneBossItem>(3);
            config.isMoveCarema = 1;
            config.createBubble = "roar";
            TestTables.Add("SceneBoss", config);
            NpcItem kraken = NpcRow(395);
            kraken.name = "kraken";
            TestTables.Add("Npc", kraken);
            Hero();
            InteractionSceneSpine boss = VisibleNpc(1000395, 395, new Vector2(5, 2));
            // Setting bossId to 3 ties the spine to that SceneBoss row.
            boss.NpcData.bossId = 3;

            sc_call_boss call = new sc_call_boss();
            call.boss_uid = 1000395;
            Send(call);
            // The call refreshes the discovery display once in Lua and sets the boss state to
            // Awaken.
            Assert.True(RunUntil(() => LuaCalls("GameManager.RefreshDiscovery") == 1));
            Assert.Equal(MapManager.CurrBossState.Awaken, MapManager.Instance.BossState);
            Text tips = null;
            // The banner names the map and the boss and counts down the seconds to its coming.
            string countdown = "map1" + Util.GetLanguage(2253) + "kraken" + Util.GetLanguage(2254);
            Assert.True(RunUntil(() => (tips = BossBanner()) != null && tips.text != ""));
            // The first text ends in 5 followed by the seconds string. Within six seconds it has
            // counted down to 1.
            Assert.Equal(countdown + "5" + Util.GetLanguage(24), tips.text);
            Assert.True(tips.gameObject.activeInHierarchy);
            Assert.True(RunUntil(() => tips.text == countdown + "1" + Util.GetLanguage(24), 6));
            // The countdown over, the camera goes to the boss, which speaks, and the screen is
            // locked meanwhile.
            Assert.True(RunUntil(() => Vector2.Distance(PlayerManager.Instance.CameraFollow.transform.position, boss.Position) < 0.5f, 8));
            Assert.True(Util.UIMgr.IsPanelShow(UICtrlNames.LOCK_SCREEN_PANEL_CTRL));
            Assert.Equal("roar", Util.UIMgr.GetLayerByType(UILayerType.Map).transform.Find("Bubble_1000395/#continer_bubble/#txt_bubble").GetComponent<Text>().text);
            Assert.True(RunUntil(() => !tips.gameObject.activeInHierarchy));

            // A status of 0 puts the boss to Sleep and refreshes discovery a second time.
            sc_sync_boss_status status = new sc_sync_boss_status();
            status.status = 0;
            Send(status);
            Assert.True(RunUntil(() => MapManager.Instance.BossState == MapManager.CurrBossState.Sleep));
            Assert.Equal(2, LuaCalls("GameManager.RefreshDiscovery"));
        }

        [Fact]
        public void ABossSummonedBeforeItsModelIsLoadedIsAnnouncedOnceItIs()
        {
            // Only the banner's bundle is indexed here, and the bubble manager is not reset.
            UsePanelBundles("BossBornTipsPanel");
            NpcItem kraken = NpcRow(396);
            kraken.name = "kraken";
            TestTables.Add("Npc", kraken);
            Hero();

            // No NPC has uid 1000396 yet. Discovery is still refreshed, but after 0.3 seconds the
            // banner is either absent or empty.
            sc_call_boss call = new sc_call_boss();
            call.boss_uid = 1000396;
            Send(call);
            Assert.True(RunUntil(() => LuaCalls("GameManager.RefreshDiscovery") == 1));
            RunUntil(() => false, 0.3f);
            Text tips = BossBanner();
            Assert.True(tips == null || tips.text == "");

            // Creating the boss's spine afterwards brings up the banner with the boss's name in
            // it.
            VisibleNpc(1000396, 396, new Vector2(5, 2));
            Assert.True(RunUntil(() => (tips = BossBanner()) != null && tips.text != ""));
            Assert.True(tips.gameObject.activeInHierarchy);
            Assert.Contains("kraken", tips.text);
        }

        [Fact]
        public void ARemovedPowerSourceIsRecordedOnceAndShownWithItsInformText()
        {
            InstanceInformItem inform = TestTables.Row<InstanceInformItem>(4);
            inform.powerDes = "power!";
            TestTables.Add("InstanceInform", inform);
            Hero();
            // The list may be null before any notice arrives, and that case is counted as 0.
            List<simple_unit_data_t> before = MapManager.Instance.PowerNpcInfoList;
            int count = before == null ? 0 : before.Count;

            sc_object_remove_times_noti noti = new sc_object_remove_times_noti();
            noti.instance_inform_id = 4;
            noti.data = new simple_unit_data_t();
            noti.data.id = 9001;
            Send(noti);
            // The same notice is sent twice to show how a duplicate is handled.
            Send(noti);
            // Both notices are shown, with "power!" as the second recorded argument of
            // ShowAddPower, and both refresh discovery. Even so, the list grows by one and holds
            // id 9001 only once.
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowAddPower") == 2));
            Assert.Equal("power!", Lua<string>("return LastArgs['GameManager.ShowAddPower'][2]"));
            Assert.Equal(2, LuaCalls("GameManager.RefreshDiscovery"));
            Assert.Equal(count + 1, MapManager.Instance.PowerNpcInfoList.Count);
            Assert.Single(MapManager.Instance.PowerNpcInfoList, d => d.id == 9001);
        }
    }
}
