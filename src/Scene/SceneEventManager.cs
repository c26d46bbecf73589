/*
 * Drives the distance and range triggers of scene phases and their items, and spreads the checks
 * over successive frame updates. SetSceneItem stores the scene data. StartCurrentScene gives every
 * phase and item an activity state from its born condition, opens the scene and builds the lists
 * that OnFrameUpdate walks round-robin. An item is tested only when it has a distance or range
 * condition. The first condition a touch handler accepts sends cs_distance_ok and marks the item
 * OBSOLETE. Reset closes the scene and empties the data lists that handlers reach through the Get
 * methods.
 */
using Data.Map.MapItem;
using Scene.Touch;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 场景物件的触发条件是否满足
/// </summary>
namespace Scene
{
    public class SceneEventManager
    {

        /// <summary>
        /// Handlers are asked in the order the constructor adds them, and Touch stops at the first
        /// one whose Execute returns true.
        /// </summary>
        private List<BaseTouch> _touchs;

        private SceneData _sceneData;

        /// <summary>
        /// Only StartCurrentScene sets this, and Reset clears it. While it is false OnFrameUpdate
        /// returns at once, so the phase lists are never read before RefreshPhaseItem has built
        /// them.
        /// </summary>
        private bool _isOpenScene;

        /// <summary>
        /// One pass over each list is spread across this many OnFrameUpdate calls. The size of each
        /// call's slice is the list size divided by this, rounded up.
        /// </summary>
        private const uint FRAME = 4;
        // 分段落
        private List<ScenePhase> _phases;
        private List<SceneItem> _phaseItems;
        private int _perPhase;
        private int _perPhaseItem;
        /// <summary>
        /// Round-robin start positions, kept inside the list length by modulo after every call.
        /// </summary>
        private int _currPhase;
        private int _currPhaseItem;

        public SceneEventManager()
        {
            _touchs = new List<BaseTouch>();
            _touchs.Add(new DistanceTouch());
            _touchs.Add(new LeaveTouch());
            _touchs.Add(new RangeFellIntoNpcTouch());
            _touchs.Add(new RangeFellIntoTouch());

            _distanceData = new List<DistanceTouchData>();

            _rangeFellIntoData = new List<RangeFellIntoData>();
        }

        private List<DistanceTouchData> _distanceData;

        public List<DistanceTouchData> DistanceData
        {
            get { return _distanceData; }
            set { _distanceData = value; }
        }

        private List<RangeFellIntoData> _rangeFellIntoData;

        public List<RangeFellIntoData> RangeFellIntoData
        {
            get { return _rangeFellIntoData; }
            set { _rangeFellIntoData = value; }
        }


        public void SetSceneItem(SceneData sceneData)
        {
            _sceneData = sceneData;

        }

        public SceneData CurrSceneData()
        {
            return _sceneData; 
        }

        /// <summary>
        /// Checks the next _perPhase phases and the next _perPhaseItem items, wrapping past the end
        /// of each list. An empty list is skipped, so the modulo never divides by zero.
        /// </summary>
        public void OnFrameUpdate()
        {
            if (!_isOpenScene) return;
            if (_phases.Count > 0)
            {
                for (var i = 0; i < _perPhase; i++)
                {
                    // Example: with 5 phases, _perPhase 2 and _currPhase 4, this checks phases 4
                    // and 0, and the next call starts at (4 + 2) % 5 = 1.
                    UpdateSceneItemBase(_phases[(_currPhase + i) % _phases.Count]);
                }
                _currPhase = (_currPhase + _perPhase) % _phases.Count;
            }
            if (_phaseItems.Count > 0)
            {
                for (var i = 0; i < _perPhaseItem; i++)
                {
                    UpdateSceneItemBase(_phaseItems[(_currPhaseItem + i) % _phaseItems.Count]);
                }
                _currPhaseItem = (_currPhaseItem + _perPhaseItem) % _phaseItems.Count;
            }
        }

