/*
 * Owns one instance of each HUD layer type, all parented to the Map UI layer, and forwards add,
 * update, show and remove calls to the right layer by transform. Ids are routed by the
 * MIN_SERVER_UID threshold: lower ids resolve to players by user id, higher ones to NPC spines by
 * server uid. OnFrameUpdate ticks the layers each frame unless IsUpdate has been set to false.
 */
using Manager;
using Scene.Hud;
using SceneUtil;
using Utils;

namespace Scene
{
    public class HUDManager
    {
        /// <summary>
        /// Created on first access through Instance; the constructor reads the Map UI layer's
        /// transform, so the first access has to come once that layer can be returned.
        /// </summary>
        private static HUDManager _instance;
        private UnityEngine.Transform _parent;
        private NameHud _nameHud;
        private HpChangeHud _hpChangeHud;
        private StatusHud _statusHud;
        /// <summary>
        /// Holds the SeerHud; all the Seer and vechile methods below forward to it.
        /// </summary>
        private SeerHud _vechileHud;
        private FireHud _fireHud;
        private SeerTipsHud _seerTipsHud;
        private DeviceTipsHud _deviceTipsHud;

        /// <summary>
        /// Written only through IsUpdate; it gates OnFrameUpdate alone, so add and remove calls
        /// still reach the layers.
        /// </summary>
        private bool _isUpdate = true;

        private HUDManager()
        {
            _parent = Util.UIMgr.GetLayerByType(UILayerType.Map).transform;
            _nameHud = new NameHud(_parent);
            // The name and HP layers have their own sibling limits; the other five layers share
            // the status limit.
            _nameHud.SetLimitSibling(ConstDefine.AppConst.NAME_HUD_LIMITSIBLING);
            _hpChangeHud = new HpChangeHud(_parent);
            _hpChangeHud.SetLimitSibling(ConstDefine.AppConst.HP_HUD_LIMITSIBLING);
            _statusHud = new StatusHud(_parent);
            _statusHud.SetLimitSibling(ConstDefine.AppConst.STATUS_HUD_LIMITSIBLING);
            _vechileHud = new SeerHud(_parent);
            _vechileHud.SetLimitSibling(ConstDefine.AppConst.STATUS_HUD_LIMITSIBLING);
            _fireHud = new FireHud(_parent);
            _fireHud.SetLimitSibling(ConstDefine.AppConst.STATUS_HUD_LIMITSIBLING);
            _seerTipsHud = new SeerTipsHud(_parent);
            _seerTipsHud.SetLimitSibling(ConstDefine.AppConst.STATUS_HUD_LIMITSIBLING);
            _deviceTipsHud = new DeviceTipsHud(_parent);
            _deviceTipsHud.SetLimitSibling(ConstDefine.AppConst.STATUS_HUD_LIMITSIBLING);
        }

