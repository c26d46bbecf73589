/*
 * Integration tests that send server messages over the test connection and check how each handler
 * updates its manager and which Lua panel functions it calls. The constructor connects and keeps
 * the hero's package list so that Dispose can put it back, which lets a test replace that list
 * freely. Helpers write extra asset bundles and rebuild the bundle index, build device states, and
 * add the pet-choice assets and rows. A typical test sends a message, waits with RunUntil for a
 * visible effect such as a Lua call count, then asserts state. Requests that Lua code sends are
 * read back with Received<T>.
 */
using System.Collections.Generic;
using System.IO;
using ConstDefine;
using DataManager;
using Manager;
using ResourceLoad;
using onlineproto;
using UnityEngine;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The pet, egg, home, friend, processing-bin and login handlers' messages: each pushed by the
    /// server's end of the client's socket, through NetworkManager to the handler MsgHandlerReg
    /// registered, into the manager it updates and the Lua panels it refreshes.
    /// </summary>
    public class HandlerMessagesTests : TestWorld
    {
        /// <summary>
        /// Read after Connect, so it is the list in place once the connection is up.
        /// </summary>
        readonly List<grid_data_t> _package;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test connects afresh and keeps its
        /// own reference to the package list.
        /// </summary>
        public HandlerMessagesTests()
        {
            Connect();
            _package = Util.MainCharacterData.PackageData.listPackbags;
        }

        /// <summary>The hero's package as the test found it, for the tests after.</summary>
        public override void Dispose()
        {
            // Only the list reference is restored, and a test that replaces the list leaves the
            // original's items untouched.
            Util.MainCharacterData.PackageData.listPackbags = _package;
            base.Dispose();
        }

        /// <summary>
        /// Bundles shipped beside the others (in the data folder's manifest and file list), each
        /// holding the one asset named, and the bundle index read as loading reads it.
        /// </summary>
        void Bundles(params (string bundle, string asset)[] bundles)
        {
            foreach ((string bundle, string asset) in bundles)
            {
                // Creates folders such as "sound/" that the bundle path needs.
                Directory.CreateDirectory(Path.GetDirectoryName(Data + "res/" + bundle));
                // The bundle file holds only the asset name and a newline, so its size is
                // asset.Length + 1, the size written to files.txt.
                File.WriteAllText(Data + "res/" + bundle, asset + "\n");
                // Each bundle gets one line in res/res: its name, then a colon with nothing after
                // it.
                File.AppendAllText(Data + "res/res", bundle + ":\n");
                // For an asset name of 30 characters the line ends in "|31", the file's size.
                File.AppendAllText(Data + "files.txt", "res/" + bundle + "|0|2|" + (asset.Length + 1) + "\n");
            }
            bool indexed = false;
            // The index is rebuilt so the bundles just written are found. InitIndex finishes
            // through its callback, so the test waits on the flag and fails if it is never set.
            ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
        }

        /// <summary>
        /// The exchange id is always 5, and the other fields come from the arguments.
        /// </summary>
        static device_state_t Device(uint index, uint start, uint total, uint finished, uint picked)
        {
            return new device_state_t { device_index = index, exchange_id = 5, start_making_time = start, total_count = total, finished_count = finished, picked_count = picked };
        }

        // ---------- the treadmill (PetMsgHandler) ----------

        [Fact]
        public void TheTreadmillsLevelFriendsAndUsableDevicesComeFromTheServer()
        {
            // A base-info message stores the device level under the hero's id and device uid 99.
            // It makes the treadmill panel reset its speed-card data and update its level display
            // once each.
            Send(new sc_update_run_machine_base_info { data = new run_machine_base_data_t { userid = HeroId, device_uid = 99, device_level = 3 } });
            Assert.True(RunUntil(() => LuaCalls("TreadmillPanelCtrl.ResetSpeedCardData") == 1));
            Assert.Equal(1, LuaCalls("TreadmillPanelCtrl.UpdateTreadmillLevelData"));
            Assert.Equal(3u, Util.PetMgr.GetPetRunMachineBaseData(HeroId, 99).device_level);

            sc_get_friend_list_with_run_machine friends = new sc_get_friend_list_with_run_machine();
            friends.infos.Add(new friend_run_machine_info_t { friend_id = 5, friend_name = "five", left_pos_num = 2 });
            Send(friends);
            Assert.True(RunUntil(() => LuaCalls("TreadmillPanelCtrl.ShowFriendView") == 1));
            // Friends with treadmills are kept in FriendRunMachine in the order they were sent.
            Assert.Equal("five", Util.PetMgr.FriendRunMachine[0].friend_name);

            // The treadmills that loading must load go to the panel.
            sc_get_player_usable_run_machine_device_data usable = new sc_get_player_usable_run_machine_device_data();
            usable.device_uids.AddRange(new uint[] { 7, 8 });
            Send(usable);
            Assert.True(RunUntil(() => LuaCalls("TreadmillPanelCtrl.OnChooseFriendComplete") == 1));
            Assert.Equal(8, Lua<int>("return LastArg('TreadmillPanelCtrl.OnChooseFriendComplete')[1]"));
        }

        [Fact]
        public void TheTreadmillsExpTipNamesTheExpOrSaysThereIsNone()
        {
            // Rows 2332 and 2333 are replaced in both Chinese columns so the tips can be matched
            // exactly. A positive exp is appended to the first row's text, so 15 gives "exp+15",
            // and exp 0 uses the second row with no number.
            Language0Item got = TestTables.Row<Language0Item>(2332);
            got.simplifiedChinese = got.traditionalChinese = "exp+";
            Language0Item none = TestTables.Row<Language0Item>(2333);
            none.simplifiedChinese = none.traditionalChinese = "no exp";
            TestTables.Add("Language0", got, none);

            Send(new sc_get_run_machine_pet_exp { exp = 15 });
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 1));
            Assert.Equal("exp+15", Lua<string>("return LastArg('GameManager.ShowTips')"));
            Send(new sc_get_run_machine_pet_exp { exp = 0 });
            // The second tip is told apart by the call count reaching 2.
            Assert.True(RunUntil(() => LuaCalls("GameManager.ShowTips") == 2));
            Assert.Equal("no exp", Lua<string>("return LastArg('GameManager.ShowTips')"));
        }

        // ---------- eggs (EggMsgHandler) ----------

        [Fact]
        public void FriendsSharedPetsAreKeptAsTheServerSendsThem()
        {
            // The list is cleared first, so the count of 2 comes only from this message.
            Util.EggMgr.SharePets.Clear();
            sc_get_friend_shared_pets shared = new sc_get_friend_shared_pets();
            shared.shared_pet_list.Add(new shared_pet_data_t());
            shared.shared_pet_list.Add(new shared_pet_data_t());
            Send(shared);
            // Two empty entries still count, so every entry is kept as sent.
            Assert.True(RunUntil(() => Util.EggMgr.SharePets.Count == 2));
        }

        // ---------- friends (FriendMsgHandler) ----------

        [Fact]
        public void ARemovedFriendOrBlockedPlayerLeavesItsList()
        {
            // Two friends and one blocked player, and friendCount counts only friend_list.
            sc_get_friend_data list = new sc_get_friend_data();
            list.friend_list.Add(Friend(101));
            list.friend_list.Add(Friend(102));
            list.black_list.Add(Friend(103));
            Send(list);
            Assert.True(RunUntil(() => Util.FriendMgr.friendCount == 2));

            Lua("Manager.FriendManager.Instance:removeFriend(101)");
            // The request carries the id before any reply, and only the server's sc_remove_friend
            // removes the entry.
            Assert.Equal(101u, Received<cs_remove_friend>().userid);
            Send(new sc_remove_friend { userid = 101 });
            Assert.True(RunUntil(() => Util.FriendMgr.friendCount == 1));
            // Only 101 leaves, and 102 is still a friend.
            Assert.False(Util.FriendMgr.CheckIsYourFriendByUseid(101));
            Assert.True(Util.FriendMgr.CheckIsYourFriendByUseid(102));

            Lua("Manager.FriendManager.Instance:RemoveBlack(103)");
            Assert.Equal(103u, Received<cs_remove_blacklist>().userid);
            // The blacklist reply carries the whole user rather than just an id.
            Send(new sc_remove_blacklist { user = Friend(103) });
            Assert.True(RunUntil(() => Util.FriendMgr.blackCount == 0));
            Assert.False(Util.FriendMgr.CheckIsYourBlcikByUseid(103));
        }

        [Fact]
        public void RecommendedFriendsAPageOfFansAndAChatPartnerComeFromTheServer()
        {
            Send(new sc_get_friend_data());
            // Lua asks for recommendations, and Received shows the request went out before the
            // reply is sent.
            Lua("Manager.FriendManager.Instance:GetRecommendedFriend()");
            Assert.NotNull(Received<cs_get_recommended_friend>());
            sc_get_recommended_friend recommended = new sc_get_recommended_friend();
            recommended.friend_list.Add(Friend(201));
            recommended.friend_list.Add(Friend(202));
            Send(recommended);
            Assert.True(RunUntil(() => Util.FriendMgr.recommendedFriendCount == 2));

            // fanEnd is set before asking, and the request's end_index carries that 10. The reply
            // then sets start 10, end 20 and total 25.
            Util.FriendMgr.fanEnd = 10;
            Lua("Manager.FriendManager.Instance:GetFans()");
            Assert.Equal(10u, Received<cs_get_fans>().end_index);
            sc_get_fans fans = new sc_get_fans { total_count = 25, start_index = 10, end_index = 20 };
            fans.fans_list.Add(Friend(301));
            Send(fans);
            // fansCount reports total_count, 25, not the single entry sent.
            Assert.True(RunUntil(() => Util.FriendMgr.fansCount == 25));
            Assert.Equal(new uint[] { 10, 20 }, new[] { Util.FriendMgr.fanStart, Util.FriendMgr.fanEnd });
            Assert.Equal(301u, Util.FriendMgr.fansList[0].userid);

            // A chat partner goes first among the recent contacts, once.
            Send(new sc_get_chat_friend_info { friend_info = Friend(401) });
            Send(new sc_get_chat_friend_info { friend_info = Friend(402) });
            Send(new sc_get_chat_friend_info { friend_info = Friend(401) });
            // Three messages give two entries: 401 sent again moves back to the front instead of
            // being added twice, leaving 401 then 402.
            Assert.True(RunUntil(() => Util.FriendMgr.lastSpeakCount == 2 && Util.FriendMgr.recentlist[0].userid == 401));
            Assert.Equal(402u, Util.FriendMgr.recentlist[1].userid);
        }

        // ---------- the processing bin (HomeMsgHandler, ProcessingBinHandler) ----------

        [Fact]
        public void ADeviceJobIsPutInFinishedAndPickedUpAsTheServerTells()
        {
            // The bin is a singleton shared by both processing-bin tests.
            ProcessingBinManager bin = ProcessingBinManager.Instance;
            sc_get_home_device_state state = new sc_get_home_device_state();
            state.device_list.Add(Device(1, 0, 0, 0, 0));
            Send(state);
            Assert.True(RunUntil(() => LuaCalls("CarrierPanelCtrl.notiryGetList") == 1));
            Assert.Equal(1, LuaCalls("ProcessingBin1PanelCtrl.notiryGetList"));
            // The state message sets the bin's list to its one device.
            Assert.Single(bin.ProcessingItem);

            // A new job in device 2: added beside device 1.
            Send(new sc_put_into_device { device_state = Device(2, 1700000000, 3, 0, 0) });
            Assert.True(RunUntil(() => LuaCalls("ProcessingBin1PanelCtrl.resetPut") == 1));
            // Device 2 is appended after device 1, in arrival order.
            Assert.Equal(new uint[] { 1, 2 }, bin.ProcessingItem.ConvertAll(d => d.device_index));

            // The panel finishes it; the server's answer takes the entry's place.
            Lua("ProcessingBinManager.Instance:FinishOnceItemByUid(2)");
            // Lua asks the server to finish device 2, and the request names that device.
            Assert.Equal(2u, Received<cs_make_finish>().device_index);
            Send(new sc_make_finish { device_state = Device(2, 0, 3, 3, 0) });
            // The reply's state takes the entry's place, with 3 of 3 finished.
            Assert.True(RunUntil(() => bin.GetProcessingBinDataByUid(2).finished_count == 3));
            Send(new sc_device_pick_up { device_state = Device(2, 0, 3, 3, 3) });
            Assert.True(RunUntil(() => bin.GetProcessingBinDataByUid(2).picked_count == 3));
            // The pick-up also updates in place, so the bin still holds two entries.
            Assert.Equal(2, bin.ProcessingItem.Count);
            // Four server messages reached the bin in this test, and by the end both lists have
            // been refreshed 4 times.
            Assert.Equal(4, LuaCalls("CarrierPanelCtrl.notiryGetList"));
            Assert.Equal(4, LuaCalls("ProcessingBin1PanelCtrl.notiryGetList"));
        }

        [Fact]
        public void AJobIsAcceleratedOrCancelledOnTheServersWordAndAnUnknownDeviceIsNotAdded()
        {
            ProcessingBinManager bin = ProcessingBinManager.Instance;
            sc_get_home_device_state state = new sc_get_home_device_state();
            // Two devices with jobs running, 1 of 5 and 0 of 2 finished.
            state.device_list.Add(Device(4, 1700000000, 5, 1, 0));
            state.device_list.Add(Device(6, 1700000000, 2, 0, 0));
            Send(state);
            Assert.True(RunUntil(() => LuaCalls("CarrierPanelCtrl.notiryGetList") == 1));

            // The super nono speeds device 4 up.
            Lua("ProcessingBinManager.Instance:SuperNonoFinishOnceItemByUid(4)");
            // The accelerate request names device 4.
            Assert.Equal(4u, Received<cs_accelerate_make>().device_index);
            Send(new sc_accelerate_make { device_state = Device(4, 0, 5, 5, 0) });
            Assert.True(RunUntil(() => bin.GetProcessingBinDataByUid(4).finished_count == 5));
            // One refresh came from the state message and one from the accelerate reply.
            Assert.Equal(2, LuaCalls("ProcessingBin1PanelCtrl.notiryGetList"));

            // Device 6 is cancelled: the panel clears it and asks; the answer reloads the lists.
            Lua("local m = ProcessingBinManager.Instance m:CancelDeciveAction(6) m:CancelActionById(6)");
            Assert.Equal(6u, Received<cs_cancel_make>().device_index);
            // CancelDeciveAction clears the start time and total of device 6 locally, before the
            // server replies.
            Assert.Equal(new uint[] { 0, 0 }, new[] { bin.GetProcessingBinDataByUid(6).start_making_time, bin.GetProcessingBinDataByUid(6).total_count });
            Send(new sc_cancel_make());
            // The cancel reply carries no device state, yet it refreshes the lists a second time.
            Assert.True(RunUntil(() => LuaCalls("CarrierPanelCtrl.notiryGetList") == 2));

            // A finish for a device the bin does not hold changes nothing.
            Send(new sc_make_finish { device_state = Device(9, 0, 1, 1, 0) });
            Assert.True(RunUntil(() => LuaCalls("CarrierPanelCtrl.notiryGetList") == 3));
            Assert.Null(bin.GetProcessingBinDataByUid(9));
            // Device 9 is refused: the lists refresh a third time, but no entry is added.
            Assert.Equal(2, bin.ProcessingItem.Count);
        }

        [Fact]
        public void HatchingAndFitmentNoticesRefreshTheirPanels()
        {
            Send(new sc_start_hatch_pet());
            Send(new sc_finish_hatch_pet());
            Send(new sc_home_fitment_change());
            // The wait is on the effect of the last message sent, and the hatch panel's count is
            // checked after it: one refresh each for start and finish.
            Assert.True(RunUntil(() => LuaCalls("HomeMakeNewPanelCtrl.ChangeAllDeviceBtnState") == 1));
            Assert.Equal(2, LuaCalls("PetHatchPanelCtrl.refresh"));
        }

        // ---------- pets (LoginMsgHandler) ----------

        [Fact]
        public void SyncedPetsAreAddedReskinnedAndDeletedAndANewOneThatCanLearnIsMarked()
        {
            // Pet 900 learns skill 77 at level 5.
            PetItem kind = TestTables.Row<PetItem>(900);
            // The skill list is text naming row 77.
            kind.learnSkill = "77";
            TestTables.Add("Pet", kind);
            LearnSkillItem skill = TestTables.Row<LearnSkillItem>(77);
            skill.level = 5;
            TestTables.Add("LearnSkill", skill);
            // Attributes and pets are reset, so the hero starts with only pet 501, at level 1.
            Util.MainCharacterData.listAttributes = new List<attr_data_t>();
            Util.PetMgr.Pets = new List<pet_data_t> { new pet_data_t { petid = 900, catch_time = 501, level = 1 } };
            // These lists are filled by the sync handler, so they are emptied first.
            Util.PetMgr.CanLearnCatchTime.Clear();
            Util.PetMgr.GetNewPets.Clear();
            // The Lua override keeps IsShow returning true for the rest of this test.
            Lua("function BattlePanelCtrl.IsShow() return true end");

            // A new pet at level 5 meets skill 77's level of 5. Its catch time, 502, goes to
            // CanLearnCatchTime, and the "@btn_pet" main button gets a red point.
            Send(new sc_sync_pet { reason = syncpet_reason_t.SYNCPET_REASON_NEW, pet_data = new pet_data_t { petid = 900, catch_time = 502, level = 5 } });
            Assert.True(RunUntil(() => LuaCalls("PetReformPanelCtrl.Refresh") == 1));
            Assert.Equal(1, LuaCalls("PetInfoPanelCtrl.Refresh"));
            Assert.Equal(new uint[] { 502 }, Util.PetMgr.CanLearnCatchTime);
            Assert.Equal("@btn_pet", Lua<string>("return LastArg('MainPanelCtrl.SetMainBtnRedPoint')"));
            // Out of battle the catch goes to the battle manager.
            Assert.Equal(502, Lua<int>("return LastArg('BattleManager.SetCatchPetId')"));

            Send(new sc_sync_pet { reason = syncpet_reason_t.SYNCPET_REASON_NEW_PET, pet_data = new pet_data_t { petid = 900, catch_time = 503, level = 1 } });
            Send(new sc_sync_pet { reason = syncpet_reason_t.SYNCPET_REASON_SKIN, pet_data = new pet_data_t { petid = 900, catch_time = 501, level = 1, skin_id = 9 } });
            Send(new sc_sync_pet { reason = syncpet_reason_t.SYNCPET_REASON_DEL, pet_data = new pet_data_t { catch_time = 502 } });
            // Four sync messages have been sent in all, and the wait ends when UpdatePetExp has
            // been called 4 times.
            Assert.True(RunUntil(() => LuaCalls("BattlePanelCtrl.UpdatePetExp") == 4));
            // The DEL message carries only catch time 502 and still removes it, and NEW_PET
            // appends 503 after 501.
            Assert.Equal(new uint[] { 501, 503 }, Util.PetMgr.Pets.ConvertAll(p => p.catch_time));
            // The skin change updates pet 501 in place.
            Assert.Equal(9u, Util.PetMgr.GetPetByCatchTime(501).skin_id);
            Assert.Equal(503u, Util.PetMgr.GetNewPets[0].catch_time);
            // Of the later three messages, one more sets the red point and none refreshes
            // PetInfoPanel.
            Assert.Equal(2, LuaCalls("MainPanelCtrl.SetMainBtnRedPoint"));
            Assert.Equal(1, LuaCalls("PetInfoPanelCtrl.Refresh"));
        }

        [Fact]
        public void InBattleANewPetShowsThePickUpSaveTheOneTheChoiceGave()
        {
            Util.PetMgr.Pets = new List<pet_data_t>();
            // The Lua override makes the battle status '5' for this test, the in-battle case.
            Lua("function BattleManager.GetCurrBattleStatus() return '5' end");
            // The pet the choice panel asked for comes without the popup, once.
            global::UI.ChangePetPanel.ChangePetPanelCtrl.HasChoose = true;
            Send(new sc_sync_pet { reason = syncpet_reason_t.SYNCPET_REASON_NEW_PET, pet_data = new pet_data_t { petid = 5, catch_time = 701 } });
            Send(new sc_sync_pet { reason = syncpet_reason_t.SYNCPET_REASON_NEW_PET, pet_data = new pet_data_t { petid = 6, catch_time = 702 } });
            Assert.True(RunUntil(() => Util.PetMgr.Pets.Count == 2));
            // The first new pet uses up HasChoose and shows no popup.
            Assert.False(global::UI.ChangePetPanel.ChangePetPanelCtrl.HasChoose);
            Assert.Equal(1, LuaCalls("GameManager.ShowPetGet"));
            // Only the second pet gets the popup, and its catch time, 702, becomes petId.
            Assert.Equal(702u, Util.PetMgr.petId);
            // In battle no catch goes to the battle manager.
            Assert.Equal(0, LuaCalls("BattleManager.SetCatchPetId"));
        }

        [Fact]
        public void AnEvolutionPlaysItsSound()
        {
            // The bundle holds the evolve sound under its asset path.
            Bundles(("sound/sound_pet_evolve.unity3d", "assets/res/sound/Sound_pet_evolve.mp3"));
            Send(new sc_pet_evolution());
            // effectNick is the asset's file name without folder or extension. The test waits for
            // it, then checks the effect is playing.
            Assert.True(RunUntil(() => Util.AudioMgr.effectNick == "Sound_pet_evolve"));
            Assert.True(Util.AudioMgr.isEffectAudioPlay);
        }

        // ---------- choosing the first pet (LoginMsgHandler) ----------

        /// <summary>
        /// The bundles of the pet-choice panel, of pets 5, 1 and 3 it offers (with their rows) and
        /// of the planet team panel.
        /// </summary>
        void PetChoice()
        {
            Bundles(("ui/changepetpanel.unity3d", "assets/res/ui/ChangePetPanel.prefab"), ("ui/planetteampanel.unity3d", "assets/res/ui/PlanetTeamPanel.prefab"),
                ("pet/pet5.unity3d", "assets/res/pet/pet5.prefab"), ("pet/pet1.unity3d", "assets/res/pet/pet1.prefab"), ("pet/pet3.unity3d", "assets/res/pet/pet3.prefab"));
            // Each row's resName matches its "pet<id>" bundle, and high and weight are set to "1".
            foreach (uint id in new uint[] { 5, 1, 3 })
            {
                PetItem pet = TestTables.Row<PetItem>(id);
                pet.resName = "pet" + id;
                pet.high = pet.weight = "1";
                TestTables.Add("Pet", pet);
            }
        }

        [Fact]
        public void AChosenPetClosesTheChoiceAndLoadingWaitsForThePlanetTeamPanel()
        {
            PetChoice();
            // The choice panel is shown on the top layer, and its GameObject appears once loaded.
            Util.UIMgr.ShowPanel("ChangePetPanelCtrl", UILayerType.Top, false);
            Assert.True(RunUntil(() => GameObject.Find("ChangePetPanel") != null));
            // With attribute 120044 at 1, sc_choose_pet is handled as a pet already chosen:
            // loading shows and the choice panel closes.
            Util.MainCharacterData.listAttributes = new List<attr_data_t> { new attr_data_t { attr_id = 120044, attr_value = 1 } };

            Send(new sc_choose_pet());
            Assert.True(RunUntil(() => Util.UIMgr.IsPanelShow("LoadingPanelCtrl")));
            Assert.False(Util.UIMgr.IsPanelShow("ChangePetPanelCtrl"));
            // The loading runs its second and then waits, polling, for the team panel.
            Assert.True(RunUntil(() => TimerManager.Instance.HasStartTime("CheckPlantTeamPanelShowing_timer"), 3));
            Assert.True(Util.UIMgr.IsPanelShow("LoadingPanelCtrl"));
            // Showing the team panel ends the polling: loading hides and the check timer is
            // removed.
            Util.UIMgr.ShowPanel("PlanetTeamPanelCtrl", true);
            Assert.True(RunUntil(() => !Util.UIMgr.IsPanelShow("LoadingPanelCtrl"), 2));
            Assert.False(TimerManager.Instance.HasStartTime("CheckPlantTeamPanelShowing_timer"));
        }

        [Fact]
        public void WithNoPetChosenTheChoiceOpensAgainWithItsPetsAndLoadingEndsOnceItIsUp()
        {
            PetChoice();
            // Counts the SkeletonAnimation components under the panel, or -1 when the panel is
            // absent, so an absent panel differs from one showing no pets.
            System.Func<int> pets = () => GameObject.Find("ChangePetPanel") == null ? -1 : GameObject.Find("ChangePetPanel").GetComponentsInChildren<Spine.Unity.SkeletonAnimation>().Length;
            // The choice was open once already and closed (as a chosen reply closes it).
            Util.UIMgr.ShowPanel("ChangePetPanelCtrl", UILayerType.Top, false);
            Assert.True(RunUntil(() => pets() == 3));
            // Destroying the panel leaves the choice opened once and closed.
            Util.UIMgr.DestroyPanel("ChangePetPanelCtrl");
            Assert.True(RunUntil(() => GameObject.Find("ChangePetPanel") == null));

            // Empty attributes mean no pet has been chosen.
            Util.MainCharacterData.listAttributes = new List<attr_data_t>();
            Send(new sc_choose_pet());
            Assert.True(RunUntil(() => Util.UIMgr.IsPanelShow("LoadingPanelCtrl")));
            Assert.True(RunUntil(() => !Util.UIMgr.IsPanelShow("LoadingPanelCtrl"), 3));
            // Loading ends with the choice panel shown again, holding all three pets.
            Assert.True(Util.UIMgr.IsPanelShow("ChangePetPanelCtrl"));
            Assert.Equal(3, pets());
        }

        // ---------- a pet bound to a home device (ProcessingBinHandler) ----------

        [Fact]
        public void APetBoundToADeviceStandsUnderItAtHome()
        {
            // Pet 7's scene model is in its bundle; the hero owns one, caught at 601.
            Bundles(("pet/scenepet7.unity3d", "assets/res/pet/scenepet7.prefab"));
            PetItem kind = TestTables.Row<PetItem>(7);
            // SceneResName names the prefab inside the bundle written above.
            kind.SceneResName = "scenepet7";
            TestTables.Add("Pet", kind);
            Util.PetMgr.Pets = new List<pet_data_t> { new pet_data_t { petid = 7, catch_time = 601 } };

            // Loading's pools, then the server's swap to the hero's home, the shipped wooden chair
            // (item 40100, a package grid of index 11) in room 0.
            foreach ((string pool, string prefab) in new[] { (MapManager.MAP_Geometry_POOL_NAME, "Map_Geometry"), (MapManager.MAP_Transparent_POOL_NAME, "Map_Transparent"), (MapManager.PLAYER_POOL_NAME, "Anima_Seer") })
            {
                // The prefab loads asynchronously, and its callback's first object is the model
                // the pool is built from.
                GameObject model = null;
                Util.ResourceMgr.LoadPrefab(prefab, prefab, objs => model = objs[0] as GameObject);
                Assert.True(RunUntil(() => model != null));
                Util.LoadObjectPoolMgr.CreatePool(pool, true, 0, 100, model, true);
            }
            // Res_Loaded is static and stays true after this test.
            AppConst.Res_Loaded = true;
            Util.MainCharacterData.charid = HeroId;
            // The char id is set before the player is created at the origin.
            Util.PlayerMgr.CreatePlayer(HeroData(new Vector2(0, 0)));
            // Grid index 11 and item 40100 match the fitment sent below, which ties device 1 to
            // this grid.
            grid_data_t chair = new grid_data_t { index = 11, item_id = 40100, item_count = 1 };
            Util.MainCharacterData.PackageData.listPackbags = new List<grid_data_t> { chair };
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            // As the home button does once the loading panel is up.
            Util.HomeMgr.Clear();
            Util.HomeMgr.SendSwitchHomeMsg();
            // The switch request names the hero as host.
            Assert.Equal(HeroId, Received<cs_switch_home>().hostid);
            Send(new sc_swap_scene { raid_id = 10000 });
            // Raid 10000 is taken as the home map here.
            Assert.True(RunUntil(() => MapManager.Instance.CurrMapType == MapManager.MapType.Home));
            sc_switch_home home = new sc_switch_home { hostid = HeroId, room_open_state = 1, x = 0, y = -2 };
            home.fitment_list.Add(new fitment_info_t { device_id = 1, item_id = 40100, index = 11, x = -2, y = -1.15f, room_no = 0 });
            Send(home);
            Assert.True(RunUntil(() => Util.HomeMgr.IsLoadingComplete));

            // The processing panel binds pet 601 to the chair (the package's grid says so); the
            // server's word puts the pet under it.
            chair.bind_pet = 601;
            // The message carries no data, so the bind_pet on the grid just set is the only source
            // of the pet.
            Send(new sc_pet_bind_device());
            // The chair is the only fitment, so it is FurnitureItems[0].
            Transform device = Util.HomeMgr.FurnitureItems[0].ItemTransform;
            Assert.True(RunUntil(() => device.GetComponentsInChildren<PetInHomeData>().Length == 1));
            // The pet placed under the chair carries catch time 601.
            Assert.Equal(601u, device.GetComponentsInChildren<PetInHomeData>()[0].Catchtime);
            Assert.Equal(1, LuaCalls("ProcessingBin1PanelCtrl.showPet"));

            // Unbound, it goes.
            chair.bind_pet = 0;
            // The same empty message with bind_pet 0 takes the pet away.
            Send(new sc_pet_bind_device());
            Assert.True(RunUntil(() => device.GetComponentsInChildren<PetInHomeData>().Length == 0));
        }
    }
}