        /// <summary>
        /// Rebuilds both lists from scratch, so they stay empty when there is no scene data or no
        /// phase list.
        /// </summary>
        public void RefreshPhaseItem()
        {
            _phases = new List<ScenePhase>();
            _phaseItems = new List<SceneItem>();
            if (_sceneData == null || _sceneData.phases == null) return;
            var phaseList = _sceneData.phases;
            var total = phaseList.Count;
            // The slice size comes from all phases before filtering; for example, 10 phases give
            // ceil(10 / 4) = 3.
            _perPhase = Mathf.CeilToInt(total / (float)FRAME);
            for (var i = 0; i < total; i++)
            {
                var phase = phaseList[i];
                // A phase is kept only when it is not null, not INACTIVE or WAIT_CALLBACK, and its
                // IsTouch returns true. Every item of a kept phase is added with no check of its
                // own.
                if (phase == null || phase.ActivityState == SceneItemActivityState.INACTIVE || phase.ActivityState == SceneItemActivityState.WAIT_CALLBACK || !phase.IsTouch()) continue;
                _phases.Add(phase);
                var itemTotal = phase.items.Count;
                for (var j = 0; j < itemTotal; j ++)
                {
                    _phaseItems.Add(phase.items[j]);
                }
                
            
                
            }
            _perPhaseItem = Mathf.CeilToInt(_phaseItems.Count / (float)FRAME);
        }

        /// <summary>
        /// Walks backwards so that removing an entry does not shift entries still to be visited. An
        /// entry is removed and then reset when its target unit, found by client-only id, has the
        /// given uid.
        /// </summary>
        public void RemoveReset(uint uid)
        {
            for (var i = _distanceData.Count - 1; i >= 0; i--)
            {
                var data = _distanceData[i];

                var unitData = Utils.Util.MapMgr.GetUnitDataByClientOnlyId(data.targetId);
                if (unitData != null && unitData.uid == uid)
                {
                    _distanceData.Remove(data);
                    data.Reset();
                }
            }
        }

        /// <summary>
        /// Resets each distance and range entry before clearing its list. The phase lists stay as
        /// they are until the next RefreshPhaseItem.
        /// </summary>
        public void Reset()
        {
            _currPhase = 0;
            _sceneData = null;
            _isOpenScene = false;

            for (int i = 0, iMax = _distanceData.Count; i < iMax; i++)
            {
                var data = _distanceData[i];
                data.Reset();

                data = null;
            }

            _distanceData.Clear();

            for (int i = 0, iMax = _rangeFellIntoData.Count; i < iMax; i++)
            {
                var data = _rangeFellIntoData[i];
                data.Reset();

                data = null;
            }

            _rangeFellIntoData.Clear();
        }

        /// <summary>
        /// Does nothing without scene data. Activity states are assigned first because
        /// RefreshPhaseItem's phase filter reads them.
        /// </summary>
        public void StartCurrentScene()
        {
            if (_sceneData == null ) return;
            _isOpenScene = true;
            if (_sceneData.phases != null)
            {
                for (int i = 0, iMax = _sceneData.phases.Count; i < iMax; i++)
                {
                    var item = _sceneData.phases[i];
                    if (item != null)
                    {
                        SetActivityState(item);
                        for (int j = 0, jMax = item.items.Count; j < jMax; j++)
                        {
                            var sceneItem = item.items[j];
                            SetActivityState(sceneItem);
                        }
                    }                  
                }
            }
            RefreshPhaseItem();
        }

        /// <summary>
        /// INSTANTLY gives ACTIVE, WAIT_ACTIVE gives OBSOLETE, and any other born condition gives
        /// INACTIVE.
        /// </summary>
        private void SetActivityState(SceneItemBase itemBase)
        {
            if (itemBase.bornCondition == BornCondition.INSTANTLY)
            {
                itemBase.ActivityState = SceneItemActivityState.ACTIVE;
            }
            else if (itemBase.bornCondition == BornCondition.WAIT_ACTIVE)
            {
                itemBase.ActivityState = SceneItemActivityState.OBSOLETE;
            }
            else
            {
                itemBase.ActivityState = SceneItemActivityState.INACTIVE;
            }
        }

