/*
 * Handles star-energy NPCs. Server NPC ids in a fixed range are swapped for an alternate NPC once
 * the player's matching attribute is set. A first lighting is recorded so that ShowEnergyPlane can
 * play a hero action and then open the Lua energy panel. GetStarEnergyID must run before
 * ShowEnergyPlane for that panel to appear; without it, ShowEnergyPlane opens only the promotion
 * panel, and only when asked. Star data comes from the table manager, keyed by star id.
 */
using UnityEngine;
using DataManager;
using System;
using SceneUtil;
using Obj = Data.Map.MapItem;
using onlineproto;
using Utils;
using Manager;

namespace Scene
{
    public class StarEnergyManager
    {
        private static StarEnergyManager _instance;
        /// <summary>
        /// Pending star id set by GetStarEnergyID. 0 means nothing is pending, and the value is
        /// cleared only when the hero action in ShowEnergyPlane finishes.
        /// </summary>
        private uint EnergyID;
        /// <summary>
        /// 获得天士单例
        /// </summary>
        public static StarEnergyManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new StarEnergyManager();
                }

                return _instance;
            }
        }

        /// <summary>
        /// 判断是否是天士npc，将天士npc替换为法规
        /// </summary>
        /// <param name="id">服务器npcID</param>
        /// <returns></returns>
        public bool IsRange(uint id)
        {
            // The upper bound is exclusive: 8000 and 8998 qualify, 8999 does not.
            if (8000 <= id && id < 8999)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 获取NPC表ID
        /// </summary>
        /// <param name="serverData">服务器消息数据</param>
        /// <returns></returns>

        public uint StarEnergyID(unit_data_t serverData)
        {
            // The id is replaced with bit1Npc only for NPC units in range whose star attribute is
            // above 0. Every other unit keeps its server id.
            if (serverData.type == enum_unit_type.unit_type_npc)
            {
                if (IsRange(serverData.id))
                {
                    StarEnergyItem item = TableManager.GetInstance().GetStarEnergyDataByKey(serverData.star_id);
                    if (Util.MainCharacterModel.MainCharacterData.getAttr(item.bitAttrId) > 0)
                    {
                        serverData.id = item.bit1Npc;
                    }
                }
            }

            return serverData.id;
        }

        /// <summary>
        /// 第一次点亮
        /// </summary>
        public void GetStarEnergyID(uint star_id)
        {
            // Recorded only while the star's attribute is still 0, so a star that is already lit
            // leaves EnergyID unchanged.
            if (star_id != 0)
            {
                StarEnergyItem item = TableManager.GetInstance().GetStarEnergyDataByKey(star_id);
                if (Util.MainCharacterModel.MainCharacterData.getAttr(item.bitAttrId) == 0)
                {
                    EnergyID = star_id;
                }
            }
        }
        /// <summary>
        /// 显示弹窗
        /// </summary>
        /// <param name="MilitaryUp"></param>
        public void ShowEnergyPlane(bool MilitaryUp)
        {

            if (EnergyID != 0)
            {
                StarEnergyItem npcEnergy = TableManager.GetInstance().GetStarEnergyDataByKey(EnergyID);
                // The screen stays locked under this key until the action callback releases it.
                Util.LockScreen(true, "GetStarEnergyID", true);
                string actionStr = TableManager.GetInstance().GetGlobalSetDataByKey(131).name;
                Manager.PlayerManager.Instance.Hero.Action.ExecuteAction(actionStr, false, (action, spine) =>
                {
              
                    Util.LockScreen(false, "GetStarEnergyID", true);
                    NoNoManager.Instance.AddExpUpdatePrefab();
                    //显示弹窗
                    Util.LuaMgr.GetLuaFunction("EnergyGetPanelCtrl.SetInfo").Call<string>(npcEnergy.starDes);
                    // MilitaryUp goes to the energy panel here, instead of the promotion panel
                    // being opened directly as in the else branch.
                    Util.LuaMgr.GetLuaFunction("EnergyGetPanelCtrl.Awake").Call<bool>(MilitaryUp);
                    EnergyID = 0;
                    Manager.PlayerManager.Instance.Hero.Action.IsForced = true;
                    Manager.PlayerManager.Instance.Hero.Action.ExecuteActionData.canInterrupt = true;
                    Manager.PlayerManager.Instance.Hero.Action.ExecuteAwaitAction();
                });
            }
            else
            {
                if (MilitaryUp)
                    Util.LuaMgr.GetLuaFunction("MilitaryPromotePanelCtrl.Awake").Call();
            }
        }
    }

}
