using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ConfigData;
using SceneUtil.Objects;
using Loading;
using Manager;
using Network;
using Network.Command;
using onlineproto;
using StandInServer;
using UI.LoginPanel;
using UnityEngine;
using Utils;
using WPlan;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The stand-in servers' answers that the player's jobs wait for, taken by the client's own
    /// handlers: the hero's hp and speed in a swapped scene, going home and its furniture, leaving
    /// it, the bag grids of placed pieces, the home's poll, a room's repair, the treadmill, a
    /// welfare award, friends, equipping, a pet's skin, the nono's follow, a chip, a bit, picking
    /// up a fallen item, pushing the box, gathering it; and the update url the web server serves,
    /// with which a split pack is found.
    /// </summary>
    public class StandInRepliesTests : TestWorld
    {
        Player _player;

        public StandInRepliesTests()
        {
            NetConnection.Instance.IsReconnecting = false;
        }

        /// <summary>
        /// A role the login server made, in map 1 of the stand-in online server: the client's
        /// socket on the online port and its cs_enter_srv sent as NetConnection sends it once the
        /// main panel is up; the client goes where the reply says and loads the map.
        /// </summary>
        void EnterMap1()
        {
            bool indexed = false;
            ResourceLoad.ResourceManager.Instance.InitIndex(() => indexed = true);
            Assert.True(RunUntil(() => indexed));
            LoadResources();
            Account account = NewRole();
            Util.MainCharacterData.charid = account.UserId;
            Util.MainCharacterData.session = account.Session;
            bool connected = false;
            NetworkManager.Instance.AsyncConnection(new IPEndPoint(IPAddress.Loopback, Servers.Online.Port), () => connected = true, null);
            Assert.True(RunUntil(() => connected));
            typeof(NetConnection).GetField("_loginPrecess", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(NetConnection.Instance, NetConnection.LoginProcess.EnterServer);
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            // A new client process has asked for no raid yet (MapManager keeps its last ask, and
            // drops an ask for the same raid, through a logout).
            typeof(MapManager).GetField("csSwapScene", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(MapManager.Instance, new cs_swap_scene());
            Util.NetworkMgr.SendCSharpProtoProtocal(EnterRequest(account));
            Assert.True(RunUntil(() => MapManager.Instance.EnterState == MapManager.CurrEnterState.ResourceComplte && Util.PlayerMgr.Hero != null, 20));
            _player = Servers.State.FindPlayer(account.UserId);
        }

        public override void Dispose()
        {
            // The hero leaves the home it visited, as leaving a home does (no host chosen).
            Util.HomeMgr.HostId = 0;
            base.Dispose();
        }

        /// <summary>
        /// Home from the map as the home button ends in (no host chosen), until the home is built
        /// and its loading panel gone.
        /// </summary>
        static void GoHome()
        {
            Lua("local h = Manager.HomeManager.Instance h.HostId = 0 h:Clear() h:SendSwitchHomeMsg()");
            Assert.True(RunUntil(() => MapManager.Instance.CurrMapType == MapManager.MapType.Home && Util.HomeMgr.CurrHomeStatus == HomeManager.HomeStatus.Home
                && !Util.UIMgr.IsPanelShow("LoadingPanelCtrl")));
        }

        /// <summary>
        /// The five capsules of welfare 2's first item in the bag.
        /// </summary>
        static void TakeCapsules()
        {
            Lua("Manager.WelfareManager.Instance:GetWelfareAward(2, 1)");
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.GetItemCount(100001) == 5));
        }

        /// <summary>
        /// The online server drops an item beside the hero, who stands at (3, 3).
        /// </summary>
        void Drop(uint uid, uint itemId)
        {
            sc_drop_unit_noti drop = new sc_drop_unit_noti { type = 1, uid = uid, id = itemId, drop_x = 3.5f, drop_y = 3, old_x = 3.5f, old_y = 3.5f };
            _player.Connection.Send(CommandConfig.Instance.GetCommandId("onlineproto.sc_drop_unit_noti"), drop);
        }

        static Account NewRole()
        {
            Account account = Servers.State.Login("0_" + Guid.NewGuid().ToString("N"));
            Assert.Equal(0u, Servers.State.CreateRole(account, "r" + account.UserId));
            return account;
        }

        static cs_enter_srv EnterRequest(Account account)
        {
            return new cs_enter_srv { userid = account.UserId, session = account.Session, server_id = 1 };
        }

        /// <summary>
        /// Another role in the game, on its own connection to the online server.
        /// </summary>
        static Player OtherPlayer(TcpClient socket)
        {
            Account account = NewRole();
            socket.Connect(IPAddress.Loopback, Servers.Online.Port);
            MemoryStream body = new MemoryStream();
            ProtoBuf.Serializer.Serialize(body, EnterRequest(account));
            BinaryWriter writer = new BinaryWriter(socket.GetStream());
            writer.Write((uint)(20 + body.Length));
            writer.Write(1u);
            writer.Write(CommandConfig.Instance.GetCommandId("onlineproto.cs_enter_srv"));
            writer.Write(0u);
            writer.Write(0u);
            writer.Write(body.ToArray());
            Assert.True(RunUntil(() => Servers.State.FindPlayer(account.UserId) != null));
            return Servers.State.FindPlayer(account.UserId);
        }

        [Fact]
        public void TheHeroHasTheRolesHpAndSpeedInItsMapAndGoesHomeToTheFurnitureItPlaced()
        {
            EnterMap1();
            Assert.Equal(100, Util.MainCharacterData.hp);
            Assert.Equal(2f, Util.PlayerMgr.Hero.Move.Speed);

            // Home from the map, as the home button ends in (PlayerManager.HeroToHome, once the
            // loading panel shows; no host chosen, as leaving a home leaves it): the home scene,
            // then the own home with its first room open; the hero keeps its speed there.
            Lua("local h = Manager.HomeManager.Instance h.HostId = 0 h:Clear() h:SendSwitchHomeMsg()");
            Assert.True(RunUntil(() => MapManager.Instance.CurrMapType == MapManager.MapType.Home && Util.HomeMgr.CurrHomeStatus == HomeManager.HomeStatus.Loading));
            Assert.Equal(_player.Account.UserId, Util.HomeMgr.HostId);
            Assert.Equal(new[] { 0 }, Util.HomeMgr.AlreadyOpenRoomIndex);
            Assert.Empty(Util.HomeMgr.FurnitureItems);
            Assert.Equal(2f, Util.PlayerMgr.Hero.Move.Speed);
            Assert.Equal(100, Util.MainCharacterData.hp);

            // A chair (device 1) placed from bag grid 11 is there on the next visit, as the item
            // the device is; taken off, the home has none.
            cs_home_fitment_change place = new cs_home_fitment_change();
            place.fitment_chg.Add(new fitment_chg_t { index = 11, device_id = 1, x = 2, y = -1.15f });
            Util.NetworkMgr.SendCSharpProtoProtocal(place);
            Lua("Manager.HomeManager.Instance:SendSwitchHomeMsg()");
            Assert.True(RunUntil(() => Util.HomeMgr.FurnitureItems.Count == 1));
            Home.FurnitureData chair = Util.HomeMgr.FurnitureItems[0];
            Assert.Equal(new[] { 1u, 40100u, 11u }, new[] { chair.DeviceId, chair.ItemId, chair.OnlyId });
            Assert.Equal(2f, chair.ItemX);

            cs_home_fitment_change remove = new cs_home_fitment_change();
            remove.fitment_chg.Add(new fitment_chg_t { index = 11, is_off = true });
            Util.NetworkMgr.SendCSharpProtoProtocal(remove);
            Assert.True(RunUntil(() => _player.Fitments.Count == 0));
        }

        [Fact]
        public void LeavingTheHomeTakesTheHeroBackToTheMapWhereHeStood()
        {
            EnterMap1();
            GoHome();
            // The home's way out asks for the main city with no map (Util.EnterMainCity).
            Util.PlayerMgr.HeroLeaveHome();
            Assert.True(RunUntil(() => MapManager.Instance.MapId == 1 && MapManager.Instance.EnterState == MapManager.CurrEnterState.ResourceComplte, 20));
            Assert.Equal(new[] { 1u, 1u }, new[] { MapManager.Instance.PlanetId, MapManager.Instance.SceneId });
            Assert.Equal(new Vector2(3, 3), Util.PlayerMgr.Hero.Position);
        }

        [Fact]
        public void APlacedPiecesBagGridIsInUseUntilItIsStowedSoTwoChairsTakeTwoGrids()
        {
            EnterMap1();
            TakeCapsules();
            // Two chairs made as the make panel asks (Exchange 1: a capsule for a chair), each in
            // a grid of its own.
            Util.NetworkMgr.SendCSharpProtoProtocal(new cs_exchange { exchange_id = 1, count = 1 });
            Util.NetworkMgr.SendCSharpProtoProtocal(new cs_exchange { exchange_id = 1, count = 1 });
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.GetItemCount(40100) == 2));
            grid_data_t[] chairs = Util.MainCharacterData.PackageData.listPackbags.Where(g => g.item_id == 40100).ToArray();
            Assert.Equal(2, chairs.Length);
            GoHome();

            // Each chair previewed where the view is and confirmed takes a free grid of the item.
            Lua("Manager.HomeManager.Instance:EnterOrExitPreview(true)");
            foreach (float x in new[] { 0f, 3f })
            {
                GameObject.Find("MapCamera").transform.position = new Vector3(x, 0, -10);
                Lua("local h = Manager.HomeManager.Instance h:PreCreatFur(DataManager.TableManager.GetInstance():GetDeviceDataByKey(1)) assert(h:PreviewPanelConfirmClick())");
                Assert.True(RunUntil(() => _player.Fitments.Count == Util.HomeMgr.FurnitureItems.Count
                    && Util.MainCharacterData.PackageData.GetAvailableIndexByItemId(40100) != Util.HomeMgr.FurnitureItems.Last().OnlyId));
            }
            Assert.Equal(chairs.Select(g => g.index), Util.HomeMgr.FurnitureItems.Select(f => f.OnlyId));
            Assert.Equal(-1, Util.MainCharacterData.PackageData.GetAvailableIndexByItemId(40100));

            // The second, picked and stowed with the preview's back button, frees its grid.
            Util.HomeMgr.WillDragFur = Util.HomeMgr.FurnitureItems[1];
            Util.HomeMgr.PreviewPanelBackClick();
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.GetAvailableIndexByItemId(40100) == (int)chairs[1].index));
            Assert.Equal(new[] { chairs[0].index }, _player.Fitments.Keys);
        }

        [Fact]
        public void TheHomesPollOfItsDevicesIsAnswered()
        {
            EnterMap1();
            GoHome();
            // Entering asked once; the 5 s poll asks again.
            Assert.True(RunUntil(() => LuaCalls("CarrierPanelCtrl.notiryGetList") == 1));
            Util.HomeMgr.SendGetDeviceStateMsg();
            Assert.True(RunUntil(() => LuaCalls("CarrierPanelCtrl.notiryGetList") == 2));
            Assert.Empty(ProcessingBinManager.Instance.ProcessingItem);
        }

        [Fact]
        public void ARoomsRepairWithItsItemsInTheBagOpensTheRoomAndWithoutThemIsRefused()
        {
            EnterMap1();
            GoHome();
            // Room 1 (Exchange 10001) takes a capsule, which the bag lacks.
            Util.NetworkMgr.SendCSharpProtoProtocal(new cs_exchange { exchange_id = 10001, count = 1 });
            Assert.True(RunUntil(() => LastTip() == "目标不存在"));
            Assert.Equal(1u, _player.RoomOpenState);

            // With welfare's capsules, the repair panels' yes opens room 1 and then room 2 (Exchange 10002).
            TakeCapsules();
            foreach (int room in new[] { 1, 2 })
            {
                Util.HomeMgr.PreCreatRoom(room);
                Press("ConfirmRepairPanel", "@btn_yes");
                Assert.True(RunUntil(() => Util.HomeMgr.AlreadyOpenRoomIndex.Contains(room)));
            }
            Assert.Equal(3u, Util.MainCharacterData.PackageData.GetItemCount(100001));
            Assert.Equal(7u, _player.RoomOpenState);
        }

        [Fact]
        public void TheTreadmillPlacedAtHomeAsksForItsRunsAndIsAnswered()
        {
            EnterMap1();
            // A treadmill (item 40106) fallen beside the hero goes into the bag and is placed at
            // home through the preview (device 99); on the next visit its skeleton asks for the
            // pets running on it.
            Drop(900002, 40106);
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.GetItemCount(40106) == 1));
            uint index = (uint)Util.MainCharacterData.PackageData.GetAvailableIndexByItemId(40106);
            GoHome();
            GameObject.Find("MapCamera").transform.position = new Vector3(0, 0, -10);
            Lua("local h = Manager.HomeManager.Instance h:EnterOrExitPreview(true) h:PreCreatFur(DataManager.TableManager.GetInstance():GetDeviceDataByKey(99))");
            Assert.True(RunUntil(() => Util.HomeMgr.PrecreationFur.ItemTransform != null));
            Lua("assert(Manager.HomeManager.Instance:PreviewPanelConfirmClick())");
            Assert.True(RunUntil(() => _player.Fitments.ContainsKey(index)));
            GoHome();
            Assert.True(RunUntil(() => LuaCalls("TreadmillPanelCtrl.Refresh") == 1));
            Assert.Empty(Util.PetMgr.GetPetRunData(_player.Account.UserId, index));

            // A treadmill that is not there is refused.
            Util.PetMgr.GetPetRunList(_player.Account.UserId, index + 1);
            Assert.True(RunUntil(() => LastTip() == "目标不存在"));
        }

        [Fact]
        public void AnItemFallenNearTheHeroIsPickedUpIntoTheBagAndHeCanJumpAgain()
        {
            EnterMap1();
            // A capsule falls beside the hero; his auto pick-up asks for it.
            Drop(900001, 100001);
            Assert.True(RunUntil(() => MapItemsManager.Instance.IsOnPickUp));
            Assert.True(RunUntil(() => !MapItemsManager.Instance.IsOnPickUp));
            Assert.Equal(1u, Util.MainCharacterData.PackageData.GetItemCount(100001));
            Assert.Null(MapItemsManager.Instance.GetSceneItemByUid(900001));
            Util.PlayerMgr.ClickJump(null);
            Assert.True(Util.PlayerMgr.JumpBorn);

            // One the map does not hold is refused, and the hero is free again.
            MapItemsManager.Instance.PickUp(900001);
            Assert.True(RunUntil(() => !MapItemsManager.Instance.IsOnPickUp));
            Assert.Equal("目标不存在", LastTip());
        }

        [Fact]
        public void TheBoxPushedFromItsLeftMovesOnePointRight()
        {
            EnterMap1();
            new GameObject("Joystick").AddComponent<global::UI.Joystike.MyLeftJoystick>();
            // The box of scene 1 stands at (8, 4.5); the hero, left of it, walks right into it.
            GameObject box = null;
            Assert.True(RunUntil(() => (box = MapManager.Instance.GetGameObjectByUid(1005002)) != null));
            Util.PlayerMgr.Hero.Position = new Vector2(6.5f, 4.6f);
            global::UI.Joystike.MyLeftJoystick.Instance.OnMoveStart();
            global::UI.Joystike.MyLeftJoystick.Instance.OnMove(Vector2.right);
            Assert.True(RunUntil(() => box.transform.position.x > 8.3f));
            Assert.Equal(8.32f, box.transform.position.x, 3);
            Assert.Equal(4.5f, box.transform.position.y, 3);
        }

        [Fact]
        public void ATapOnTheBoxGathersItToItsEndAWalkOffCancelsItAndTheBoxIsOffTheMapForGood()
        {
            EnterMap1();
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005002) != null));
            var hero = Util.PlayerMgr.Hero;
            var box = PlayerManager.Instance.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(1005002);
            // A tap on the box walks the hero to it and its gather starts; walking off cancels it.
            Tap(new Vector2(8, 4.5f));
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == global::Data.Scene.BehaviorStatus.CutTree, 20));
            Tap(new Vector2(6, 3));
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == global::Data.Scene.BehaviorStatus.None));
            Assert.True(RunUntil(() => hero.CurrActionStatus == SceneUtil.InteractionSceneSpine.ActionStatus.Await));

            // Tapped again, the hero gathers it (3 times, 1 s each, the length of his skeleton's
            // gather, on the bar) while it shakes; gathered to its end, the box goes, and the
            // server's answer to the finish frees the hero to walk on.
            Tap(new Vector2(8, 4.5f));
            Assert.True(RunUntil(() => hero.CurrActionName == "gather", 20));
            Assert.True(Vector2.Distance(new Vector2(8, 4.5f), hero.Position) < 0.01f);
            Assert.Equal(global::Data.Scene.BehaviorStatus.CutTree, hero.CurrBehaviorStatus);
            Assert.Equal(3.0, Lua<double>("return GatherPanelCtrl.totalTime"));
            Assert.Equal("shake", box.CurrActionName);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005002) == null));
            Assert.True(RunUntil(() => hero.CurrBehaviorStatus == global::Data.Scene.BehaviorStatus.None, 2));
            Tap(new Vector2(6.5f, 3));
            Assert.True(RunUntil(() => Vector2.Distance(new Vector2(6.5f, 3), hero.Position) < 0.01f));

            // A start on it now is refused, and the map entered again opens without it.
            global::Scene.SceneProtocolAgent.Instance.StartCutTree(NpcData(1005002, 5, new Vector2(8, 4.5f)));
            Assert.True(RunUntil(() => !global::Scene.CutTreeManager.Instance.B_StartCutTree, 2));
            Assert.Equal("目标不存在", LastTip());
            GoHome();
            Util.PlayerMgr.HeroLeaveHome();
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005001) != null, 20));
            Assert.Null(MapManager.Instance.GetGameObjectByUid(1005002));
        }

        [Fact]
        public void AWelfareAwardFillsTheBagOnceAndItsGridIsEquipped()
        {
            EnterMap1();
            // Welfare 2's item 1 gives prize 1: five capsules and 1000 of attribute 1.
            Lua("Manager.WelfareManager.Instance:GetWelfareAward(2, 1)");
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.listPackbags.Any(g => g.item_id == 100001)));
            grid_data_t grid = Util.MainCharacterData.PackageData.listPackbags.Single(g => g.item_id == 100001);
            Assert.Equal(new[] { 11u, 5u }, new[] { grid.index, grid.item_count });
            Assert.True(RunUntil(() => Util.MainCharacterData.getAttr(1) == 1000));

            // Taken once only.
            Lua("Manager.WelfareManager.Instance:GetWelfareAward(2, 1)");
            Assert.True(RunUntil(() => LastTip() == "奖励已领取"));
            Assert.Equal(5u, grid.item_count);

            // The suit panel asks for the grids its items are in: a capsule is no equipment and
            // is refused; taking everything off is answered with the empty equipment.
            Lua("Manager.SuitManager.Instance:EquipSuit(100001, 0, 0, 0)");
            Assert.True(RunUntil(() => LastTip() == "目标不存在"));
            System.Collections.Generic.List<uint> worn = Util.MainCharacterData.listEquip;
            Lua("Manager.SuitManager.Instance:EquipSuit(0, 0, 0, 0)");
            Assert.True(RunUntil(() => Util.MainCharacterData.listEquip != worn));
            Assert.Empty(Util.MainCharacterData.listEquip);
        }

        [Fact]
        public void AFriendAddedByNickIsInTheFriendList()
        {
            EnterMap1();
            using (TcpClient socket = new TcpClient())
            {
                Player other = OtherPlayer(socket);
                Lua("Manager.FriendManager.Instance:GetFriendList()");
                Assert.True(RunUntil(() => FriendManager.Instance.friendList != null));
                Assert.Empty(FriendManager.Instance.friendList);

                Lua("Manager.FriendManager.Instance:AddFriend(1, 0, '" + other.Account.Nick + "')");
                Assert.True(RunUntil(() => FriendManager.Instance.friendList.Count == 1));
                FriendManager.Instance.friendList.Clear();
                Lua("Manager.FriendManager.Instance:GetFriendList()");
                Assert.True(RunUntil(() => FriendManager.Instance.friendList.Count == 1));
                Assert.Equal(other.Account.UserId, FriendManager.Instance.friendList[0].userid);
                Assert.True(FriendManager.Instance.friendList[0].is_online);
            }
        }

        [Fact]
        public void APetsSkinTheNonosFollowAChipAndABitAreSetAsTheServerKeepsThem()
        {
            EnterMap1();
            // The role's pet and chip, as earlier play left them.
            _player.Pets.Add(new pet_data_t { petid = 1, catch_time = 501 });
            _player.Chips.Add(new enhance_chip_info_t { uid = 9, id = 100001, level = 1 });

            Lua("Manager.PetManager.Instance:PutOnPetSkin(501, 3)");
            Assert.True(RunUntil(() => Util.PetMgr.GetPetByCatchTime(501) != null && Util.PetMgr.GetPetByCatchTime(501).skin_id == 3));
            Lua("Manager.PetManager.Instance:PutOnPetSkin(502, 3)");
            Assert.True(RunUntil(() => LastTip() == "目标不存在"));

            Lua("NoNoManager.Instance:ShowNonoFollow(0)");
            Assert.True(RunUntil(() => Util.PlayerMgr.Hero.NpcData.nonoFollow == 1));
            Lua("NoNoManager.Instance:CallBackNonoFollow()");
            Assert.True(RunUntil(() => Util.PlayerMgr.Hero.NpcData.nonoFollow == 0));

            Lua("NoNoManager.Instance:PutChip(2, 9)");
            Assert.True(RunUntil(() => NoNoManager.Instance.GetChipByLoc(2) != null));
            Assert.Equal(9u, NoNoManager.Instance.GetChipByLoc(2).uid);

            Util.NetworkMgr.SendCSharpProtoProtocal(new cs_set_bit { bit_no = 12, set_or_clear = true });
            Assert.True(RunUntil(() => BitManager.Instance.GetBitValueByNo(12)));
        }

        [Fact]
        public void ASplitPackNamedInTheServedVersionFileIsDownloadedFromTheServedUpdateUrlAndUnpacked()
        {
            // A pack build (isStreamingAssets 1) whose served version file names the pack plainly.
            Directory.CreateDirectory(Path.Combine(Www, "android"));
            LoginPanelCtrl login = GameStart.Instance.gameObject.AddComponent<LoginPanelCtrl>();
            login.ShowPanel();
            login.Show(false);
            MemoryStream pack = new MemoryStream();
            using (System.IO.Compression.ZipArchive zip = new System.IO.Compression.ZipArchive(pack, System.IO.Compression.ZipArchiveMode.Create, true))
            using (StreamWriter entry = new StreamWriter(zip.CreateEntry("ui/packonly.unity3d").Open()))
            {
                entry.Write("assets/res/ui/PackOnly.prefab");
            }
            File.WriteAllBytes(Path.Combine(Www, "respack.zip"), pack.ToArray());
            File.WriteAllText(Path.Combine(Www, "android", "version.xml"), "<version><package version=\"1\" /><streamingAssets name=\"respack.zip\" size=\""
                + pack.Length + "\" /></version>");
            Config.Instance.LocalVerionInfo.isStreamingAssets = 1;
            try
            {
                // The update url from the served server and channel files, joined as the start joins it.
                ConstDefine.AppConst.ChannelID = 0;
                string serverXml = null, channelXml = null;
                new HttpLoadTextNormal().GetText(HttpUrl("/update/server_android.xml"), txt => serverXml = txt);
                new HttpLoadTextNormal().GetText(HttpUrl("/update/channelInfo_normal.xml"), txt => channelXml = txt);
                Assert.True(RunUntil(() => serverXml != null && channelXml != null));
                Config.Instance.ServerConfig.Init(serverXml);
                Config.Instance.ServerConfig.Init(channelXml);
                typeof(GameStartLoad).GetMethod("InitConfig", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(GameStartLoad.Instance, null);

                Assert.True(RunUntil(() => GameStartLoad.Instance.GetPatchInfo() != null, 20));
                Assert.Equal("1", GameStartLoad.Instance.GetPatchInfo()[3]);
                Assert.Equal("assets/res/ui/PackOnly.prefab", File.ReadAllText(Data + "res/ui/packonly.unity3d"));
            }
            finally
            {
                Config.Instance.LocalVerionInfo.isStreamingAssets = 0;
                File.Delete(Path.Combine(Www, "android", "version.xml"));
            }
        }
    }
}
