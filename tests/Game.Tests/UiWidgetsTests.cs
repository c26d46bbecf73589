using System.Collections.Generic;
using System.IO;
using ConstDefine;
using Data.Scene;
using DataManager;
using LuaInterface;
using Manager;
using onlineproto;
using SceneUtil;
using SceneUtil.Objects;
using UI.SeerTipsHudPanel;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Utils;
using Xunit;

namespace Game.Tests
{
    /// <summary>
    /// The UI widgets that a scene tap or the game's Lua panels start: the tips popup over another
    /// player (SeerTipsHud with its view), the pet cells Lua takes from their pool
    /// (PetPanelCellCtrl through its wrap), and the bag lookup of a map object's tool
    /// (MapNpcObject through TableProxy).
    /// </summary>
    public class UiWidgetsTests : TestWorld
    {
        // ---------- the tips popup over another player (PlayerManager, SeerTipsHud) ----------

        Player _other;

        /// <summary>
        /// The hero and another player (8, "other") in map 1, both loaded, the client connected and
        /// the friend lists given by the server (with the friends named).
        /// </summary>
        void TwoPlayers(params uint[] friends)
        {
            foreach (string hud in new[] { HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, HudConst.SEERTIPSHUD })
            {
                PoolPrefab(hud);
            }
            InMap1();
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(1, 1)));
            NPCData data = HeroData(new Vector2(3, 1));
            data.isMainCharacter = false;
            data.userId = data.serverUid = 8;
            data.name = "other";
            _other = PlayerManager.Instance.CreatePlayer(data);
            Connect();
            sc_get_friend_data list = new sc_get_friend_data();
            foreach (uint friend in friends)
            {
                list.friend_list.Add(Friend(friend));
            }
            Send(list);
            Assert.True(RunUntil(() => hero.Transform != null && _other.Transform != null && Util.FriendMgr.friendCount == friends.Length
                && System.Array.TrueForAll(friends, Util.FriendMgr.CheckIsYourFriendByUseid) && !Util.FriendMgr.CheckIsYourBlcikByUseid(8)));
        }

        /// <summary>
        /// A tap on the other player (the engine reports the press on its collider); the popup
        /// shown over him, if any.
        /// </summary>
        SeerTipsHudPanelView TapOther()
        {
            Tap(_other.Position);
            foreach (SeerTipsHudPanelView view in Util.UIMgr.GetLayerByType(UILayerType.Map).GetComponentsInChildren<SeerTipsHudPanelView>())
            {
                return view;
            }
            return null;
        }

        static void Press(Button button)
        {
            ExecuteEvents.Execute(button.gameObject, new PointerEventData(EventSystem.current), ExecuteEvents.pointerClickHandler);
        }

        [Fact]
        public void TappingAnotherPlayerShowsTheTipsOverHimAndFollowingHimAsksTheServer()
        {
            TwoPlayers();

            SeerTipsHudPanelView tips = TapOther();
            Assert.NotNull(tips);
            // Not a friend: the two-button layout, with following.
            Assert.True(tips.m_containerTwobutton.activeSelf);
            Assert.False(tips.m_containerOnebutton.activeSelf);
            Assert.True(tips.transform.position.y > 0);

            Press(tips.m_btnFollow);
            cs_add_friend add = Received<cs_add_friend>();
            Assert.NotNull(add);
            Assert.Equal(8u, add.userid);
            // The popup is closed and gone back to its pool.
            Assert.False(tips.gameObject.activeInHierarchy);
        }

        [Fact]
        public void TheTipsOfAFriendOfferChatTheButtonsActOnTheTappedPlayerAndOneBlockedIsNotFollowed()
        {
            TwoPlayers(8);

            SeerTipsHudPanelView tips = TapOther();
            Assert.True(tips.m_containerOnebutton.activeSelf);
            Assert.False(tips.m_containerTwobutton.activeSelf);
            Press(tips.m_btnPrivatechat1);
            Assert.Equal(1, LuaCalls("GameManager.GotoPrivateChat"));
            Assert.Equal(8u, Lua<uint>("return LastArg('GameManager.GotoPrivateChat')"));

            Press(TapOther().m_btnDetails);
            Assert.Equal(1, LuaCalls("SeerInfoPanelCtrl.ShowPanel"));
            Assert.Equal(8u, Util.UIMgr.playerId);

            Press(TapOther().m_btnFight);
            Assert.Equal(1, LuaCalls("BattleManager.SendPvpBattleInvite"));

            // One blocked (no longer a friend) cannot be followed: a tip, and nothing asked of
            // the server.
            Util.FriendMgr.AddBlack(8);
            Send(new sc_add_blacklist { user = Friend(8) });
            Assert.True(RunUntil(() => Util.FriendMgr.CheckIsYourBlcikByUseid(8)));
            tips = TapOther();
            Assert.True(tips.m_containerTwobutton.activeSelf);
            Press(tips.m_btnFollow);
            Assert.Equal(1, LuaCalls("GameManager.ShowTips"));
            Assert.Equal("对方已在你的黑名单中", LastTip());
            Assert.Empty(Server.All<cs_add_friend>());
        }

        // ---------- the pet cells of the Lua panels (PetPanelCellCtrl through its wrap) ----------

        [Fact]
        public void LuaTakesAPetCellFromItsPoolUnderAParentCleansItAndGivesItBack()
        {
            // The pool of the cell prefab, as the game's scripts make it before a panel fills.
            string pool = Lua<string>("return UI.PetPanelCell.PetPanelCellCtrl.POOL_NAME");
            string prefabName = Lua<string>("return UI.PetPanelCell.PetPanelCellCtrl.PREFAB_NAME");
            File.WriteAllText(Path.Combine(Root, "Resources", prefabName + ".prefab"), "");
            Util.LoadObjectPoolMgr.CreatePool(pool, true, 1, 10, Resources.Load<GameObject>(prefabName), true);
            Lua(@"Cells = {} function Cells.Take(parent) cell = UI.PetPanelCell.PetPanelCellCtrl.CreatePetPanelCell('pet_1', parent) return cell end
                  function Cells.Clean() UI.PetPanelCell.PetPanelCellCtrl.CleanPackbagCell(cell) end
                  function Cells.Give() UI.PetPanelCell.PetPanelCellCtrl.DestoryPetPanelCell(cell) end");
            GameObject grid = new GameObject("petgrid", typeof(RectTransform));

            GameObject cell = Util.LuaMgr.GetLuaFunction("Cells.Take").Invoke<Transform, GameObject>(grid.transform);
            Assert.Equal("pet_1", cell.name);
            Assert.Same(grid.transform, cell.transform.parent);
            Assert.True(cell.activeSelf);
            Assert.True(cell.GetComponent<Button>().enabled);

            // What an earlier use left on it is cleared, and it takes no clicks or drags.
            cell.transform.Find("#img_icon").gameObject.SetActive(true);
            cell.transform.Find("#img_selected").gameObject.SetActive(true);
            cell.transform.localScale = Vector3.one * 2;
            Util.LuaMgr.GetLuaFunction("Cells.Clean").Call();
            Assert.False(cell.transform.Find("#img_icon").gameObject.activeSelf);
            Assert.False(cell.transform.Find("#img_selected").gameObject.activeSelf);
            Assert.Equal(Vector3.one, cell.transform.localScale);
            Assert.False(cell.GetComponent<Button>().enabled);
            Assert.False(cell.GetComponent<DragNScrollComponent>().enabled);

            Util.LuaMgr.GetLuaFunction("Cells.Give").Call();
            Assert.False(cell.activeSelf);
            Assert.Same(cell, Util.LoadObjectPoolMgr.Pop(pool));
        }

        // ---------- a map object that needs a tool (MapNpcObject, TableProxy's bag lookup) ----------

        [Fact]
        public void ArrivingAtAnObjectThatNeedsAToolNamesItUntilTheBagHoldsItAndThenTheCutStarts()
        {
            foreach (string pool in new[] { HudConst.NAMEHUD, HudConst.HPCHANGEHUD, HudConst.STATUSHUD, HudConst.SEERHUD, HudConst.FIREHUD, MapManager.MAP_Transparent_POOL_NAME, MapManager.MAP_Geometry_POOL_NAME })
            {
                PoolPrefab(pool);
            }
            InMap1();
            ItemItem axe = TestTables.Row<ItemItem>(40777);
            axe.name = "axe";
            TestTables.Add("Item", axe);
            NpcItem rock = NpcRow(341);
            rock.isAnimation = 0;
            rock.interAnimaId = 7;
            rock.gatherPoint = "-1,0";
            rock.needTool = "40777,40778";
            TestTables.Add("Npc", rock);
            Player hero = PlayerManager.Instance.CreatePlayer(HeroData(new Vector2(3, 2)));
            Connect();
            unit_data_t unit = new unit_data_t { uid = 1000341, id = 341, type = enum_unit_type.unit_type_npc, x = 4, y = 2 };
            MapManager.Instance.AddRecordServerCreateNpc(unit);
            SceneObjectCreate create = SceneObjectCreate.Instance;
            create.SetFrameCreateNum(MapManager.CurrEnterState.ResourceComplte);
            create.AddWillCreate(new NPCData { serverUid = 1000341, tableID = 341, npcType = SceneObjectType.Npc, pos = new Vector2(4, 2) });
            Assert.True(RunUntil(() => hero.Transform != null && SceneObjectGet.Instance.GetGameObjectByUid(1000341, SceneObjectType.Npc) != null));
            GameObject go = SceneObjectGet.Instance.GetGameObjectByUid(1000341, SceneObjectType.Npc);
            // The game's scripts report the hero's arrival at the object.
            Lua("Arrive = {} function Arrive.At(go) SceneUtil.Objects.MapItemsManager.Instance:InteractOnCollisionEnter2D(go, true) end");
            LuaFunction arrive = Util.LuaMgr.GetLuaFunction("Arrive.At");

            // Neither of its tools in the bag: the tip names the first one listed.
            arrive.Call(go);
            Assert.Equal(Util.GetLanguage(2350) + "axe" + Util.GetLanguage(71), LastTip());
            Assert.Empty(Server.All<cs_start_cut_tree>());

            List<grid_data_t> bag = Util.MainCharacterData.PackageData.listPackbags;
            // The second one is as good.
            grid_data_t grid = new grid_data_t { location_type = enum_item_location_type.enum_item_location_type_normal, index = 3, item_id = 40778, item_count = 1 };
            bag.Add(grid);
            try
            {
                arrive.Call(go);
                cs_start_cut_tree start = Received<cs_start_cut_tree>();
                Assert.NotNull(start);
                Assert.Equal(1000341u, start.uid);
            }
            finally
            {
                bag.Remove(grid);
            }
        }
    }
}
