/*
 * Checks whether any showing scene object of a configured type and table id lies within a range of
 * a target NPC, item or effect. Execute parses exactly four parameters once into a
 * RangeFellIntoData record cached in SceneEvent. It reads the target's configured position from
 * scene data and resolves the live target only when that position is near the hero. It then scans
 * Util.MapMgr.SceneShowing.ShowingSceneUtils for a match.
 */
using Data.Map.MapItem;
using Data.Scene;
using Manager;
using SceneUtil;
using SceneUtil.Effect;
using SceneUtil.Objects;
using UnityEngine;
using Utils;

namespace Scene.Touch
{
    public class RangeFellIntoNpcTouch : BaseTouch
    {
        /// <summary>
        /// The parameters are source type, source table id, target only id and range, in that
        /// order. Any other count never touches.
        /// </summary>
        private const int PARAMETER_NUM = 4;
        protected RangeFellIntoData _data;
        public RangeFellIntoNpcTouch()
        {
            
        }

        /// <summary>
        /// Returns false for a null item, a different condition type, or an item that is neither
        /// ACTIVE nor INACTIVE.
        /// </summary>
        public override bool Execute(SceneItemBase item, SceneTouchCondition condition)
        {
            _isTouch = false;
            if (item == null)
            {
                _isTouch = false;
                return _isTouch;
            }
            if (condition.type == TouchConditionType.RANGE_FELL_INTO_NPC_TOUCH)
            {
                if (item.ActivityState == SceneItemActivityState.ACTIVE ||
                    item.ActivityState == SceneItemActivityState.INACTIVE)
                {
                    var parameters = condition.parameters;
                    if (parameters != null && parameters.Count == PARAMETER_NUM)
                    {
                        uint phaseId = 0;
                        uint itemId = 0;
                        // Phases key the record with item id 0; items use their own id and their
                        // phase id.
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
                        // Each call first looks up the cached record, so the parameters are parsed
                        // only the first time for this key.
                        _data = SceneManager.Instance.SceneEvent.GetRangeFellInfoData(phaseId, itemId, condition.id);
                        if (_data == null)
                        {
                            _data = new RangeFellIntoData();
                            _data.phaseId = phaseId;
                            _data.itemId = itemId;
                            _data.conditionId = condition.id;
                            // The first parameter is cast straight to SceneObjectType and compared
                            // with each object's npcType.
                            _data.sourceFellType = (SceneObjectType)StringUtil.StringToUint(parameters[0]);
                            _data.sourceFellTableId = StringUtil.StringToUint(parameters[1]);
                            _data.targetFellId = StringUtil.StringToUint(parameters[2]);
                            _data.targetRange = StringUtil.StringToFloat(parameters[3]);
                            uint sceneId;
                            uint index;
                            // The only id gives a scene config id and an index. If no config
                            // object matches, targetPos stays zero.
                            NPCOnlyoneIDCreater.ParseNpcOnlyoneID(_data.targetFellId.ToString(), out sceneId, out index);
                            SceneObject targetNpcData = Util.SceneMgr.GetCurrentSceneData().GetSceneObject(sceneId, index);
                            if (targetNpcData != null)
                            {
                                _data.targetPos = new Vector2(targetNpcData.positionX, targetNpcData.positionY);
                            }
                            SceneManager.Instance.SceneEvent.RangeFellIntoData.Add(_data);
                        }
                        // The lookup happens only when the configured position is within 10 units
                        // of the hero. Once found, the target is kept.
                        if (_data.target == null && CheckInScreen(_data.targetPos))
                        {
                            _data.target = MapMgr.GetSceneUtilByOnlyId(_data.targetFellId);
                        }
                        if (_data.target != null)
                        {
                            // Zero marks "no usable position". The target must be alive, have its
                            // data, and be flagged as showing in camera; a target at the origin
                            // also counts as unusable.
                            Vector2 position = Vector2.zero;
                            if (_data.target.SceneUtilType == SceneUtilType.Npc)
                            {
                                BaseSceneSpine npc = _data.target as BaseSceneSpine;
                                if (!npc.IsDestroy && npc.NpcData != null && npc.NpcData.isShoingInCamera)
                                {
                                    position = (Vector2)npc.Position;
                                }
                            }
                            else if (_data.target.SceneUtilType == SceneUtilType.Item)
                            {
                                MapObjectBase npc = _data.target as MapObjectBase;
                                if (!npc.IsDestroy && npc.CommonData != null && npc.CommonData.isShoingInCamera)
                                {
                                    position = (Vector2)npc.Position;
                                }
                            }
                            else if (_data.target.SceneUtilType == SceneUtilType.Effect)
                            {
                                SceneEffect npc = _data.target as SceneEffect;
                                if (!npc.IsDestroy && npc.EffectData.isShoingInCamera)
                                {
                                    position = npc.Transform.position;
                                }
                            }
                            if (position != Vector2.zero)
                            {
                                // Stops at the first showing object of the source type and table
                                // id that is within range, inclusive. For example, with range 3,
                                // target (10, 4) and source (12, 4), the distance is 2, so it
                                // touches.
                                var list = Util.MapMgr.SceneShowing.ShowingSceneUtils;
                                var count = list.Count;
                                for (int i = 0; i < count; i++)
                                {
                                    var su = list[i];
                                    if (su != null && su.CommonData != null &&
                                        su.CommonData.npcType == _data.sourceFellType &&
                                        su.CommonData.tableID == _data.sourceFellTableId)
                                    {
                                        // Only x and y count, because the Vector2 cast drops z.
                                        var sourcePos = (Vector2)su.Transform.position;
                                        if (Vector2.Distance(position, sourcePos) <= _data.targetRange)
                                        {
                                            _isTouch = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return _isTouch;
        }
    }
}
