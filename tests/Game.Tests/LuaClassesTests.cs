/*
 * Tests drive the game classes that the Lua scripts reach, each through the path the game itself
 * uses. A test pushes a server message into the client's socket and waits for the frames that hand
 * it to a handler. It then checks the state the handler leaves in the manager. Requests the client
 * sends are read back off the same socket and deserialized with protobuf-net. Content comes from
 * test table rows and from bundle files written into the data folder, and Lua functions are
 * defined by a script that the constructor loads before each test.
 */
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
    public class LuaClassesTests : TestWorld
    {
        /// <summary>
        /// Defines the global table LuaClassesTests with a done list. Description initialises the
        /// description XML before looking up the prize item, and returns 'none' when there is no
        /// item. WatchSpine registers one callback for every animation end and one only for
        /// 'attack'. Done joins the recorded entries with commas, so the order of the calls can be
        /// asserted.
        /// </summary>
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

        /// <summary>
        /// xUnit builds a new instance for each test, so the script is rewritten and rerun every
        /// time, and LuaClassesTests.done starts empty in each test.
        /// </summary>
        public LuaClassesTests()
        {
            File.WriteAllText(Data + "Lua/LuaClassesTests.lua", Script);
            // DoFile takes the path under Lua/ without the extension, so "LuaClassesTests" runs
            // Lua/LuaClassesTests.lua.
            Util.LuaMgr.DoFile("LuaClassesTests");
        }

        // ---------- friends (FriendMsgHandler, SeerTipsHud's checks) ----------

        [Fact]
        public void TheFriendListsFollowTheServerAndBlockingMovesAFriendToTheBlacklist()
        {
            TestServer server = Connect();
            // GetFriendList only sends the request, and the lists fill when the server's answer is
            // handled.
            Util.FriendMgr.GetFriendList();
            uint cmd;
            // Read returns the body of the next request the client sent and gives its command id
            // in cmd.
            server.Read(out cmd);
            Assert.Equal(Cmd("onlineproto.cs_get_friend_data"), cmd);
            // Worked case: friends 101 and 102, with 102 also among the recent speakers, and 3
            // fans. This should give friendCount 2, lastSpeakCount 1 and fansCount 3.
            sc_get_friend_data list = new sc_get_friend_data { fans_count = 3 };
            list.friend_list.Add(Friend(101));
            list.friend_list.Add(Friend(102));
            list.recent_list.Add(Friend(102));
            server.Send(list);
            // RunUntil pumps frames until the condition holds. The friendCount part waits for the
            // whole list to be handled, not just the first friend.
            Assert.True(RunUntil(() => Util.FriendMgr.CheckIsYourFriendByUseid(101) && Util.FriendMgr.friendCount == 2));
            Assert.Equal(1, Util.FriendMgr.lastSpeakCount);
            Assert.Equal(3u, Util.FriendMgr.fansCount);
            Assert.True(Util.FriendMgr.CheckIsYourFriendByUseid(102));

            // AddBlack only sends cs_add_blacklist. The local lists change only when
            // sc_add_blacklist comes back.
            Util.FriendMgr.AddBlack(102);
            cs_add_blacklist req = Serializer.Deserialize<cs_add_blacklist>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(102u, req.userid);
            server.Send(new sc_add_blacklist { user = Friend(102) });
            Assert.True(RunUntil(() => Util.FriendMgr.CheckIsYourBlcikByUseid(102)));
            Assert.False(Util.FriendMgr.CheckIsYourFriendByUseid(102));
            // Worked: 102 leaves the friends (2 to 1) and the recent list (1 to 0), and enters the
            // blacklist (0 to 1).
            Assert.Equal(new[] { 1, 0, 1 }, new[] { Util.FriendMgr.friendCount, Util.FriendMgr.lastSpeakCount, Util.FriendMgr.blackCount });
        }

        [Fact]
        public void ASearchGoesByNumberOrNickAndANewFanIsKeptUntilAdded()
        {
            TestServer server = Connect();
            uint cmd;
            // A search text of digits goes out by id (type 0, userid 20001). "Tom2" goes out by
            // nick (type 1, userid 0, nick set).
            Util.FriendMgr.SearchFriend("20001");
            cs_search_player byId = Serializer.Deserialize<cs_search_player>(new MemoryStream(server.Read(out cmd)));
            Util.FriendMgr.SearchFriend("Tom2");
            cs_search_player byNick = Serializer.Deserialize<cs_search_player>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(new uint[] { 0, 20001, 1, 0 }, new[] { byId.type, byId.userid, byNick.type, byNick.userid });
            Assert.Equal("Tom2", byNick.nick);

            // The search answer fills the recommended list that the next asserts read.
            server.Send(new sc_search_player { friend_info = Friend(20001) });
            Assert.True(RunUntil(() => Util.FriendMgr.recommendedFriendCount == 1));
            Assert.Equal(20001u, Util.FriendMgr.recommendedFriendlist[0].userid);

            // Someone adds this player: kept as a new fan until added back.
            uint fans = Util.FriendMgr.fansCount;
            server.Send(new sc_push_add_friend { userid = 20001, name = "Tom" });
            Assert.True(RunUntil(() => Util.FriendMgr.beFansList.Contains(20001)));
            Assert.Equal("Tom", Util.FriendMgr.beFansNickList[Util.FriendMgr.beFansList.IndexOf(20001)]);
            Assert.Equal(fans + 1, Util.FriendMgr.fansCount);
            // Adding back moves 20001 from the new fans into the friends, and also empties the
            // recommended list that held it.
            server.Send(new sc_add_friend { friend_info = Friend(20001) });
            Assert.True(RunUntil(() => Util.FriendMgr.CheckIsYourFriendByUseid(20001)));
            Assert.DoesNotContain(20001u, Util.FriendMgr.beFansList);
            Assert.Equal(0, Util.FriendMgr.recommendedFriendCount);
        }

        // ---------- eggs (EggMsgHandler) ----------

        [Fact]
        public void EggsAreFoundWhereTheyLieAsTheServerAddsAndDiscardsThem()
        {
            TestServer server = Connect();
            // Reset first, so that Eggs holds only the four eggs sent here.
            Util.EggMgr.ResetEggData(null);
            uint add = Cmd("onlineproto.sc_add_egg");
            server.Send(new sc_add_egg { egg = Egg(1, 7, egg_location_t.EGG_LOC_PACKAGE) });
            server.Send(new sc_add_egg { egg = Egg(2, 7, egg_location_t.EGG_LOC_HATCH) });
            server.Send(new sc_add_egg { egg = Egg(3, 7, egg_location_t.EGG_LOC_PACKAGE) });
            server.Send(new sc_add_egg { egg = Egg(4, 8, egg_location_t.EGG_LOC_TO_BE_PICKED) });
            // Discarding slot 3 leaves slot 1 (package), slot 2 (hatcher) and slot 4 (to be
            // picked). That is three eggs, one of them waiting to be picked.
            server.Send(new sc_discard_egg { slot_id = 3 });
            Assert.True(RunUntil(() => Util.EggMgr.Eggs.Count == 3 && Util.EggMgr.GetEggByBePick().Count == 1));

            Assert.Equal(1, Util.EggMgr.GetEggCountBuEggId(7));
            Assert.Equal(2u, Assert.Single(Util.EggMgr.GetEggByHatch()).slot_id);
            Assert.Equal(1u, Assert.Single(Util.EggMgr.GetEggByPackage()).slot_id);
            // Looked up by slot, in the hatcher unless another place is named.
            Assert.NotNull(Util.EggMgr.GetEggByUid(2));
            // Slot 1 lies in the package, so the default hatcher lookup misses it.
            Assert.Null(Util.EggMgr.GetEggByUid(1));
            Assert.NotNull(Util.EggMgr.GetEggByUid(1, egg_location_t.EGG_LOC_PACKAGE));

            uint cmd;
            // FastHatchPet sends the hatcher slot it is given as hatch_pos.
            Util.EggMgr.FastHatchPet(2);
            byte[] body = server.Read(out cmd);
            Assert.Equal(Cmd("onlineproto.cs_fast_hatch_pet"), cmd);
            Assert.Equal(2u, Serializer.Deserialize<cs_fast_hatch_pet>(new MemoryStream(body)).hatch_pos);
        }

        // ---------- pirates (HomeMsgHandler, HomeManager's calls) ----------

        [Fact]
        public void PiratesComeHideAndLeaveAndADestroyMarkIsRepairedThroughTheServer()
        {
            // The rows and bundles are set before any pirate message, because the handler reads
            // them when a message arrives.
            GameObject home = UseHome();
            Transform pirateParent = home.transform.Find("Pirate");
            Transform effectParent = home.transform.Find("Effect");

            TestServer server = Connect();
            uint sync = Cmd("onlineproto.sc_sync_home_pirate");
            // Worked: pirate_id 1 leads to HomePirate row 1, then NPC 40 (model pirate_test,
            // animation walk) and battle 5. room_id 2 leads to the coordinate row with HomeId 2,
            // whose points are (1,1) and (3,1).
            server.Send(Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE));
            Assert.True(RunUntil(() => Util.PirateComeMgr.PirateSpines.Count == 1 && Util.PirateComeMgr.PirateSpines[0].gameObject != null));
            PirateData pirate = Util.PirateComeMgr.PirateSpines[0];
            Assert.Equal(new[] { new Vector3(1, 1, 0), new Vector3(3, 1, 0) }, pirate.positions);
            Assert.Same(pirateParent, pirate.gameObject.transform.parent);
            Assert.Equal(5u, pirate.BattleId);
            Assert.Equal("walk", pirate.skeletonAnimation.AnimationName);
            // It walks between its room's points, as HomeManager's update moves it.
            Vector3 from = pirate.gameObject.transform.position;
            // Thirty updates of 0.1 give three seconds of walking. The pirate moves but stays on
            // the line y = 1, between x 1 and 3.
            for (int i = 0; i < 30; i++)
            {
                Util.PirateComeMgr.Update(0.1f);
            }
            Vector3 to = pirate.gameObject.transform.position;
            Assert.NotEqual(from, to);
            Assert.InRange(to.x, 1f, 3f);
            Assert.Equal(1f, to.y);

            // The same uid with HIDE only deactivates the pirate. DEL drops its entry and destroys
            // its object, which Unity's overloaded == then reports as null.
            server.Send(Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_HIDE));
            Assert.True(RunUntil(() => !pirate.gameObject.activeSelf));
            server.Send(Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_DEL));
            Assert.True(RunUntil(() => Util.PirateComeMgr.PirateSpines.Count == 0));
            Assert.True(pirate.gameObject == null);

            uint mark = Cmd("onlineproto.sc_sync_home_destroy_effect");
            // Worked: mark uid 77 with effect 30 (fx_test) at (2,1). The host goes under the
            // Effect layer at (2,1,0), and the loaded effect becomes the host's child.
            server.Send(Marks(sync_home_destroy_reason_t.SYNCDESTROY_REASON_NONE));
            Assert.True(RunUntil(() => Util.PirateComeMgr.DesEffects.Count == 1 && Util.PirateComeMgr.DesEffects[0].effect != null));
            HomeDestoryEffect desEffect = Util.PirateComeMgr.DesEffects[0];
            Assert.Same(effectParent, desEffect.host.transform.parent);
            Assert.Equal(new Vector3(2, 1, 0), desEffect.host.transform.position);
            Assert.Same(desEffect.host.transform, desEffect.effect.transform.parent);

            uint cmd;
            // Repairing sends only the mark's uid. The mark stays listed until the server's DEL
            // arrives.
            Util.PirateComeMgr.SendRepairDesEffect(77);
            byte[] body = server.Read(out cmd);
            Assert.Equal(Cmd("onlineproto.cs_repair_home_destroy_effect"), cmd);
            Assert.Equal(77ul, Serializer.Deserialize<cs_repair_home_destroy_effect>(new MemoryStream(body)).uid);
            server.Send(Marks(sync_home_destroy_reason_t.SYNCDESTROY_REASON_DEL));
            Assert.True(RunUntil(() => Util.PirateComeMgr.DesEffects.Count == 0));
            // Unity destroys objects at the end of the frame, so one frame passes before the
            // Effect layer's children are counted.
            FrameLoop.Run(1);
            Assert.Equal(0, effectParent.childCount);
        }

        [Fact]
        public void ClickingAPirateStopsItAndTheHeroStartsTheBattleOnReachingIt()
        {
            UseHome();
            // The hero stands at (5,1), away from the pirate's walking line.
            Player hero = CreateHero(new Vector2(5, 1));
            TestServer server = Connect();
            server.Send(Pirates(sync_home_pirate_reason_t.SYNCPIRATE_REASON_NONE));
            Assert.True(RunUntil(() => Util.PirateComeMgr.PirateSpines.Count == 1 && Util.PirateComeMgr.PirateSpines[0].gameObject != null));
            PirateData pirate = Util.PirateComeMgr.PirateSpines[0];

            // A click on bare ground picks no pirate.
            Util.PirateComeMgr.PirateSpinesClick(new Vector3(8, 4, 0));
            Assert.Null(Util.PirateComeMgr.CurrentCheckBattlePirate);
            Vector3 at = pirate.Position;
            // A click at the pirate's current position selects it and stops its walk, so the point
            // the hero walks to stays where the pirate is.
            Util.PirateComeMgr.PirateSpinesClick(at);
            Assert.Same(pirate, Util.PirateComeMgr.CurrentCheckBattlePirate);
            Assert.False(pirate.IsWalk);

            // When the hero arrives at the selected pirate, cs_battle_home_pirate is sent. It
            // carries the pirate's uid 900 and battle 5 from the HomePirate row.
            hero.WalkToPath(new List<Vector2> { hero.Position, at }, Vector2.zero, Vector2.zero, false);
            uint cmd;
            cs_battle_home_pirate battle = Serializer.Deserialize<cs_battle_home_pirate>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(Cmd("onlineproto.cs_battle_home_pirate"), cmd);
            Assert.Equal(900ul, battle.uid);
            Assert.Equal(5u, battle.battle_id);
        }

        // ---------- effects (EffectUtil) ----------

        [Fact]
        public void ATimedEffectSitsAtItsOffsetInItsOrderThenEndsAndTellsItsCallerAndIsReused()
        {
            UseBundles("fx_test");
            // Effect row 30 names the fx_test bundle that UseBundles wrote just above.
            TestTables.Add("Effect", EffectRow(30, "fx_test"));
            Transform parent = new GameObject("target").transform;
            GameObject loaded = null;
            Transform ended = null;

            // Worked: "1,2" becomes local position (1,2,0), and "TopLayer" with 5 becomes the
            // UIDepth sorting layer and order. The end callback receives the parent the effect was
            // put under.
            EffectUtil.AddEffect(30, parent, go => loaded = go, true, "1,2", trans => ended = trans, 1, true, "TopLayer", 5);

            Assert.True(RunUntil(() => loaded != null));
            Assert.Same(parent, loaded.transform.parent);
            Assert.Equal(new Vector3(1, 2, 0), loaded.transform.localPosition);
            UIDepth depth = loaded.GetComponent<UIDepth>();
            Assert.Equal("TopLayer", depth.sortingLayerName);
            Assert.Equal(5, depth.sortingOrder);
            // The effect has just loaded and has not ended yet. Its end comes on a later frame.
            Assert.Null(ended);
            Assert.True(RunUntil(() => ended != null));
            Assert.Same(parent, ended);
            // The ended effect is taken off its parent and deactivated, not destroyed, which is
            // what lets the next call hand it out again.
            Assert.Equal(0, parent.childCount);
            Assert.False(loaded.activeSelf);

            // The ended effect waits in its pool and is handed out again at once.
            GameObject again = null;
            // There is no RunUntil, because the pooled object is handed back within the call. It
            // comes back active and at local zero, since this call gives no offset.
            EffectUtil.AddEffect(30, parent, go => again = go);
            Assert.Same(loaded, again);
            Assert.True(again.activeSelf);
            Assert.Equal(Vector3.zero, again.transform.localPosition);
        }

        [Fact]
        public void AnEffectDestroyedWhileLoadingIsDroppedAndAnUnknownOneIsNotLoaded()
        {
            UseBundles("fx_test");
            TestTables.Add("Effect", EffectRow(30, "fx_test"));
            Transform parent = new GameObject("target").transform;
            GameObject first = null, second = null;

            EffectUtil.AddEffect(30, parent, go => first = go);
            // The first request is destroyed by effect id and parent before its load finishes, so
            // its callback never runs.
            EffectUtil.DestroyEffect(30, parent);
            // The same effect is requested again with uid 9, which DestroyEffect(9) finds below.
            EffectUtil.AddEffect(30, parent, go => second = go, 9u);
            // There is no Effect row 31, so nothing loads. first, which this callback would also
            // set, stays null.
            EffectUtil.AddEffect(31, parent, go => first = go);
            Assert.True(RunUntil(() => second != null));
            // Two more frames pass, so a late callback would have arrived before the asserts.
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
            // Fish row 3 is given ranges of 10 to 20 strength, 2 to 4 speed, and 1 to 1 for
            // FishASpeed. The asserts check that the values drawn for the bite fall inside them.
            FishItem fish = TestTables.Row<FishItem>(3);
            fish.StrengthMin = 10;
            fish.StrengthMax = 20;
            fish.VSpeedMin = 2;
            fish.VSpeedMax = 4;
            fish.AspeedMin = 1;
            fish.AspeedMax = 1;
            TestTables.Add("Fish", fish);
            TestServer server = Connect();
            uint cmd;
            bool bitten = false;
            // StartFishing sends the cast point. The last callback runs once the server's answer
            // names a fish.
            FishingManager.Instance.StartFishing(new Vector2(3, 1), 1f, null, () => bitten = true);
            cs_player_start_fishing cast = Serializer.Deserialize<cs_player_start_fishing>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(new[] { 3f, 1f }, new[] { cast.pos_x, cast.pos_y });
            Assert.True(FishingManager.Instance.IsFishing);
            Assert.Equal("fishing", hero.CurrActionName);
            // A second cast while fishing is not sent.
            FishingManager.Instance.StartFishing(new Vector2(5, 1), 1f);

            // fish_id 3 picks the row added above.
            server.Send(new sc_player_start_fishing { fish_id = 3 });
            Assert.True(RunUntil(() => bitten));
            Assert.InRange(FishingManager.Instance.FishPower(), 10u, 20u);
            Assert.InRange(FishingManager.Instance.FishSpeed(), 2f, 4f);
            Assert.Equal(1f, FishingManager.Instance.FishASpeed());

            // Not reeled in within the time: the fish gets away.
            cs_player_complete_fishing end = Serializer.Deserialize<cs_player_complete_fishing>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(Cmd("onlineproto.cs_player_complete_fishing"), cmd);
            Assert.Equal((uint)scene_fishing_result_t.fishing_result_fail_one, end.result);
            // The completion notice for HeroId ends the fishing and puts the hero back to Await.
            server.Send(new sc_player_complete_fishing_noti { userid = HeroId, result = end.result });
            Assert.True(RunUntil(() => !FishingManager.Instance.IsFishing));
            Assert.Equal(InteractionSceneSpine.ActionStatus.Await, hero.CurrActionStatus);
        }

        // ---------- pay requests (AbroadSDKManager) ----------

        [Fact]
        public void AnOrderAndAReceiptGoToTheGameServerByPayWay()
        {
            // The singleton instance keeps these fields between calls, and each request below is
            // built from them.
            AbroadSDKManager sdk = Singleton<AbroadSDKManager>.Instance;
            TestServer server = Connect();
            uint cmd;
            sdk.PayID = 6;
            // The MyCard order goes out with PayID 6 as product_id and pay_type 1.
            sdk.MyCardGetOrder();
            cs_get_order_id order = Serializer.Deserialize<cs_get_order_id>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(Cmd("onlineproto.cs_get_order_id"), cmd);
            Assert.Equal(new uint[] { 6, 1 }, new[] { order.product_id, order.pay_type });

            sdk.GooglePayOrderID = "o-1";
            sdk.GooglePayPayID = 6;
            sdk.GooglePayJson = "{\"productId\":\"p6\"}";
            sdk.GooglePaySignature = "sig";
            // The Google receipt goes out with pay_type 0, and the fields set above go out as they
            // are, with the JSON as the receipt.
            sdk.GetValidate();
            cs_iap_validate google = Serializer.Deserialize<cs_iap_validate>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(new object[] { 0u, "o-1", 6u, "{\"productId\":\"p6\"}", "sig" },
                new object[] { google.pay_type, google.order_id, google.pay_id, google.receipt, google.signature });

            sdk.AuthCode = "auth-1";
            // The MyCard validation goes out with pay_type 1, order_id "o-1" as set above,
            // AuthCode as the receipt and an empty signature.
            sdk.MyCardGetValidate();
            cs_iap_validate myCard = Serializer.Deserialize<cs_iap_validate>(new MemoryStream(server.Read(out cmd)));
            Assert.Equal(new object[] { 1u, "o-1", "auth-1", "" }, new object[] { myCard.pay_type, myCard.order_id, myCard.receipt, myCard.signature });
        }

        // ---------- through Lua (DescriptionManager, LuaSpineManager) ----------

        [Fact]
        public void LuaReadsADescriptionThroughTheBoundManager()
        {
            LuaFunction description = Util.LuaMgr.GetLuaFunction("LuaClassesTests.Description");
            // Id 2 has a description row. Id 99 has none, so the Lua function's nil check returns
            // 'none'.
            Assert.Equal("精灵说明", description.Invoke<uint, string>(2));
            Assert.Equal("none", description.Invoke<uint, string>(99));
        }

        [Fact]
        public void LuaHearsASpineAnimationEndUntilItStopsListening()
        {
            SkeletonAnimation anim = new GameObject("spine").AddComponent<SkeletonAnimation>();
            // The Lua function registers both callbacks on this animation through LuaSpineManager.
            Util.LuaMgr.GetLuaFunction("LuaClassesTests.WatchSpine").Call(anim);
            LuaFunction done = Util.LuaMgr.GetLuaFunction("LuaClassesTests.Done");

            // idle reaches only the catch-all callback. attack reaches the catch-all first and
            // then the attack-only one, which fixes the order in the expected string.
            anim.SetAnimation("idle", false);
            Assert.True(FrameLoop.RunUntil(() => done.Invoke<string>() != string.Empty, 5));
            anim.SetAnimation("attack", false);
            Assert.True(FrameLoop.RunUntil(() => done.Invoke<string>().Contains("attack:"), 5));
            Assert.Equal("any:idle,any:attack,attack:attack", done.Invoke<string>());
            // funcList holds one entry per registration made by WatchSpine.
            Assert.Equal(2, LuaSpineManager.Instance.funcList.Count);

            // After StopSpine, playing idle for 45 frames records nothing more, and the list is
            // empty.
            Util.LuaMgr.GetLuaFunction("LuaClassesTests.StopSpine").Call(anim);
            anim.SetAnimation("idle", false, true);
            FrameLoop.Run(45);
            Assert.Equal("any:idle,any:attack,attack:attack", done.Invoke<string>());
            Assert.Empty(LuaSpineManager.Instance.funcList);
        }

        // ---------- helpers ----------

        /// <summary>
        /// The home scene's pirate and effect layers, a room with two walking points, a pirate
        /// whose model and a destroy mark whose effect are bundles.
        /// </summary>
        GameObject UseHome()
        {
            GameObject home = GameObject.Find("HomeScene");
            UseBundles("pirate_test", "fx_test");
            // Row<T>(id) builds a row and Add registers it in the named table. The handlers look
            // up only rows added this way.
            HomeCoordinateItem coordinate = TestTables.Row<HomeCoordinateItem>(1);
            coordinate.HomeId = 2;
            // Points are separated by ';' and coordinates by ','. This one gives the pirate's
            // points (1,1,0) and (3,1,0).
            coordinate.CoordinateArray = "1,1;3,1";
            TestTables.Add("HomeCoordinate", coordinate);
            HomePirateItem pirateRow = TestTables.Row<HomePirateItem>(1);
            pirateRow.PirateNPC = 40;
            pirateRow.Pirate = 5;
            TestTables.Add("HomePirate", pirateRow);
            NpcItem npc = TestTables.Row<NpcItem>(40);
            npc.resource = "pirate_test";
            npc.walkAnimation = "walk";
            TestTables.Add("Npc", npc);
            TestTables.Add("Effect", EffectRow(30, "fx_test"));
            return home;
        }

        /// <summary>
        /// The main character on map ground, as entering a map makes it: the object pools it takes
        /// its model and HUDs from.
        /// </summary>
        Player CreateHero(Vector2 pos)
        {
            // The hero's model and HUDs are popped from these pools, so each must have a prefab
            // before CreatePlayer.
            foreach (string pool in new[] { HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, HudConst.SEERTIPSHUD })
            {
                PoolPrefab(pool);
            }
            InMap1();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(pos));
            // The model loads over frames, so the hero is returned only once its Transform exists.
            Assert.True(RunUntil(() => hero.Transform != null));
            return hero;
        }

        /// <summary>
        /// Builds an egg with its slot, egg id and where it lies.
        /// </summary>
        static egg_data_t Egg(uint slot, uint eggid, egg_location_t loc)
        {
            return new egg_data_t { slot_id = slot, eggid = eggid, loc = loc };
        }

        /// <summary>
        /// Always one pirate, uid 900, pirate 1, room 2, so every reason acts on the same pirate.
        /// </summary>
        static sc_sync_home_pirate Pirates(sync_home_pirate_reason_t reason)
        {
            sc_sync_home_pirate msg = new sc_sync_home_pirate { reason = reason };
            msg.pirate_data.Add(new home_pirate_data_t { uid = 900, pirate_id = 1, room_id = 2 });
            return msg;
        }

        /// <summary>
        /// Always one mark, uid 77, effect 30, at (2,1), so NONE and DEL act on the same mark.
        /// </summary>
        static sc_sync_home_destroy_effect Marks(sync_home_destroy_reason_t reason)
        {
            sc_sync_home_destroy_effect msg = new sc_sync_home_destroy_effect { reason = reason };
            msg.destroy_effect_data.Add(new home_destroy_effect_t { uid = 77, effect_id = 30, pos_x = 2, pos_y = 1 });
            return msg;
        }

        static EffectItem EffectRow(uint id, string resource)
        {
            EffectItem effect = TestTables.Row<EffectItem>(id);
            effect.resource = resource;
            return effect;
        }

        /// <summary>
        /// One bundle per prefab under res/effect, listed in the bundle index that
        /// ResourceManager reads, as a build packs them.
        /// </summary>
        void UseBundles(params string[] prefabs)
        {
            Directory.CreateDirectory(Data + "res/effect");
            foreach (string prefab in prefabs)
            {
                // Worked: "fx_test" appends the index line "effect/fx_test.unity3d:" and writes
                // res/effect/fx_test.unity3d holding "assets/res/effect/fx_test.prefab". The index
                // is appended to, so each call adds its own lines.
                File.AppendAllText(Data + "res/res", "effect/" + prefab + ".unity3d:\n");
                File.WriteAllText(Data + "res/effect/" + prefab + ".unity3d", "assets/res/effect/" + prefab + ".prefab");
            }
            bool indexed = false;
            // The index is read again so that bundles written after start-up are known. The wait
            // lasts until its callback has run.
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        static uint Cmd(string name)
        {
            // Maps a message's full protobuf name to the command id that goes with it on the
            // socket.
            return CommandConfig.Instance.GetCommandId(name);
        }
    }
}
