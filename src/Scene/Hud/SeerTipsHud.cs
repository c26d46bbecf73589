/*
 * Shows a pop-up of action buttons above another player and routes each button to a Lua or
 * friend-manager call. AddHud stores the player, takes or reuses a pooled hud, shows one button
 * group for friends and another for everyone else, and hooks five button handlers. RemoveHud
 * unhooks the listeners before returning the hud to the base, and OnFrameUpdate keeps it half a
 * unit above the player. Each handler checks the stored state, acts on the player's userId, then
 * removes the hud.
 */
using UnityEngine;
using UnityEngine.UI;
using UI.SeerTipsHudPanel;
using SceneUtil;
using Utils;

namespace Scene.Hud
{
    public class SeerTipsHud : BaseHud
    {
        public SeerTipsHud(Transform parent)
            : base(parent)
        {
            _parent = parent;
        }

        public override string AbName
        {
            get
            {
                return ConstDefine.HudConst.SEERTIPSHUD;
            }
        }

        private RectTransform theHud;
        private Player _player;

        public void AddHud(Player player, float offsetY)
        {
            // Stored before the pool check, so _player is set even when no hud is free.
            _player = player;

            RectTransform hud;
            Transform target = player.Transform;
            if (!_dic.HasKey(target))
            {
                hud = GetFreeTrans();

                if (hud == null)
                {
                    return;
                }
                hud.gameObject.SetActive(true);
                _dic.Add(target, hud);
            }
            else
            {
                hud = _dic.GetValue(target);
            }

            if (hud != null)
            {
                theHud = hud;
                SeerTipsHudPanelView view = theHud.GetComponent<SeerTipsHudPanelView>();
                if (view != null)
                {
                    // Friends see the one-button group and everyone else the two-button group,
                    // which is why the private-chat handler is wired to two buttons.
                    bool isfriend = Util.FriendMgr.CheckIsYourFriendByUseid((uint)_player.NpcData.userId);
                    if (isfriend)//是好友
                    {
                        view.m_containerOnebutton.SetActive(true);
                        view.m_containerTwobutton.SetActive(false);
                    }
                    else //不是好友
                    {
                        view.m_containerOnebutton.SetActive(false);
                        view.m_containerTwobutton.SetActive(true);
                    }
                    // RemoveAllListeners in RemoveHud is what detaches these handlers.
                    view.m_btnFight.onClick.AddListener(BtnFightClick);
                    view.m_btnDetails.onClick.AddListener(BtnDetailsClick);
                    view.m_btnPrivatechat1.onClick.AddListener(BtnPrivateChatClick);
                    view.m_btnPrivatechat2.onClick.AddListener(BtnPrivateChatClick);
                    view.m_btnFollow.onClick.AddListener(BtnFollowClick);
                }
                UpdatePos(target, hud);
            }
        }

        /// <summary>
        /// Does nothing until AddHud has assigned a hud. It clears every listener on the five
        /// buttons, not just this class's handlers, then defers to base removal.
        /// </summary>
        public override void RemoveHud(Transform target)
        {
            if (theHud == null)
            {
                return;
            }
            SeerTipsHudPanelView view = theHud.GetComponent<SeerTipsHudPanelView>();
            if (view != null)
            {
                view.m_btnFight.onClick.RemoveAllListeners();
                view.m_btnDetails.onClick.RemoveAllListeners();
                view.m_btnPrivatechat1.onClick.RemoveAllListeners();
                view.m_btnPrivatechat2.onClick.RemoveAllListeners();
                view.m_btnFollow.onClick.RemoveAllListeners();
            }

            base.RemoveHud(target);
        }

        protected void UpdatePos(Transform target, RectTransform hud)
        {
            //在头顶之上
            if (target != null && hud != null)
            {
                // Raises the anchor 0.5 world units before projecting, so a player at y=1.8
                // anchors the pop-up at y=2.3.
                Vector3 pos = new Vector3(target.position.x, target.position.y + 0.5f, target.position.z);
                Vector3 position = PositionUtil.SceneCameraPositonToUICameraPosition(pos);
                Vector3 oldPos = hud.position;
                hud.position = new Vector3(position.x, position.y, oldPos.z);
            }
        }

        public override void OnFrameUpdate(float delta)
        {
            if (theHud != null && _player != null && _player.Transform != null)
            {
                UpdatePos(_player.Transform, theHud);
            }
        }

        //挑战
        private void BtnFightClick()
        {
            // Every handler shares this guard; if any piece is missing it returns without removing
            // the hud.
            if (theHud == null || _player == null || _player.NpcData == null || _player.Transform == null)
            {
                return;
            }
            // Sends the PvP invite through Lua, then closes the pop-up.
            Util.LuaMgr.GetLuaFunction("BattleManager.SendPvpBattleInvite").Call(_player.NpcData.userId);
            RemoveHud(_player.Transform);
        }

        //查看资料
        private void BtnDetailsClick()
        {
            if (theHud == null || _player == null || _player.NpcData == null || _player.Transform == null)
            {
                return;
            }

            // The user id is stored on the UI manager first, and only then is the Lua info panel
            // shown.
            Util.UIMgr.playerId = _player.NpcData.userId;
            Util.LuaMgr.GetLuaFunction("SeerInfoPanelCtrl.ShowPanel").Call();
            RemoveHud(_player.Transform);
        }

        //添加关注
        private void BtnFollowClick()
        {
            if (theHud == null || _player == null || _player.NpcData == null || _player.Transform == null)
            {
                return;
            }
            // A blocked user gets tip 2342. Otherwise a non-friend is added via AddFriend with 0
            // and an empty string, and an existing friend gets tip 2343. The hud is removed in all
            // three cases.
            if (Util.FriendMgr.CheckIsYourBlcikByUseid((uint)_player.NpcData.userId))
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2342));
            }
            else
            {
                if (!Util.FriendMgr.CheckIsYourFriendByUseid((uint)_player.NpcData.userId))
                {
                    Util.FriendMgr.AddFriend(0u, (uint)_player.NpcData.userId, string.Empty);
                }
                else
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2343));
                }
            }
            RemoveHud(_player.Transform);
        }

        //私密聊天
        private void BtnPrivateChatClick()
        {
            if (theHud == null || _player == null || _player.NpcData == null || _player.Transform == null)
            {
                return;
            }
            // Passes the uint user id and the display name to the Lua private-chat call.
            Util.LuaMgr.GetLuaFunction("GameManager.GotoPrivateChat").Call((uint)_player.NpcData.userId, _player.NpcData.name);
            RemoveHud(_player.Transform);
        }
    }
}
