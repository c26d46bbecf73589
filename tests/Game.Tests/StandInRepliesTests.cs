using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using ConfigData;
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
    /// handlers: the hero's hp and speed in a swapped scene, going home and its furniture, a
    /// welfare award, friends, equipping, a pet's skin, the nono's follow, a chip, a bit; and the
    /// update url the web server serves, with which a split pack is found.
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
