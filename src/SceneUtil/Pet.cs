/*
 * Handles a click or touch on a wild scene creature and decides whether to ask the server for a
 * PvE battle. The collision override stops when the NPC's status forbids battle and requires at
 * least one team pet. It then reads the creature's boss table row: a task check can mark the
 * battle as skipped, and a comma-separated cost list is checked entry by entry through
 * JudgeIsHave, sometimes only inside a timed window. A failed step either shows a tip through Lua
 * and returns, or reports false to the Lua auto-walk callback.
 */
using UnityEngine;

namespace SceneUtil
{
    /**
     * 野怪NPC
     * */
    public class Pet : WalkInteractionSceneSpine
    {
        public Pet() : base()
        {
        }

        //鼠标点击或触摸到Npc
        public override void OnCollisionEnter2D(bool targetIdThis)
        {
            // Only events aimed at this NPC are handled; any other collision event does nothing.
            if (targetIdThis)
            {
                // A status object that forbids battle stops here; with no status object the checks
                // go on. If auto-walk is running, the Lua auto-walk callback gets false for this
                // operation.
                if (this._npcStatus != null && !this._npcStatus.IsCanBattle())
                {
                    if (Utils.Util.AutoWalkMgr.AutoWalk)
                    {
                        Utils.Util.LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call<bool>(false);
                    }

                    return;
                }

                // When GetTeamPetCount(0) returns zero, control goes to the else branch, which
                // opens a confirm panel instead of fighting.
                if (Utils.Util.PetMgr.GetTeamPetCount(0) != 0)
                {
                    //条件判断
                    DataManager.SceneBossItem sceneBossData = DataManager.TableManager.GetInstance().GetSceneBossDataByKey(this._npcData.bossId);
                    // Asks Lua whether the NPC, identified by planet id, scene item id and scene
                    // object id, is tied to a task in progress. The result only counts when the
                    // boss row has a task id other than "0".
                    bool isCanfight = Utils.Util.LuaMgr.GetLuaFunction("QuestManager.JudgeNpcHasDoingTask").Invoke<uint, uint, uint, bool>(Utils.Util.MapMgr.PlanetId, this._npcData.sceneItemId, this._npcData.sceneObjectId);
                    bool isSkipCondition = false;

                    // With no boss row, every cost check is skipped, and the battle decision below
                    // rests only on the ice state and bossId.
                    if (sceneBossData != null)
                    {
                        if (sceneBossData.taskId != "0" && isCanfight)//能进行战斗
                        {
                            isSkipCondition = true;
                        }

                        // reduceInfo holds comma-separated entries of the form type_id_num, and
                        // "0" means no cost. For example, "2_3002_1,1_7_10" yields two entries,
                        // and the first is read as type 2, id 3002, num 1.
                        if (sceneBossData.reduceInfo != "0")
                        {
                            string[] conditionConsumItems = sceneBossData.reduceInfo.Split(',');

                            if (conditionConsumItems != null && conditionConsumItems.Length > 0)
                            {
                                // A reduceTimeId of 0 checks the costs every time. Any other value
                                // checks them only while SceneNpcClickManager reports that time id
                                // as active; outside that window no cost is required.
                                if (sceneBossData.reduceTimeId == 0)
                                {
                                    for (int i = 0; i < conditionConsumItems.Length; i++)
                                    {
                                        string[] conditionConsumItem = conditionConsumItems[i].Split('_');

                                        // Entries that do not split into exactly three parts are
                                        // skipped instead of failing the check.
                                        if (conditionConsumItem != null && conditionConsumItem.Length == 3)
                                        {
                                            int getType = Utils.StringUtil.StringToInt(conditionConsumItem[0]);
                                            uint getId = Utils.StringUtil.StringToUint(conditionConsumItem[1]);
                                            int getNum = Utils.StringUtil.StringToInt(conditionConsumItem[2]);

                                            bool isHave = this.JudgeIsHave(getType, getId, getNum);

                                            // The first unmet entry shows the tip text of the
                                            // notEnoughInfoId row, if that row exists, and aborts
                                            // the click, so later entries are not checked.
                                            if (isHave == false)
                                            {
                                                DataManager.InforTipsItem Itemdata = DataManager.TableManager.GetInstance().GetInforTipsDataByKey(sceneBossData.notEnoughInfoId);
                                                if (Itemdata != null)
                                                {
                                                    Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Itemdata.txt);
                                                }
                                                return;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    bool isAtActiveTime = Scene.SceneNpcClickManager.Instance.IsAtActiveTime(sceneBossData.reduceTimeId);

                                    if (isAtActiveTime == true)
                                    {
                                        for (int i = 0; i < conditionConsumItems.Length; i++)
                                        {
                                            string[] conditionConsumItem = conditionConsumItems[i].Split('_');

                                            if (conditionConsumItem != null && conditionConsumItem.Length == 3)
                                            {
                                                int getType = Utils.StringUtil.StringToInt(conditionConsumItem[0]);
                                                uint getId = Utils.StringUtil.StringToUint(conditionConsumItem[1]);
                                                int getNum = Utils.StringUtil.StringToInt(conditionConsumItem[2]);

                                                bool isHave = this.JudgeIsHave(getType, getId, getNum);

                                                if (isHave == false)
                                                {
                                                    DataManager.InforTipsItem Itemdata = DataManager.TableManager.GetInstance().GetInforTipsDataByKey(sceneBossData.notEnoughInfoId);
                                                    if (Itemdata != null)
                                                    {
                                                        Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Itemdata.txt);
                                                    }
                                                    return;
                                                }
                                            }
                                        }
                                    }
                                }

                            }
                        }
                    }

                    // 如果Npc头顶有感叹号，还是走剧情战斗，走冰封接口战斗
                    if (isSkipCondition == false && (Manager.IceGunManager.Instance.IsBattleInIceState(_npcData) && _npcData.bossId != 0))
                    {
                        Utils.Util.LuaMgr.GetLuaFunction("BattleManager.SendPveBattleRequest").Call<uint>(this._npcData.serverUid);
                    }
                }
                else
                {
                    if (Utils.Util.AutoWalkMgr.AutoWalk)
                    {
                        Utils.Util.LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call<bool>(false);
                    }

                    // Auto-walk gets false first, then the confirm panel opens with the text of
                    // language entry 2348.
                    Utils.Util.LuaMgr.GetLuaFunction("ConfirmPanelCtrl.Show").Call<string>(Utils.Util.GetLanguage(2348));
                }
            }
        }


        /// <summary>
        /// Returns true when the player holds at least num of the requirement. The int type is cast
        /// to ConditionType. Only AttriBute (the value from getAttr) and ItemByID (the package item
        /// count) are handled, and any other type returns false. For example, an attribute of 5
        /// meets num 5 but not num 6.
        /// </summary>
        private bool JudgeIsHave(int type,uint id,int num)
        {
            bool isHave = false;
            switch ((Logic.NoviceStep.TaskCondition.ConditionType)type)
            {
                case Logic.NoviceStep.TaskCondition.ConditionType.AttriBute:
                    uint myAttrNum = Utils.Util.MainCharacterModel.MainCharacterData.getAttr(id);
                    if (myAttrNum >= num)
                    {
                        isHave = true;
                    }
                    break;
                case Logic.NoviceStep.TaskCondition.ConditionType.ItemByID:
                    uint myItemNum = Utils.Util.PackageData.GetItemCount(id);
                    if (myItemNum >= num)
                    {
                        isHave = true;
                    }
                    break;

            }
            return isHave;
        }
    }
}
