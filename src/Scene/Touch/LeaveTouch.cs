/*
 * Evaluates "farther than" touch conditions as the mirror of DistanceTouch. It uses the same
 * parameter layout, the same DistanceTouchData record cached in SceneEvent by phase, item and
 * condition id, and the same lazy target lookup. The difference is that CheckTouch succeeds when
 * distances exceed the configured value. A target that has not been resolved yet gives no touch,
 * so being far from an unloaded target does not count.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Utils;
using Data.Map.MapItem;
using Scene.Touch;
using Data.Scene;
using Manager;
using SceneUtil;
using SceneUtil.Effect;
using SceneUtil.Objects;

namespace Scene.Touch
{

    public class LeaveTouch : BaseDistanceTouch
    {

        public LeaveTouch()
        {

        }

        /// <summary>
        /// Returns false for a null item, for conditions other than PLAYER_DISTANCE_MORE and
        /// NPC_DISTANCE_MORE, and for items that are neither ACTIVE nor INACTIVE.
        /// </summary>
        public override bool Execute(SceneItemBase item, SceneTouchCondition condition)
        {
            _isTouch = false;
            if (item == null)
            {
                _isTouch = false;
                return _isTouch;
            }
            if (condition.type == TouchConditionType.PLAYER_DISTANCE_MORE ||
                condition.type == TouchConditionType.NPC_DISTANCE_MORE)
            {
                if (item.ActivityState == SceneItemActivityState.ACTIVE ||
                    item.ActivityState == SceneItemActivityState.INACTIVE)
                {
                    bool touch = false;
                    IList<string> parameters = condition.parameters;
                    // When nonempty, the list needs at least three entries: a target only id or
                    // "x,y" position, then a player count or NPC only id, then the distance.
                    if (parameters.Count != 0)
                    {
                        uint phaseId = 0;
                        uint itemId = 0;
                        // Phases key the record with item id 0; items use their own id together
                        // with their phase id.
                        if (item is ScenePhase)
                        {
                            itemId = 0;
                            phaseId = item.id;
                        }
                        else if (item is SceneItem)
                        {
                            itemId = item.id;
                            phaseId = (item as SceneItem).phaseId;
                        }
                        // The record is built only on the first call for this key and is reused
                        // afterwards.
                        _data = SceneManager.Instance.SceneEvent.GetDistanceData(phaseId, itemId, condition.id);
                        if (_data == null)
                        {
                            _data = new DistanceTouchData();
                            _data.phaseId = phaseId;
                            _data.itemId = itemId;
                            _data.conditionId = condition.id;
                            // A first parameter that reads as 0 is treated as a fixed position
                            // rather than an object.
                            _data.targetId = StringUtil.StringToUint(parameters[0]);
                            if (condition.type == TouchConditionType.PLAYER_DISTANCE_MORE)
                            {
                                _data.num = StringUtil.StringToInt(parameters[1]);
                            }
                            else
                            {
                                _data.npcId = StringUtil.StringToUint(parameters[1]);
                            }

                            _data.distance = StringUtil.StringToFloat(parameters[2]);
                            if (_data.targetId == 0)
                            {
                                string[] values = parameters[0].Split(',');
                                if (values.Length == 2)
                                {
                                    float x = StringUtil.StringToFloat(values[0]);
                                    float y = StringUtil.StringToFloat(values[1]);
                                    _data.targetPos = new Vector2(x, y);
                                }
                            }
                            else
                            {
                                // The only id is split into a scene config id and an index. These
                                // are used to read the target's configured position, which gates
                                // the lazy lookup below.
                                uint cfgID;
                                uint index;
                                ///用onlyid 找到服务器下发的对应的已经不用的cfgID
                                NPCOnlyoneIDCreater.ParseNpcOnlyoneID(_data.targetId.ToString(), out cfgID, out index);
                                ///用cfgID找到npc数据
                                SceneObject targetNpcData = Util.SceneMgr.GetCurrentSceneData().GetSceneObject(cfgID, index);
                                if (targetNpcData != null)
                                {
                                    _data.targetPos = new Vector2(targetNpcData.positionX, targetNpcData.positionY);
                                }

                            }

                            // Added so the next call reuses this record.
                            SceneManager.Instance.SceneEvent.DistanceData.Add(_data);
                        }
                        if (_data.targetId != 0)
                        {
                            // 缓存一下ID，判断缓存的好了没有
                            if (_data.target == null && CheckInScreen(_data.targetPos))
                            {
                                // Looked up only when the configured position is within 10 units
                                // of the hero. Until then no touch is reported, however far away
                                // the hero is.
                                _data.target = MapMgr.GetSceneUtilByOnlyId(_data.targetId);
                            }
                            if (_data.target != null)
                            {
                                if (_data.target.SceneUtilType == SceneUtilType.Npc)
                                {
                                    BaseSceneSpine npc = _data.target as BaseSceneSpine;
                                    // A destroyed target, or one without NpcData, is skipped and
                                    // leaves touch false.
                                    if (!npc.IsDestroy && npc.NpcData != null)
                                    {
                                        touch = CheckTouch(npc.Position);
                                    }
                                }
                                else if (_data.target.SceneUtilType == SceneUtilType.Item)
                                {
                                    MapObjectBase npc = _data.target as MapObjectBase;
                                    if (!npc.IsDestroy && npc.CommonData != null)
                                    {
                                        touch = CheckTouch(npc.Position);
                                    }
                                }
                                else if (_data.target.SceneUtilType == SceneUtilType.Effect)
                                {
                                    SceneEffect npc = _data.target as SceneEffect;
                                    if (!npc.IsDestroy && npc.Transform != null)
                                    {
                                        touch = CheckTouch(npc.Transform.position);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // A fixed position is compared on every call.
                            touch = CheckTouch(_data.targetPos);
                        }
                    }
                    if (touch)
                    {
                        _isTouch = true;
                    }
                }
            }
            return _isTouch;
        }

        /// <summary>
        /// When num is above 0: for example, with num 2 and distance 8, this touches when the hero
        /// is more than 8 units away and CheckPlayerDistance, called with true here, returns at
        /// least 1 player; with num 1, only the hero needs to be outside. Being exactly at the
        /// distance does not count.
        /// </summary>
        private bool CheckTouch(Vector3 targetPos)
        {
            bool touch = false;
            if (_data.num > 0)
            {
                // 如果距离大于配置距离
                if (PlayerManager.Instance.Hero != null && Vector3.Distance(PlayerManager.Instance.Hero.Position, targetPos) > _data.distance)
                {
                    // 且范围外玩家达到配置的人数
                    if ((_data.num - 1) > 0)
                    {
                        if (PlayerManager.Instance.CheckPlayerDistance(targetPos, _data.distance, true, false, SceneObjectType.PLAYER).Count >= (_data.num - 1))
                        {
                            touch = true;
                        }
                    }
                    else
                    {
                        touch = true;
                    }
                }
            }
            else
            {
                // Zero marks a missing NPC position, so an unresolved NPC, one without NpcData, or
                // one at the origin never touches.
                Vector2 targetNpcPos = Vector2.zero;
                if (_data.npc == null)
                {
                    _data.npc = MapMgr.GetSceneUtilByOnlyId(_data.npcId);
                }
                if (_data.npc != null)
                {
                    if (_data.npc.SceneUtilType == SceneUtilType.Npc)
                    {
                        BaseSceneSpine npc = _data.npc as BaseSceneSpine;
                        if (npc.NpcData != null)
                        {
                            targetNpcPos = npc.Position;
                        }
                    }
                    else if (_data.npc.SceneUtilType == SceneUtilType.Item)
                    {
                        MapObjectBase npc = _data.npc as MapObjectBase;
                        targetNpcPos = npc.Position;
                    }
                }
                // Touches when the NPC is farther than the distance from the target. For example,
                // with distance 4, target (0, 1) and NPC (3, 5), the distance is 5, which touches.
                if (targetNpcPos != Vector2.zero && Vector3.Distance(targetPos, targetNpcPos) > _data.distance)
                {
                    touch = true;
                }
            }
            return touch;
        }
    }
}