        /// <summary>
        /// Only distance or range conditions are tried. The loop returns at the first condition
        /// that is met, so at most one message is sent per item per check. The index i counts
        /// positions in the full conditions list, null entries included.
        /// </summary>
        private void UpdateSceneItemBase(SceneItemBase item)
        {
            if (!IsItemNeedTouch(item)) return;

            var conditionCount = item.conditions.Count;

            bool isTouch = true;

            for (var i = 0; i < conditionCount; i++)
            {
                var condition = item.conditions[i];

                if (condition == null) continue;

                if (IsDistanceTouch(condition))
                {
                    isTouch = Touch(item, condition);

                    if (isTouch)
                    {
                        TouchDistance(item.id, i);

                        item.ActivityState = SceneItemActivityState.OBSOLETE;

                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false for a null item, null condition or null handler list. Otherwise it returns
        /// true as soon as any handler accepts the condition.
        /// </summary>
        private bool Touch(SceneItemBase item, SceneTouchCondition condition)
        {
            if (item == null || condition == null) return false;
            if (_touchs == null) return false;
            var ToucheCount = _touchs.Count;
            bool touched = false;
            for (var i = 0; i < ToucheCount; i++)
            {
                var touch = _touchs[i];
                if (touch == null) continue;

                touched = touch.Execute(item, condition);

                if (touched) break;
            }

            return touched;
        }

        /// <summary>
        /// True when the item has at least one non-null condition of a distance or range type. An
        /// item with no conditions is never checked further.
        /// </summary>
        private bool IsItemNeedTouch(SceneItemBase item)
        {
            var conditionCount = item.conditions.Count;

            for (var i = 0; i < conditionCount; i++)
            {
                var condition = item.conditions[i];

                if (condition == null) continue;

                if (IsDistanceTouch(condition))
                {
                    return true;
                }
            }

            return false;
        }

        private bool IsDistanceTouch(SceneTouchCondition condition)
        {
            if (condition.type == TouchConditionType.NPC_DISTANCE_MORE || condition.type == TouchConditionType.NPC_DISTANCE_LESS || condition.type == TouchConditionType.PLAYER_DISTANCE_LESS || condition.type == TouchConditionType.PLAYER_DISTANCE_MORE || condition.type == TouchConditionType.RANGE_FELL_INTO_NPC_TOUCH || condition.type == TouchConditionType.RANGE_FELL_INTO_TOUCH)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// The item's id goes into group_id, and the condition's index goes into logic_idx.
        /// </summary>
        private void TouchDistance(uint groupId, int logicIndex)
        {
            var proto = new onlineproto.cs_distance_ok();
            proto.group_id = groupId;
            proto.logic_idx = (uint)logicIndex;
            Utils.Util.NetworkMgr.SendCSharpProtoProtocal(proto);
        }

        /// <summary>
        /// Linear search that returns the first entry whose phase, item and condition ids match, or
        /// null when none does. objectId is compared with conditionId.
        /// </summary>
        public DistanceTouchData GetDistanceData(uint phaseId, uint itemId, uint objectId)
        {
            for (int i = 0, iMax = _distanceData.Count; i < iMax; i++)
            {
                var item = _distanceData[i];

                if (item.phaseId == phaseId && item.itemId == itemId && item.conditionId == objectId)
                {
                    return item;
                }
            }

            return null;
        }

        public RangeFellIntoData GetRangeFellInfoData(uint phaseId, uint itemId, uint objectId)
        {
            for (int i = 0, iMax = _rangeFellIntoData.Count; i < iMax; i++)
            {
                var item = _rangeFellIntoData[i];

                if (item.phaseId == phaseId && item.itemId == itemId && item.conditionId == objectId)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
