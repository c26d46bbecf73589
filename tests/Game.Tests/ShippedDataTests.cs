using System.Collections.Generic;
using System.Linq;
using Data.Map.MapItem;
using Manager;
using onlineproto;
using Scene.Logic;
using SceneUtil;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The jobs that rest on the data the game ships (scene 1 of map 1, the tables, the preloads
    /// and the bundles), in map 1 on a copy of StreamingAssets as it ships: no row or bundle here
    /// is made by the test.
    /// </summary>
    public class ShippedDataTests : TestWorld
    {
        readonly List<grid_data_t> _package;
        readonly List<uint> _equip;

        public ShippedDataTests()
        {
            InGame();
            InMap1();
            _package = Util.MainCharacterData.PackageData.listPackbags;
            _equip = Util.MainCharacterData.listEquip;
            Util.MainCharacterData.PackageData.listPackbags = new List<grid_data_t>();
        }

        /// <summary>The hero's package and looks as the test found them, for the tests after.</summary>
        public override void Dispose()
        {
            Util.MainCharacterData.PackageData.listPackbags = _package;
            Util.MainCharacterData.listEquip = _equip;
            base.Dispose();
        }

        /// <summary>Whether a slot of the skeleton shows the attachment (the blank skeleton hands back the shown one itself).</summary>
        static bool Shows(Spine.Skeleton skeleton, string slot, string attachment)
        {
            int index = skeleton.FindSlotIndex(slot);
            return ReferenceEquals(skeleton.GetAttachment(index, attachment), skeleton.GetAttachment(index, attachment));
        }

        [Fact]
        public void Scene1sTriggerIsMetOnAWalkFromTheStartAndItsBoxBreaksOnAWreckNotice()
        {
            SceneManager.Instance.StartCurrentScene();
            PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 3)));
            bool arrived = false;
            PlayerManager.Instance.GotoPos(new Vector2(1.2f, 3), () => arrived = true);
            Assert.True(RunUntil(() => arrived));
            Assert.Equal(4u, Received<cs_distance_ok>().group_id);

            // The server's stone and box, where the scene places them; its notice breaks the box,
            // whose break effect plays and ends, and the end is reported.
            SceneData scene = SceneManager.Instance.GetCurrentSceneData();
            SceneObject stone = scene.GetSceneObject(1, 5, 1);
            SceneObject box = scene.GetSceneObject(1, 5, 2);
            CreateServerNpc(NpcData(1005001, stone.npcTableId, new Vector2(stone.positionX, stone.positionY)));
            CreateServerNpc(NpcData(1005002, box.npcTableId, new Vector2(box.positionX, box.positionY)));
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005001) != null && MapManager.Instance.GetGameObjectByUid(1005002) != null));
            Send(new sc_scene_object_wreck_noti { uid_a = 1005001, uid_b = 1005002 });
            cs_scene_object_wreck broken = Received<cs_scene_object_wreck>();
            Assert.Equal(new[] { 2u, 1005002u }, new[] { broken.flag, broken.uid_b });
            Assert.Equal("break", PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(1005002).CurrActionName);
            Assert.True(RunUntil(() => MapManager.Instance.GetGameObjectByUid(1005002) == null), "the box leaves the map once its break has played");
        }

        /// <summary>
        /// The server's swap to planet 1's map 1, as at the start, with Roger (npc 2, scene 1's item 1
        /// object 1) where the scene puts him, until the map has loaded.
        /// </summary>
        void EnterMap1()
        {
            LoadResources();
            Util.UIMgr.ShowPanel("MainPanelCtrl", true);
            sc_swap_scene swap = new sc_swap_scene { raid_id = 1, map_id = 1, scene_id = 1 };
            swap.unit_data_list.Add(new unit_data_t { uid = 1001001, id = 2, type = enum_unit_type.unit_type_npc, phase_id = 1, group_id = 1, object_id = 1, x = 6, y = 2 });
            swap.player_data_list.Add(new map_player_data_t { userid = HeroId, nick = "hero", x = 3, y = 3, hp = 100, speed = 200 });
            Send(swap);
            Assert.NotNull(Received<cs_finish_load_resource>(20));
        }

        [Fact]
        public void ATapOnRogerWalksTheHeroToHimAndRunsHisClickRow()
        {
            EnterMap1();
            Assert.True(RunUntil(() => SceneUtil.Objects.MapItemsManager.Instance.GetSceneItemByUid(1001001) != null));

            Tap(new Vector2(6, 2));
            Assert.True(RunUntil(() => LastTip() == "欢迎来到克洛斯星！"));
            Assert.True(Vector2.Distance(new Vector2(6, 2), Util.PlayerMgr.Hero.Position) < 0.01f);
        }

        [Fact]
        public void TheBoxIsPushedRightFromItsLeft()
        {
            SceneObject box = SceneManager.Instance.GetCurrentSceneData().GetSceneObject(1, 5, 2);
            Vector2 at = new Vector2(box.positionX, box.positionY);
            new GameObject("Joystick").AddComponent<global::UI.Joystike.MyLeftJoystick>();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(at - new Vector2(1.3f, 0)));
            CreateServerNpc(NpcData(1005002, box.npcTableId, at), true);
            Frame();

            // Walked right into it with the joystick, the hero goes to its left side and pushes it right.
            global::UI.Joystike.MyLeftJoystick.Instance.OnMoveStart();
            global::UI.Joystike.MyLeftJoystick.Instance.OnMove(Vector2.right);
            cs_start_push_item push = Received<cs_start_push_item>();
            Assert.Equal((uint)PushboxManager.ShouldPush.Right, push.direction);
            Assert.True(Vector2.Distance(at - new Vector2(1, 0), hero.Position) < 0.01f);
            global::UI.Joystike.MyLeftJoystick.Instance.OnMoveEnd();
            Send(new sc_stop_push_item { uid = 1005002, userid = HeroId, x = at.x, y = at.y });
            Assert.True(RunUntil(() => !PushboxManager.Instance.IsPush));
        }

        /// <summary>
        /// The hero goes home from map 1 as the home button does, with those items in his bag; the
        /// server answers with the home scene and the home (its open rooms and the furniture
        /// placed, each the item of its device), and the home loads. An item is in the bag's grid of
        /// its id's last two digits.
        /// </summary>
        void GoHome(uint openRooms, uint[] bag, params fitment_info_t[] placed)
        {
            foreach (uint item in bag)
            {
                Util.MainCharacterData.PackageData.listPackbags.Add(new grid_data_t { index = item % 100, item_id = item, item_count = 1 });
            }
            EnterMap1();
            FrameLoop.Run(2);
            Lua("Manager.PlayerManager.Instance:HeroToHome()");
            Assert.Equal(HeroId, Received<cs_switch_home>().hostid);
            Send(new sc_swap_scene { raid_id = 10000 });
            Assert.True(RunUntil(() => MapManager.Instance.CurrMapType == MapManager.MapType.Home));
            sc_switch_home home = new sc_switch_home { hostid = HeroId, room_open_state = openRooms, x = 0, y = -2 };
            foreach (fitment_info_t fitment in placed)
            {
                fitment.item_id = DataManager.TableManager.GetInstance().GetDeviceDataByKey(fitment.device_id).itemid;
                home.fitment_list.Add(fitment);
            }
            Send(home);
            Assert.True(RunUntil(() => Util.HomeMgr.IsLoadingComplete));
        }

        [Fact]
        public void TheHomesPiecesTakeTheirPlacesAndTheTreadmillRunsWithItsPet()
        {
            // In the bag: a pot plant, the wall, the floor, the treadmill, the window and its view.
            GoHome(1, new uint[] { 40101, 40102, 40103, 40106, 40104, 40105 },
                new fitment_info_t { index = 6, device_id = 99, x = -2, y = -1.15f },
                new fitment_info_t { index = 4, device_id = 9, x = 3, y = 0.5f },
                new fitment_info_t { index = 5, device_id = 10 });
            HomeManager home = Util.HomeMgr;
            Home.FurnitureData treadmill = home.FurnitureItems[0], window = home.FurnitureItems[1], view = home.FurnitureItems[2];
            Assert.Equal(new object[] { PlaceType.WallOn, HomeDeviceType.Window }, new object[] { window.DevicePlaceType, window.DeviceType });
            Assert.Null(view.ItemTransform);

            // Each of the nine rooms, with no wall or floor, gets the wall (device 3, the bag's grid
            // 2) and then the floor (device 8, grid 3) in the bag.
            List<fitment_chg_t> given = new List<fitment_chg_t>();
            for (int i = 0; i < 18; i++)
            {
                given.Add(Received<cs_home_fitment_change>().fitment_chg[0]);
            }
            Assert.Equal(Enumerable.Repeat("3 2", 9).Concat(Enumerable.Repeat("8 3", 9)), given.Select(c => c.device_id + " " + c.index));
            // They join the home's pieces and are built on the walls and floors.
            Assert.Equal(new object[] { PlaceType.Wall, PlaceType.Floor }, new object[] { home.FurnitureItems[3].DevicePlaceType, home.FurnitureItems[20].DevicePlaceType });
            Assert.NotNull(home.FurnitureItems[20].ItemTransform);

            // The treadmill's skeleton idles, asks for its pets and runs when one is on it.
            Assert.Equal(6u, Received<cs_init_run_machine>().device_uid);
            Assert.Equal(new[] { "idle", "work" }, treadmill.AnimationsName);
            Assert.Equal("idle", treadmill.SkeletonAnim.AnimationName);
            sc_init_run_machine machine = new sc_init_run_machine { base_data = new run_machine_base_data_t { userid = HeroId, device_uid = 6 } };
            machine.pet_data_list.Add(new run_machine_data_t { userid = HeroId, device_uid = 6, pet_id = 1, catch_time = 501 });
            Send(machine);
            Assert.True(RunUntil(() => treadmill.SkeletonAnim.AnimationName == "work"));

            // A pot plant, made in the preview where the camera looks, is placed.
            Lua("local h = Manager.HomeManager.Instance h:EnterOrExitPreview(true) h:PreCreatFur(DataManager.TableManager.GetInstance():GetDeviceDataByKey(2))");
            Assert.True(home.PreviewPanelConfirmClick());
            Assert.Equal(new[] { 2u, 1u }, new[] { Received<cs_home_fitment_change>().fitment_chg[0].device_id, home.FurnitureItems[21].OnlyId });
        }

        [Fact]
        public void AnHpChangeAndASceneStatusShowTheirHudsFromThePreloadedPools()
        {
            LoadResources();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 3)));
            Util.MainCharacterData.hp = Util.MainCharacterData.maxHp = hero.NpcData.hp = 100;
            Transform map = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
            object_data_t owner = new object_data_t { type = object_type_t.PLAYER_TYPE, id = HeroId };
            Assert.True(RunUntil(() => Util.LoadObjectPoolMgr.IsExistPool(ConstDefine.HudConst.HPCHANGEHUD) && Util.LoadObjectPoolMgr.IsExistPool(ConstDefine.HudConst.STATUSHUD)));

            Send(new sc_hp_change_noti { object_data = owner, hp_chg = -30 });
            Assert.True(RunUntil(() => map.Find(hero.Transform.name + "-hp") != null));
            Assert.Equal("HP-30", map.Find(hero.Transform.name + "-hp/SubHp").GetComponent<Text>().text);

            Send(new sc_add_scene_status { object_data = owner, scene_status = new scene_status_data_t { status_id = 1 } });
            Assert.True(RunUntil(() => map.Find(hero.Transform.name + "-status-1") != null));
            Assert.True(map.Find(hero.Transform.name + "-status-1/#container_protect").gameObject.activeSelf);
        }

        [Fact]
        public void TheNonoItemGoesIntoTheBagAndSuit1IsWornWithItsLook()
        {
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 3)));
            Assert.True(RunUntil(() => hero.IsLoadedSpineComplete));
            sc_update_item_noti nono = new sc_update_item_noti { reason = sync_item_reason_t.SYNC_REASON_ADD_TIPS };
            nono.data_list.Add(new grid_data_t { index = 30, item_id = 9001, item_count = 1, obtain_time = 1 });
            Send(nono);
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.getNonoItem().Exists(g => g.item_id == 9001)));
            Assert.Equal("获得道具：NONO * 1", LastTip());

            sc_update_item_noti parts = new sc_update_item_noti();
            for (uint i = 1; i <= 4; i++)
            {
                parts.data_list.Add(new grid_data_t { index = 20 + i, item_id = 41000 + i, item_count = 1, obtain_time = 1 });
            }
            Send(parts);
            Assert.True(RunUntil(() => Util.MainCharacterData.PackageData.GetIndexByItemId(41004) == 24));
            Lua("Manager.SuitManager.Instance:EquipSuit(41001, 41002, 41003, 41004)");
            Assert.Equal(new uint[] { 23, 24, 22, 21 }, Received<cs_equip_item>().item_index_list);
            sc_equip_item worn = new sc_equip_item { userid = HeroId };
            worn.item_id_list.AddRange(new uint[] { 41001, 41002, 41003, 41004 });
            Send(worn);
            Assert.True(RunUntil(() => Shows(Util.PlayerMgr.Hero.SkeletonAnimation.Skeleton, "body", "suit1")));
            Spine.Skeleton skeleton = Util.PlayerMgr.Hero.SkeletonAnimation.Skeleton;
            Assert.True(Shows(skeleton, "RPalm", "suit1") && Shows(skeleton, "Rfoot", "suit1") && Shows(skeleton, "Bdecoration", "suit1"));
            Assert.True(Util.SuitMgr.IsOnSuit(1));
        }

        [Fact]
        public void TheLoginMusicAndTheHomesMusicAndSoundsPlayTheirShippedClips()
        {
            foreach (string music in new[] { "Sound_login", "Sound_CreateRole", TableSound(5) })
            {
                Util.AudioMgr.PlayBgm(null, music);
                Assert.True(RunUntil(() => Util.AudioMgr.BgNick == music));
            }
            // The sounds still play after a logout, as on the start's second login.
            WPlan.GameStart.Instance.Logout();
            foreach (uint id in new uint[] { 3001, 3004, 3005 })
            {
                Util.AudioMgr.PlayAudioById(id);
                Assert.True(RunUntil(() => Util.AudioMgr.effectNick == TableSound(id)));
            }
        }

        static string TableSound(uint id)
        {
            return DataManager.TableManager.GetInstance().GetSoundPlayDataByKey(id).AudioResource;
        }
    }
}
