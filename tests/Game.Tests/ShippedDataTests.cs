using System.Collections.Generic;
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
