/*
 * Tests that push the server's messages into the client's socket with Send and then poll frames
 * with RunUntil until the model, a scene object or a Lua panel call shows the handler's result.
 * Each test first writes the table rows it needs through TestTables, then creates the hero or a
 * walking NPC, and finally checks MainCharacterData, the scene objects, the last tip, or how many
 * times a Lua function was called. All tests share the Util singletons and MainCharacterData, so a
 * test clears the bag or the listeners it uses before or after its checks. Messages are handled in
 * the order they are sent, so waiting on the last one also proves the ones sent before it have
 * been handled.
 */
using System.Collections.Generic;
using System.IO;
using Data.Scene;
using DataManager;
using DefinedEvent;
using Manager;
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
    /// The server's messages about the player's own purse, package, looks, hp and speed, scene
    /// states, prizes, rankings and payments (UserMsgHandler, WelfareMsgHandler and the few of the
    /// login and egg handlers that keep the player's data), each pushed into the client's socket
    /// in map 1 and followed to the model, the scene or the Lua panel it updates.
    /// </summary>
    public class UserMessagesTests : TestWorld
    {
        public UserMessagesTests()
        {
            // The map is entered first. Then the three HUDs are pooled and only then is the socket
            // connected, so any message a test sends meets a loaded map in which name, hp and
            // status huds can be drawn.
            InMap1();
            foreach (string hud in new[] { ConstDefine.HudConst.NAMEHUD, ConstDefine.HudConst.HPCHANGEHUD, ConstDefine.HudConst.STATUSHUD })
            {
                // Each HUD prefab is pooled by its constant name, so the hp and name tags the
                // tests look up under the map layer can be created.
                PoolPrefab(hud);
            }
            Connect();
        }

        /// <summary>
        /// A walking NPC of map 1 (an AI speed and a move rate), made by the scene's creation
        /// queue as MapManager makes it.
        /// </summary>
        static WalkInteractionSceneSpine WalkingNpc(uint uid)
        {
            // AI row 4 gets an initial speed of 1, so the NPC walks and has a move speed that the
            // speed test can change.
            AiItem ai = TestTables.Row<AiItem>(4);
            ai.initialSpeed = 1;
            TestTables.Add("Ai", ai);
            // Row 311 is what the creation queue looks up through tableID; the idle and walk
            // animation names, the "0" rect and tool, and the move rate of "1" make it a walking
            // interaction spine.
            NpcItem npc = TestTables.Row<NpcItem>(311);
            npc.resource = "npc311";
            npc.isAnimation = 1;
            npc.awaitAnimation = "idle";
            npc.walkAnimation = "walk";
            npc.walkableRect = "0";
            npc.needTool = "0";
            npc.moveSpeedRate = "1";
            npc.createLayer = "";
            TestTables.Add("Npc", npc);
            // An empty file is written under the Resources path so that Resources.Load in the next
            // line finds a prefab named npc311 for the pool.
            File.WriteAllText(Path.Combine(Application.dataPath, "Resources", "npc311.prefab"), "");
            Util.LoadObjectPoolMgr.CreatePool("npc311", true, 1, 4, Resources.Load<GameObject>("npc311"), true);
            // The per-frame creation count is set for the resource-complete state; the queued NPC
            // is then built on later frames rather than immediately.
            SceneObjectCreate.Instance.SetFrameCreateNum(MapManager.CurrEnterState.ResourceComplte);
            // serverUid is the id that later UNIT_TYPE messages use to find this NPC, and ai = 4
            // ties it to the AI row set above.
            SceneObjectCreate.Instance.AddWillCreate(new NPCData { serverUid = uid, tableID = 311, npcType = SceneObjectType.Npc, pos = new Vector2(3, 2), ai = 4 });
            // RunUntil steps frames until the spine is registered under the uid; the assert fails
            // if it never appears.
            Assert.True(RunUntil(() => Util.PlayerMgr.GetSpineByServerUid<WalkInteractionSceneSpine>(uid) != null));
            return Util.PlayerMgr.GetSpineByServerUid<WalkInteractionSceneSpine>(uid);
        }

        // ---------- the purse ----------

        [Fact]
        public void CurrencySyncsKeepTheCountsTellTheListenersAndTipTheGains()
        {
            // The panels' currency callbacks, through the game's attribute listener.
            Lua("heard = '' function OnDiamonds() heard = heard .. 'd' end function OnBeans() heard = heard .. 'b' end function OnSilver() heard = heard .. 's' end");
            // The listener is a singleton shared by every test, so the finally block clears its
            // callbacks and the Lua functions do not fire in later tests.
            AttrAndDataListenerHandler listener = AttrAndDataListenerHandler.Instance;
            listener.AddCurrencyUpdateCallback(AttrAndDataListenerHandler.CurrencyType.diamonds, Util.LuaMgr.GetLuaFunction("OnDiamonds"));
            listener.AddCurrencyUpdateCallback(AttrAndDataListenerHandler.CurrencyType.beans, Util.LuaMgr.GetLuaFunction("OnBeans"));
            listener.AddCurrencyUpdateCallback(AttrAndDataListenerHandler.CurrencyType.silverCoin, Util.LuaMgr.GetLuaFunction("OnSilver"));
            try
            {
                // The bean count is set to 100 first, because the tip reports the gain as the new
                // total minus the kept one: 150 - 100 = 50.
                Util.MainCharacterData.beans = 100;

                // Beans: a gain of 50 over the 100 kept is tipped.
                Send(new sc_sync_gold { left = 150 });
                Assert.True(RunUntil(() => Util.MainCharacterData.beans == 150));
                Assert.Equal("获得50赛尔豆", LastTip());

                // Diamonds bought: the count and the charge message.
                Send(new sc_sync_diamond { left = 30, reason = syn_attr_reason_t.SYNC_ATTR_REASON_CHARGE });
                // With the charge reason, the handler shows the purchase tip instead of a gain
                // tip.
                Assert.True(RunUntil(() => Util.MainCharacterData.diamonds == 30));
                Assert.Equal("充值成功", LastTip());

                // The money sync: silver spent with a tip, beans gained with one.
                Send(new sc_sync_money { price_type = price_type_t.PRODUCT_PRICE_TYPE_SILVER_DIAMOND, left = 7, diff = -3, reason = syn_attr_reason_t.SYNC_ATTR_REASON_ADD_TIPS });
                // The silver-diamond price type updates silverCoin; diff -3 with the tips reason
                // yields a spending tip for 3.
                Assert.True(RunUntil(() => Util.MainCharacterData.silverCoin == 7));
                Assert.Equal("赛尔豆减少3银钻", LastTip());
                // The gold price type updates beans. Here diff is +20 (150 to 170), which is
                // tipped as a gain of 20 and also fires the bean callback.
                Send(new sc_sync_money { price_type = price_type_t.PRODUCT_PRICE_TYPE_GOLD, left = 170, diff = 20, reason = syn_attr_reason_t.SYNC_ATTR_REASON_ADD_TIPS });
                Assert.True(RunUntil(() => Util.MainCharacterData.beans == 170));
                Assert.Equal("获得20赛尔豆", LastTip());
                // (The bean sync sets the count alone; the money sync tells the listeners.)
                Assert.Equal("dsb", Lua<string>("return heard"));
            }
            finally
            {
                // Clearing in finally removes the three callbacks even when an assert above fails.
                listener.Clear();
            }
        }

        [Fact]
        public void ALossOfBeansAndASilentMoneySyncAreNotTippedAndTheSameTipNotTwiceAtOnce()
        {
            // Starting from 100, a total of 40 is a loss, which gets no tip.
            Util.MainCharacterData.beans = 100;
            Send(new sc_sync_gold { left = 40 });
            // No reason is set on this money sync, so it updates the diamond count silently.
            Send(new sc_sync_money { price_type = price_type_t.PRODUCT_PRICE_TYPE_DIAMOND, left = 9, diff = 9 });
            // Waiting on the later diamond sync also proves the earlier bean sync has been
            // handled, since messages are processed in order.
            Assert.True(RunUntil(() => Util.MainCharacterData.diamonds == 9));
            Assert.Equal(40u, Util.MainCharacterData.beans);
            Assert.Equal(0, LuaCalls("GameManager.ShowTips"));

            // Two equal gains in a row: the scroll shows the tip once.
            Send(new sc_sync_gold { left = 45 });
            // From 40, the totals 45 and 50 are two gains of 5 each, so both produce the same tip
            // text.
            Send(new sc_sync_gold { left = 50 });
            Assert.True(RunUntil(() => Util.MainCharacterData.beans == 50));
            // Only one ShowTips call is made for the two identical tips in a row.
            Assert.Equal(1, LuaCalls("GameManager.ShowTips"));
        }

        // ---------- the package ----------

        static ItemItem Item(uint id, string name, uint type, uint consume = 0)
        {
            // Fetches item row id and sets its name, type and consume; the axe's consume of 50 is
            // the wear at which it breaks in the tool test.
            ItemItem item = TestTables.Row<ItemItem>(id);
            item.name = name;
            item.type = type;
            item.consume = consume;
            return item;
        }

        [Fact]
        public void AnItemSyncFillsOrOverwritesItsSlotAndTipsWhatWasGained()
        {
            TestTables.Add("Item", Item(30001, "apple", 1));
            // A pet-item row with funType 1 makes this apple the item that, when its count falls,
            // is shown as eaten on the pet panel.
            PetItemItem food = TestTables.Row<PetItemItem>(30001);
            food.funType = 1;
            TestTables.Add("PetItem", food);
            List<grid_data_t> bag = Util.MainCharacterData.PackageData.listPackbags;
            // The shared bag is cleared so that slot counts start from zero in this test.
            bag.Clear();

            // Three apples come into slot 4 of the bag, then two more.
            sc_update_item_noti sync = new sc_update_item_noti { reason = sync_item_reason_t.SYNC_REASON_ADD_TIPS };
            // Slot 4 of the normal bag with obtain_time 10; the tips reason makes the handler
            // announce the gain.
            sync.data_list.Add(new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 4, item_id = 30001, item_count = 3, obtain_time = 10 });
            Send(sync);
            Assert.True(RunUntil(() => bag.Count == 1));
            Assert.Equal("获得道具：apple * 3", LastTip());
            // The same message is sent again with a count of 5; the slot is overwritten in place
            // (the bag still has one entry) and the tip shows the difference, 5 - 3 = 2.
            sync.data_list[0].item_count = 5;
            Send(sync);
            Assert.True(RunUntil(() => bag[0].item_count == 5));
            Assert.Single(bag);
            Assert.Equal("获得道具：apple * 2", LastTip());

            // A pet eats one: the count falls, the pet panel shows it eating; no tip.
            sc_update_item_noti eaten = new sc_update_item_noti();
            // Without a reason and with a count of 4 (lower than 5), the sync counts as use rather
            // than gain.
            eaten.data_list.Add(new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 4, item_id = 30001, item_count = 4, obtain_time = 10 });
            Send(eaten);
            Assert.True(RunUntil(() => bag[0].item_count == 4));
            Assert.Equal(1, LuaCalls("PetInfoPanelCtrl.ShowEat"));
            // ShowTips stays at the two earlier calls, while the device panel refresh runs once
            // for each of the three item syncs.
            Assert.Equal(2, LuaCalls("GameManager.ShowTips"));
            Assert.Equal(3, LuaCalls("DeviceLevelUpPanelCtrl.refresh"));

            // The same count got anew (a later obtain time) is tipped as one.
            sync.data_list[0].item_count = 4;
            // With the count unchanged at 4 and obtain_time moving from 10 to 11, the item counts
            // as newly obtained and is tipped as a single one.
            sync.data_list[0].obtain_time = 11;
            Send(sync);
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 3));
            Assert.Equal("获得道具：apple * 1", LastTip());
        }

        [Fact]
        public void SlotsOfStoresAreTheirOwnAndAWornToolWarnsThenBreaks()
        {
            // The axe is an item of type 2 with a consume limit of 50, against which the wear
            // values below are compared.
            TestTables.Add("Item", Item(30002, "axe", 2, 50));
            InforTipsItem warn = TestTables.Row<InforTipsItem>(7009);
            // The handler replaces #1 in the warning text with the item's name.
            warn.txt = "#1 is wearing out";
            warn.infromType = 0;
            TestTables.Add("InforTips", warn);
            // Effect row 1510 names the prefab that is played on the hero when the tool breaks, so
            // that prefab is pooled as well.
            EffectItem broken = TestTables.Row<EffectItem>(1510);
            broken.resource = "fx_break";
            TestTables.Add("Effect", broken);
            PoolPrefab("fx_break");
            // The hero is created so the break effect has a transform to attach to.
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            List<grid_data_t> bag = Util.MainCharacterData.PackageData.listPackbags;
            bag.Clear();

            // Slot 1 of store 1 and of store 2 are two slots; slot 1 of the bag a third.
            sc_update_item_noti sync = new sc_update_item_noti();
            // The two store slots differ only in store_id, and the handler keeps them apart;
            // together with the bag slot, the list holds three entries.
            sync.data_list.Add(new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_store, store_id = 1, index = 1, item_id = 30002, item_count = 1 });
            sync.data_list.Add(new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_store, store_id = 2, index = 1, item_id = 30002, item_count = 1 });
            sync.data_list.Add(new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 1, item_id = 30002, item_count = 1, consume = 10 });
            Send(sync);
            Assert.True(RunUntil(() => bag.Count == 3));

            // Worn to 40 of 50 it warns; at 50 of 50 it breaks with its effect.
            sc_update_item_noti worn = new sc_update_item_noti();
            // The normal slot's wear rises to 40 of the 50 limit, which triggers the warning tip.
            worn.data_list.Add(new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 1, item_id = 30002, item_count = 1, consume = 40 });
            Send(worn);
            // bag[2] is the normal slot, since it was the third entry added.
            Assert.True(RunUntil(() => bag[2].consume == 40));
            Assert.Equal("axe is wearing out", LastTip());
            worn.data_list[0].consume = 50;
            Send(worn);
            Assert.True(RunUntil(() => bag[2].consume == 50));
            // The break effect is found as a child of the hero whose name begins with the effect's
            // resource name.
            Assert.True(RunUntil(() => System.Array.Exists(hero.Transform.GetComponentsInChildren<Transform>(), t => t.name.StartsWith("fx_break"))));
            // Only the warning was tipped; the break itself adds no ShowTips call, and the broken
            // axe keeps its slot.
            Assert.Equal(1, LuaCalls("GameManager.ShowTips"));
            Assert.Equal(3, bag.Count);
        }

        // ---------- looks ----------

        [Fact]
        public void ANewNickRenamesTheHeroItsTagAndItsPanels()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
            // The name tag is created under the map layer and named after the hero's transform
            // plus "-name".
            string tag = hero.Transform.name + "-name";
            Assert.True(RunUntil(() => map.Find(tag) != null));

            // A userid of 0 is the player's own.
            Send(new sc_change_nick { userid = 0, nick = "roger" });
            Assert.True(RunUntil(() => Util.MainCharacterData.name == "roger"));
            Assert.Equal("roger", hero.NpcData.name);
            Assert.Equal("roger", map.Find(tag + "/#txt_myname").GetComponent<Text>().text);
            Assert.Equal("roger", Lua<string>("return LastArg('SeerInfoPanelCtrl.UpdateNick')"));
            Assert.Equal(1, LuaCalls("MainPanelCtrl.ShowNono"));

            // Someone not on the map: nothing changes.
            Send(new sc_change_nick { userid = 99, nick = "other" });
            Send(new sc_change_nick { userid = HeroId, nick = "roger2" });
            Assert.True(RunUntil(() => hero.NpcData.name == "roger2"));
            Assert.Equal(2, LuaCalls("SeerInfoPanelCtrl.UpdateNick"));
        }

        [Fact]
        public void ANewColourIsKeptAndTheHeroRedressedInIt()
        {
            // The default look (suit 0) takes the colour's resource on its body.
            SuitItem look = TestTables.Row<SuitItem>(0);
            // Suit row 0 with item id "0", a body slot and an empty arm, leg and back is the
            // default look used when no suit items are worn.
            look.ItemID = "0";
            look.suitbody = "body";
            look.suitarm = look.suitleg = look.suitback = "";
            // The head "seer" and colour resource "red" form the attachment name "seer_red" that
            // the asserts look for on the body slot.
            look.head = "seer";
            TestTables.Set("Suit", look);
            // (Colour n is row n + 1 of the colour table.)
            SeerColorItem red = TestTables.Row<SeerColorItem>(2);
            red.resource = "red";
            TestTables.Add("SeerColor", red);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            // The colour change is sent only after the spine has loaded, so there is a skeleton to
            // redress.
            Assert.True(RunUntil(() => hero.IsLoadedSpineComplete));
            // An empty equip list keeps the hero in the default look, which is the one that takes
            // the colour.
            Util.MainCharacterData.listEquip = new List<uint>();

            // Colour 1 reads row 2 of the colour table, whose resource was set to "red".
            Send(new sc_change_color { userid = HeroId, color = 1 });
            Assert.True(RunUntil(() => hero.NpcData.colar == 1));
            Spine.Skeleton skeleton = hero.SkeletonAnimation.Skeleton;
            int body = skeleton.FindSlotIndex("body");
            // (The blank skeleton hands back the shown attachment itself, any other one anew.)
            Assert.Same(skeleton.GetAttachment(body, "seer_red"), skeleton.GetAttachment(body, "seer_red"));

            // Another player on the map is redressed from what it wears.
            NPCData otherData = HeroData(new Vector2(2, 1));
            otherData.isMainCharacter = false;
            otherData.userId = otherData.serverUid = 8;
            // The other player is given an empty equip list of its own, so it is also redressed in
            // the default look with the new colour.
            otherData.equipList = new List<uint>();
            Player other = PlayerManager.Instance.CreatePlayer(otherData);
            Assert.True(RunUntil(() => other.IsLoadedSpineComplete));
            Send(new sc_change_color { userid = 8, color = 1 });
            Assert.True(RunUntil(() => other.NpcData.colar == 1));
            Spine.Skeleton otherSkeleton = other.SkeletonAnimation.Skeleton;
            int otherBody = otherSkeleton.FindSlotIndex("body");
            Assert.Same(otherSkeleton.GetAttachment(otherBody, "seer_red"), otherSkeleton.GetAttachment(otherBody, "seer_red"));

            // Dressed in four items, the colour is kept but the suit not redrawn.
            Util.MainCharacterData.listEquip = new List<uint> { 41001, 41002, 41003, 41004 };
            Send(new sc_change_color { userid = HeroId, color = 0 });
            Assert.True(RunUntil(() => hero.NpcData.colar == 0));
            Assert.Same(skeleton.GetAttachment(body, "seer_red"), skeleton.GetAttachment(body, "seer_red"));
        }

        // ---------- hp, speed, states ----------

        [Fact]
        public void HpChangesReachTheHeroThePanelAndTheHudAndNoneLeftEndsIt()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            // The hero's hp, its maximum and the NPC data all start at 100, so a change of -30
            // gives 70 everywhere.
            Util.MainCharacterData.hp = 100;
            Util.MainCharacterData.maxHp = 100;
            hero.NpcData.hp = 100;
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;

            Send(new sc_hp_change_noti { object_data = new object_data_t { type = object_type_t.PLAYER_TYPE, id = HeroId }, hp_chg = -30 });
            Assert.True(RunUntil(() => Util.MainCharacterData.hp == 70));
            Assert.Equal(70, hero.NpcData.hp);
            Assert.Equal(70, Lua<int>("return LastArg('MainPanelCtrl.SetHp')"));
            // The hp HUD is found under the map layer as the hero's name plus "-hp", and its SubHp
            // text shows the signed change.
            Assert.Equal("HP-30", map.Find(hero.Transform.name + "-hp/SubHp").GetComponent<Text>().text);

            // Any other owner is a scene object, found by its uid.
            WalkInteractionSceneSpine npc = WalkingNpc(1000311);
            npc.NpcData.hp = 50;
            // A UNIT_TYPE owner is found by its server uid; only the NPC's hp falls (50 - 20 =
            // 30), and the hero's 70 is left as it was.
            Send(new sc_hp_change_noti { object_data = new object_data_t { type = object_type_t.UNIT_TYPE, id = 1000311 }, hp_chg = -20 });
            Assert.True(RunUntil(() => npc.NpcData.hp == 30));
            Assert.Equal(70, Util.MainCharacterData.hp);

            // The hero's last hp ends it: dead, and the prompt to go back waits its time.
            Send(new sc_hp_change_noti { object_data = new object_data_t { type = object_type_t.PLAYER_TYPE, id = HeroId }, hp_chg = -70 });
            Assert.True(RunUntil(() => hero.IsDeath));
            Assert.True(TimerManager.Instance.HasStartTime("showConformTimerName"));
        }

        [Fact]
        public void ASpeedChangeInPixelsSpeedsTheHeroOrASceneObject()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            float speed = hero.Move.Speed;
            // The change is given in pixels: 150 adds 1.5 to the move speed, and the asserts
            // compare to three digits.
            Send(new sc_speed_change_noti { object_data = new object_data_t { type = object_type_t.PLAYER_TYPE, id = HeroId }, speed_chg = 150 });
            Assert.True(RunUntil(() => hero.Move.Speed != speed));
            Assert.Equal(speed + 1.5f, hero.Move.Speed, 3);

            WalkInteractionSceneSpine npc = WalkingNpc(1000311);
            float npcSpeed = npc.Move.Speed;
            // A change of -50 lowers the NPC's speed by 0.5 and leaves the hero's raised speed
            // unchanged.
            Send(new sc_speed_change_noti { object_data = new object_data_t { type = object_type_t.UNIT_TYPE, id = 1000311 }, speed_chg = -50 });
            Assert.True(RunUntil(() => npc.Move.Speed != npcSpeed));
            Assert.Equal(npcSpeed - 0.5f, npc.Move.Speed, 3);
            Assert.Equal(speed + 1.5f, hero.Move.Speed, 3);
        }

        [Fact]
        public void AStateIsAddedToAndRemovedFromTheHeroOrASceneObject()
        {
            SceneStatusItem protect = TestTables.Row<SceneStatusItem>(20);
            // Status 20 has a picture and a duration of 100; while it is on its owner, IsCanBattle
            // returns false.
            protect.showPic = "#container_protect";
            protect.lastTime = 100;
            TestTables.Add("SceneStatus", protect);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            object_data_t owner = new object_data_t { type = object_type_t.PLAYER_TYPE, id = HeroId };

            // Adding the status to the hero makes battle impossible, and removing it makes battle
            // possible again.
            Send(new sc_add_scene_status { object_data = owner, scene_status = new scene_status_data_t { status_id = 20 } });
            Assert.True(RunUntil(() => !hero.NpcStatus.IsCanBattle()));
            sc_remove_scene_status remove = new sc_remove_scene_status();
            remove.data_list.Add(new object_status_data_t { owner = owner, status_id = 20 });
            Send(remove);
            Assert.True(RunUntil(() => hero.NpcStatus.IsCanBattle()));

            // A scene object's state, by its uid; a removal for one not on the map is passed over.
            WalkInteractionSceneSpine npc = WalkingNpc(1000311);
            object_data_t thing = new object_data_t { type = object_type_t.UNIT_TYPE, id = 1000311 };
            Send(new sc_add_scene_status { object_data = thing, scene_status = new scene_status_data_t { status_id = 20 } });
            Assert.True(RunUntil(() => !npc.NpcStatus.IsCanBattle()));
            // The removal message is reused after clearing its list, so it carries only the two
            // entries below.
            remove.data_list.Clear();
            // The owner 1000999 is not on the map and is passed over; the entry after it is still
            // applied, freeing the NPC.
            remove.data_list.Add(new object_status_data_t { owner = new object_data_t { type = object_type_t.UNIT_TYPE, id = 1000999 }, status_id = 20 });
            remove.data_list.Add(new object_status_data_t { owner = thing, status_id = 20 });
            Send(remove);
            Assert.True(RunUntil(() => npc.NpcStatus.IsCanBattle()));
        }

        // ---------- players' info ----------

        [Fact]
        public void APlayersInfoIsKeptForTheInfoPanelAndItsFavouritesFollowTheServer()
        {
            // The pet list holds catch times 500 and 501, so both favourites sent below can be
            // matched to pets.
            Util.PetMgr.Pets = new List<pet_data_t> { new pet_data_t { catch_time = 500 }, new pet_data_t { catch_time = 501 } };
            player_info_t info = new player_info_t { userid = 12, nick = "mia" };
            info.favorite_pets.Add(new pet_data_t { catch_time = 500 });
            // The character-module reason stores the info at the front of listPlayerInfo and
            // resets the info panel, besides the PVP and ranking calls.
            Send(new sc_get_player_info { reason = get_player_info_reason_t.OPEN_CHARACTER_MODULE, player_info = info });
            Assert.True(RunUntil(() => LuaCalls("SeerInfoPanelCtrl.resetPlayerData") == 1));
            Assert.Equal("mia", Util.MainCharacterData.listPlayerInfo[0].nick);
            Assert.Equal(1, LuaCalls("PVPrandomPanelCtrl.LoadPetRre"));
            Assert.Equal(1, LuaCalls("RankingListPanelCtrl.ShowPlayInfoByUid"));

            sc_set_favorite_pets favourites = new sc_set_favorite_pets();
            // The favourites arrive as 501 then 500, and the kept list follows that order rather
            // than the pet list's order.
            favourites.catch_time_list.AddRange(new uint[] { 501, 500 });
            Send(favourites);
            Assert.True(RunUntil(() => LuaCalls("SeerInfoPanelCtrl.NofityUpdate") == 1));
            Assert.Equal(new uint[] { 501, 500 }, Util.MainCharacterData.listPlayerInfo[0].favorite_pets.ConvertAll(p => p.catch_time));

            // Info asked for another reason goes to the PVP and ranking panels only.
            Send(new sc_get_player_info { reason = get_player_info_reason_t.ENTER_BATTLE, player_info = new player_info_t { userid = 13, nick = "bo" } });
            Assert.True(RunUntil(() => LuaCalls("PVPrandomPanelCtrl.LoadPetRre") == 2));
            Assert.Equal("mia", Util.MainCharacterData.listPlayerInfo[0].nick);
            Assert.Equal(1, LuaCalls("SeerInfoPanelCtrl.resetPlayerData"));
        }

        [Fact]
        public void TheNearbyPlayersAreAskedForAtTheLastPlaceAndKept()
        {
            // The Lua call makes the client send a nearby-players request; Received returns that
            // outgoing message.
            Lua("Manager.FriendManager.Instance:GetNearByPlayer()");
            Assert.NotNull(Received<cs_search_for_nearby_players>());
            sc_search_for_nearby_players near = new sc_search_for_nearby_players();
            near.player_list.Add(new player_info_t { userid = 21, nick = "near" });
            Send(near);
            // The reply's player list is kept on EggManager's NearPlayer.
            Assert.True(RunUntil(() => EggManager.Instance.NearPlayer.Count == 1));
            Assert.Equal("near", EggManager.Instance.NearPlayer[0].nick);
        }

        // ---------- prizes ----------

        [Fact]
        public void ABattlePrizeGoesToTheShownBattlePanelAndTheCirclePrizeToItsPanel()
        {
            // A scene boss battle prize with tips id 4 is forwarded only while the battle panel
            // reports itself shown.
            sc_notify_get_prize battle = new sc_notify_get_prize { reason = prize_reason_t.PRIZE_REASON_SCENE_BOSS_BTL, info_tips_id = 4 };
            battle.award_elems.Add(new prize_elem_t { no = 2 });
            // Not shown: nothing.
            Send(battle);
            // The result of RunUntil is ignored: it only lets half a second of frames pass to show
            // that nothing reached the battle panel.
            RunUntil(() => false, 0.5f);
            Assert.Equal(0, LuaCalls("BattlePanelCtrl.BattleEndGetAward"));
            // Redefining IsShow in Lua makes the panel appear shown, so the same message is now
            // forwarded.
            Lua("function BattlePanelCtrl.IsShow() return true end");
            Send(battle);
            Assert.True(RunUntil(() => LuaCalls("BattlePanelCtrl.BattleEndGetAward") == 1));

            sc_notify_get_prize circle = new sc_notify_get_prize { reason = prize_reason_t.PRIZE_REASON_BASE_PRIZE_TABLE, prize_id = 1100 };
            circle.award_elems.Add(new prize_elem_t { no = 2 });
            Send(circle);
            Assert.True(RunUntil(() => LuaCalls("CirclePrizeCtrl.ShowPrize") == 1));
            // The circle panel is called with 3 for a prize element numbered 2.
            Assert.Equal(3, Lua<int>("return LastArg('CirclePrizeCtrl.ShowPrize')"));
        }

        // ---------- pets ----------

        [Fact]
        public void ATacticSaveReplacesItsTeamAndRefreshesTheTeamPanels()
        {
            // Two teams with ids 1 and 2 are kept in that order.
            Util.PetMgr.listTactic = new List<tactic_data_t> { new tactic_data_t { tactic_id = 1 }, new tactic_data_t { tactic_id = 2 } };
            tactic_data_t team = new tactic_data_t { tactic_id = 2 };
            team.pos_data_list.Add(new tactic_one_pos_data_t { pet_catch_tm = 500 });
            // Saving team 2 replaces its entry in place: the order stays 1, 2, and the second
            // entry now holds pet 500.
            Send(new sc_tactic_save { tactic_data = team });
            Assert.True(RunUntil(() => LuaCalls("PetStorePanelCtrl.onRefresh") == 1));
            Assert.Equal(new uint[] { 1, 2 }, Util.PetMgr.listTactic.ConvertAll(t => t.tactic_id));
            Assert.Equal(500u, Util.PetMgr.listTactic[1].pos_data_list[0].pet_catch_tm);
            Assert.Equal(1, LuaCalls("FightTeamPanelCtrl.onChangeTactic"));
            Assert.Equal(1, LuaCalls("PetteamPanelCtrl.onChangeTactic"));
        }

        // ---------- the plain forwards to the panels ----------

        [Fact]
        public void PlainForwardsReachTheirPanels()
        {
            Send(new sc_use_item());
            Send(new sc_make());
            Send(new sc_put_on_pet_skin());
            Send(new sc_take_off_pet_skin());
            // An experience change of 50 is shown as a tip with that number.
            Send(new sc_inform_pet_exp { exp_change = 50 });
            sc_get_pet_daily_exp daily = new sc_get_pet_daily_exp();
            // catch_time and add_exp are parallel lists, so the pet panel's second argument is the
            // 20 paired with pet 500.
            daily.catch_time.Add(500);
            daily.add_exp.Add(20);
            Send(daily);
            Send(new sc_get_ranking_list_by_timestamp());
            Send(new sc_get_self_ranking { rank = 4, score = 900 });
            // The order id is passed on to the Lua handler as its last argument.
            Send(new sc_notify_pay_result { order_id = "o-1", pay_id = 3, ret = 0 });
            Send(new sc_player_cross_day_noti());
            // The cross-day message is sent last, so waiting for its refresh covers all the
            // forwards before it.
            Assert.True(RunUntil(() => LuaCalls("MainPetWelfareCtrl.Refresh") == 1));
            Assert.Equal(1, LuaCalls("PetInfoPanelCtrl.resetItem"));
            Assert.Equal(1, LuaCalls("ChangeColarPanelCtrl.refresh"));
            Assert.Equal(1, LuaCalls("MakePanelCtrl.onMakeSuccess"));
            // Both the put-on and the take-off skin replies call the same completion function,
            // which gives 2.
            Assert.Equal(2, LuaCalls("PetInfoPanelCtrl.OnCompleteResetSkin"));
            Assert.Equal("获得经验50点", LastTip());
            Assert.Equal(20, Lua<int>("return LastArgs['PetInfoPanelCtrl.UpdateMaxExp'][2]"));
            Assert.Equal(1, LuaCalls("RankingListPanelCtrl.GetRankingInfo"));
            Assert.Equal(900, Lua<int>("return LastArgs['RankingListPanelCtrl.GetSelfRankingInfo'][2]"));
            Assert.Equal("o-1", Lua<string>("return LastArg('UserDataMsgHandler.NotifyPayResult')"));
        }
    }
}
