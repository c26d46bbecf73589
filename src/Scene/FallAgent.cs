/*
 * Handles what happens where an NPC dies: it activates the scene items the NPC lists, rolls its
 * drop table and places a death object. Fall parses a drop row once per drop id and keeps the
 * parsed list in _fallDatas. It then rolls each entry and gives the ones that drop a position
 * around the death point, building a SceneItemData with an onlyID for each.
 */
using Data.Map.MapItem;
using Data.Scene;
using DataManager;
using System.Collections.Generic;
using UnityEngine;
using Utils;

namespace Scene
{
    public class FallAgent
    {
        /// <summary>
        /// Parsed drop lists keyed by drop id, added on first use and kept for the agent's
        /// lifetime. A row whose lists do not line up is never stored, so it is parsed and logged
        /// again on every death.
        /// </summary>
        private Dictionary<uint, List<FallData>> _fallDatas;
        public FallAgent()
        {
            _fallDatas = new Dictionary<uint, List<FallData>>();
        }


        public void DeathFall(NPCData npcData, Vector3 pos)
        {
            // A position equal to Vector3.zero is treated as missing, so an NPC that dies exactly
            // at the origin triggers nothing.
            if (npcData == null || pos == Vector3.zero)
            {
                return;
            }

            if(npcData.activeItem != null)
            {
                int cnt = npcData.activeItem.Length;
                for (int i = 0; i < cnt; i++)
                {
                    uint tableId = npcData.activeItem[i];
                    // Ids that are not in the current scene data are skipped.
                    SceneItem sceneItem = Util.SceneMgr.GetCurrentSceneData().GetSceneItemById(tableId);
                    if (sceneItem != null)
                    {
                        sceneItem.ActivityState = SceneItemActivityState.ACTIVE;
                    }
                }
            }

            DataManager.NpcItem npcItem = TableManager.GetInstance().GetNpcDataByKey(npcData.tableID);
            if (npcItem != null)
            {
                if (npcItem.dropId != 0)
                {
                    // The NPC's server uid, as a string, becomes the onlyID of any NPC-type drop.
                    Fall(npcItem.dropId, pos, npcData.serverUid.ToString());
                }
                if (StringUtil.StringIsValid(npcItem.deathResource))
                {
                    Util.MapMgr.AddMapObject(npcItem, pos, Vector3.one, Vector3.zero);
                }
            }
        }

        /// <summary>
        /// The Vector3 death position arrives here as a Vector2, so z is dropped.
        /// </summary>
        private void Fall(uint dropId, Vector2 pos, string onlyId)
        {
            List< FallData> list = null;
            if (_fallDatas.ContainsKey(dropId) == true)
            {
                _fallDatas.TryGetValue(dropId, out list);
            }
            else
            {
                DataManager.DropItem drop = TableManager.GetInstance().GetDropDataByKey(dropId);
                if (drop != null)
                {
                    string linkType = drop.linkType;
                    string[] linkTypeList = linkType.Split(new char[1] { ',' });
                    string linkId = drop.linkId;
                    string[] linkIdList = linkId.Split(new char[1] { ',' });
                    string linkNum = drop.linkNum;
                    string[] linkNumList = linkNum.Split(new char[1] { ',' });
                    string linkRate = drop.linkRate;
                    string[] linkRateList = linkRate.Split(new char[1] { ',' });
                    int typeCnt = linkTypeList.Length;
                    int idCnt = linkIdList.Length;
                    int numCnt = linkNumList.Length;
                    int rateCnt = linkRateList.Length;
                    // The four comma lists are parallel and must have equal length; Split returns
                    // at least one element, so the test rests on the counts matching. Example:
                    // linkType "1,2", linkId "10,20", linkNum "1,3", linkRate "100,50" give two
                    // rows.
                    if (typeCnt > 0 && typeCnt == idCnt && numCnt == rateCnt && typeCnt == numCnt)
                    {
                        List<FallData> fallDatas = new List<FallData>();
                        for(int i=0;i< typeCnt; i++)
                        {
                            FallData data = new FallData();
                            data.id = StringUtil.StringToInt(linkIdList[i]);
                            data.type = (SceneObjectType)StringUtil.StringToInt(linkTypeList[i]);
                            data.num = StringUtil.StringToInt(linkNumList[i]);
                            data.rate= StringUtil.StringToInt(linkRateList[i]);
                            fallDatas.Add(data);
                        }
                        list = fallDatas;
                        _fallDatas.Add(dropId, fallDatas);
                    }
                    else
                    {
                        Debug.LogError("掉落表配置错误:" + dropId);
                    }
                }
            }

            if (list != null)
            {
                int cnt = list.Count;
                // GetRoundPos fills one position per entry; entry i lands on roundPos[i].
                Vector2[] roundPos = new Vector2[cnt];
                PositionUtil.GetRoundPos(pos, ref roundPos);

                for (int i = 0; i < cnt; i++)
                {
                    FallData data = list[i];

                    bool hasFall = true;

                    // A rate of exactly 100 drops without a roll; any other value is passed to
                    // IsRandomSuccess.
                    if (data.rate != 100)
                    {
                        hasFall = RandomNumGenerator.IsRandomSuccess(data.rate);
                    }

                    if (hasFall)
                    {
                        //掉落一
                        SceneItemData item = new SceneItemData();
                        item.type = data.type;
                        item.id = data.id;
                        item.num = data.num;
                        item.rate = data.rate;
                        item.pos = roundPos[i];
                        item.fallGoPos = new Vector2(pos.x, pos.y);
                        // Joins id, "-", num and both coordinates, with no separator after num;
                        // e.g. id 10, num 3 at (1.5, 2) gives "10-31.52".
                        item.onlyID = Util.Concat(item.id.ToString(), "-", item.num.ToString(), item.pos.x.ToString(), item.pos.y.ToString());
                        // Item drops stop here; NPC drops replace the built onlyID with the dead
                        // NPC's uid string.
                        if (item.type == SceneObjectType.Item)
                        {
                            continue;
                        }
                        else if(item.type == SceneObjectType.Npc){
                            item.onlyID = onlyId;
                        }
                    }
                }
            }
        }
    }
}