        public static HUDManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new HUDManager();
                }
                return _instance;
            }
        }

        public bool IsUpdate
        {
            set
            {
                _isUpdate = value;
            }
        }

        /// <summary>
        /// Ids of MIN_SERVER_UID (1000000) and above are server uids of NPC spines; lower ids are player user ids.
        /// RemoveHud uses the same threshold.
        /// </summary>
        public void ShowOrHideHud(uint onlyId, bool isShow)
        {
            if (onlyId >= ConstDefine.AppConst.MIN_SERVER_UID)
            {
                HideHudByUid(onlyId, isShow);
            }
            else
            {
                HideHudByUserId(onlyId, isShow);
            }
        }

        public void HideHudByUserId(uint userId, bool isShow)
        {
            // Shows or hides the player's name and status HUDs; an unknown user id is ignored.
            Player player = Util.PlayerMgr.GetPlayerByUserId(userId);
            if (player == null)
            {
                return;
            }
            _nameHud.ShowOrHideHud(player.Transform, isShow);
            ShowOrHideStatusHud(player.Transform, isShow);
            // For the hero, seer HUD visibility follows IsOnVechile rather than isShow.
            if (player == Util.PlayerMgr.Hero)
            {
                if (player.IsOnVechile)
                {
                    ShowSeerHudVis(true);
                }
                else
                {
                    ShowSeerHudVis(false);
                }
            }
        }
        public void HideHudByUid(uint uid, bool isShow)
        {
            InteractionSceneSpine npcSpine = Util.PlayerMgr.GetSpineByServerUid<SceneUtil.InteractionSceneSpine>(uid);
            if (npcSpine == null)
            {
                return;
            }
            ShowOrHideStatusHud(npcSpine.Transform, isShow);
            // ShowVis takes no target, so showing or hiding any NPC by uid also toggles the one
            // seer HUD.
            ShowSeerHudVis(isShow);
        }
        public void ShowOrHideStatusHud(UnityEngine.Transform target, bool isShow)
        {
            _statusHud.ShowOrHideHud(target, isShow);
        }

        public void TestHp()
        {
            // Attaches a status HUD to the hero, built from a fixed scene-status row, with an end
            // time one unit after the current game time.
            SceneUtil.State.NpcStatusData data = new SceneUtil.State.NpcStatusData();
            data.item = DataManager.TableManager.GetInstance().GetSceneStatusDataByKey(5);
            data.endTime = Util.ServerTimeModel.CurrentGameTime() + 1;
            Player hero = Util.PlayerMgr.Hero;
            AddStatusHud(hero.NpcData, hero.Transform, hero.OffsetY, data);
        }

        public void AddStatusHud(Data.Scene.NPCData data, UnityEngine.Transform target, float offsetY, SceneUtil.State.NpcStatusData status)
        {
            _statusHud.AddStatus(data, target, offsetY, status);
        }

        public void RemoveStatusHud(UnityEngine.Transform target, uint statusId)
        {
            _statusHud.RemoveStatusHud(target, statusId);
        }

        public void RemoveStatusHud(UnityEngine.Transform target)
        {
            _statusHud.RemoveHud(target);
        }

        public void HpChange(Data.Scene.NPCData data, UnityEngine.Transform target, float offsetY, int hp)
        {
            _hpChangeHud.AddHp(data, target, offsetY, hp);
        }

        public void AddNameHud(Data.Scene.NPCData data, UnityEngine.Transform target, float offsetY)
        {
            _nameHud.AddHud(data, target, offsetY);
        }
        public void RemoveNameHud(UnityEngine.Transform target)
        {
            _nameHud.RemoveHud(target);
        }

        public void RefreshNameHud()
        {
            _nameHud.RefreshNpcTaskHud();
        }

        public void RemoveHud(uint id)
        {
            UnityEngine.Transform target = null;
            // Uses the same threshold as ShowOrHideHud; a missing player or spine ends the call
            // silently.
            if (id < ConstDefine.AppConst.MIN_SERVER_UID)
            {
                Player player = Util.PlayerMgr.GetPlayerByUserId(id);
                if (player == null)
                {
                    return;
                }
                target = player.Transform;
            }
            else
            {
                InteractionSceneSpine npc = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(id);
                if (npc == null)
                {
                    return;
                }
                target = npc.Transform;
            }

            if (target == null)
            {
                return;
            }
            // Clears six layers; the device tips layer is not touched here and is removed only
            // through RemoveDeviceTipsHud.
            _nameHud.RemoveHud(target);
            _hpChangeHud.RemoveHud(target);
            _statusHud.RemoveHud(target);
            _vechileHud.RemoveHud(target);
            _fireHud.RemoveHud(target);
            _seerTipsHud.RemoveHud(target);
        }

        /// <summary>
        /// 显示玩家驯鹿信息显示在玩家生命值下面
        /// </summary>
        /// <param name="target"></param>
        /// <param name="offsetY"></param>
        public void AddSeerHud(UnityEngine.Transform target, float offsetY)
        {
            // Both RemoveHud and RemoveSeerHud clear what this adds.
            _vechileHud.AddHud(target, offsetY);
        }
        public void RemoveSeerHud(UnityEngine.Transform target)
        {
            _vechileHud.RemoveHud(target);
        }

        /// <summary>
        /// 显示玩家驯鹿状态(同时显示出来)
        /// </summary>
        public void updateSeerHudTip(SceneUtil.Player hero, bool isShow, string txt = "")
        {
            _vechileHud.UpdateVechileBarTip(hero, isShow, txt);
        }

        public void updateVechileHudBarState(Player player, uint num, uint num2, uint itemNum, uint onceConsum)
        {
            _vechileHud.UpdateVechileHudBarState(player, num, num2, itemNum, onceConsum);
        }

        /// <summary>
        /// 显示玩家驯鹿的火属性信息
        /// </summary>
        /// <param name="target"></param>
        /// <param name="offsetY"></param>
        public void AddFireHud(UnityEngine.Transform target, float offsetY)
        {
            _fireHud.AddHud(target, offsetY);
        }

        /// <summary>
        /// 播放火Hud值的改变以及语言
        /// </summary>
        /// <param name="player"></param>
        /// <param name="HeroFireHp"></param>
        /// <param name="HeroFireMaxHp"></param>
        public void showFireHud(Player player,uint HeroFireHp, uint HeroFireMaxHp, string seerStateStr)
        {
            _fireHud.updateFireState(player, HeroFireHp, HeroFireMaxHp, seerStateStr);
        }
        
        public void RemoveFireHud(UnityEngine.Transform target)
        {
            _fireHud.RemoveHud(target);
        }

        public void ShowSeerHudVis(bool isShow) {
            // Sets the seer layer's visibility as a whole rather than for one target.
            _vechileHud.ShowVis(isShow);
        }

        //用于展示玩家驯鹿上上线的状态
        public void AddSeerTipsHud(Player player, float offsetY)
        {
            // Takes the Player rather than a transform, unlike the other Add methods; removal
            // still goes by transform.
            _seerTipsHud.AddHud(player, offsetY);
        }
        public void RemoveSeerTipsHud(UnityEngine.Transform target)
        {
            _seerTipsHud.RemoveHud(target);
        }

        public void AddDeviceTipsHud(UnityEngine.Transform target, int num, int all)
        {
            _deviceTipsHud.AddHud(target, num, all);
        }
        public bool IsHaveDeviceTipsHud(UnityEngine.Transform target)
        {
            return _deviceTipsHud.IsHave(target);
        }
        public void UpdateDeviceTipsState(UnityEngine.Transform target, int num, int max)
        {
            _deviceTipsHud.SetTipsVaule(target, num, max);
        }

        public void RemoveDeviceTipsHud(UnityEngine.Transform target)
        {
            _deviceTipsHud.RemoveHud(target);
        }


        public void OnFrameUpdate(float delta)
        {
            // Only five layers are ticked; the seer and fire layers get no per-frame update from
            // here.
            if (_isUpdate)
            {
                _nameHud.OnFrameUpdate(delta);
                _hpChangeHud.OnFrameUpdate(delta);
                _statusHud.OnFrameUpdate(delta);
                _seerTipsHud.OnFrameUpdate(delta);
                _deviceTipsHud.OnFrameUpdate(delta);
            }
        }

        public void Reset()
        {
            // Only the name layer is reset; the other layers keep their entries.
            _nameHud.Reset();
        }


        /// <summary>
        /// 获取角色名字高度
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public float GetNameHudHeight(UnityEngine.Transform target)
        {
            return _nameHud.GetNameHudHeight(target);
        }

        /// <summary>
        /// 重置NameHud上的名字
        /// </summary>
        /// <param name="target"></param>
        /// <param name="nick"></param>
        public void ResetNameHudText(UnityEngine.Transform target, string nick)
        {
            _nameHud.ResetNameHudText(target, nick);
        }
    }

   
}
