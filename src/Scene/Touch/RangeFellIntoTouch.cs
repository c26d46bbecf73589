/*
 * Checks whether any showing scene object of a configured type and table id lies within a range of
 * a fixed map position. Execute parses four parameters once into a RangeFellIntoData record cached
 * in SceneEvent. It then scans the showing scene objects only while the hero is within a distance
 * of that position that is based on the screen width.
 */
using ConstDefine;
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
    public class RangeFellIntoTouch : BaseTouch
    {
        private const int PARAMETER_NUM = 4;
        protected RangeFellIntoData _data;

        public RangeFellIntoTouch()
        {
            
        }

        public override bool Execute(SceneItemBase item, SceneTouchCondition condition)
        {
            _isTouch = false;
            if (item == null)
            {
                _isTouch = false;
                return _isTouch;
            }
            if (condition.type == TouchConditionType.RANGE_FELL_INTO_TOUCH)
            {
                if (item.ActivityState == SceneItemActivityState.ACTIVE ||
                    item.ActivityState == SceneItemActivityState.INACTIVE)
                {
                    var parameters = condition.parameters;
                    // Exactly four parameters are needed: source type, source table id, "x,y"
                    // target position and range. Any other count never touches.
                    if (parameters.Count == PARAMETER_NUM)
                    {
                        uint phaseId = 0;
                        uint itemId = 0;
                        // A phase keys the record with item id 0; an item uses its own id and its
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
                        // Parsed only the first time for this phase, item and condition key; later
                        // calls reuse the stored record.
                        _data = SceneManager.Instance.SceneEvent.GetRangeFellInfoData(phaseId, itemId, condition.id);
                        if (_data == null)
                        {
                            _data = new RangeFellIntoData();
                            _data.phaseId = phaseId;
                            _data.itemId = itemId;
                            _data.conditionId = condition.id;
                            _data.sourceFellType = (SceneObjectType) (StringUtil.StringToUint(parameters[0]));

                            _data.sourceFellTableId = StringUtil.StringToUint(parameters[1]);
                            _data.targetPos = Vector2.zero;
                            string targetpos = parameters[2];
                            string[] values = targetpos.Split(','); 
                            // Anything but two comma-separated parts leaves targetPos at zero,
                            // which disables the check below. Each coordinate goes through
                            // StringToUint, so it is stored as a whole number.
                            if (values.Length == 2)
                            {
                                _data.targetPos.x = StringUtil.StringToUint(values[0]);
                                _data.targetPos.y = StringUtil.StringToUint(values[1]);
                            }
                            _data.targetRange = StringUtil.StringToFloat(parameters[3]);
                            SceneManager.Instance.SceneEvent.RangeFellIntoData.Add(_data);
                        }

                        PlayerManager playerMgr = Util.PlayerMgr;
                        Player player = playerMgr.Hero;
                        // The radius is AppConst.SCREEN_WIDTH divided by 100. If that width were
                        // 1280, the hero would need to be under 12.8 units from the target
                        // position.
                        if (player != null && _data.targetPos != Vector2.zero && Vector2.Distance(player.Transform.position, _data.targetPos) < AppConst.SCREEN_WIDTH / 100f)
                        {
                            var list = Util.MapMgr.SceneShowing.ShowingSceneUtils;
                            var count = list.Count;
                            for (int i = 0; i < count; i++)
                            {
                                BaseSceneUtil su = list[i];
                                // Objects that are destroyed are skipped. The range test is
                                // inclusive, so with range 2 an object exactly 2 units away
                                // touches.
                                if (su != null && !su.IsDestroy && su.CommonData != null &&
                                    su.CommonData.npcType == _data.sourceFellType &&
                                    su.CommonData.tableID == _data.sourceFellTableId && Vector2.Distance(_data.targetPos, su.Transform.position) <= _data.targetRange)
                                {
                                    _isTouch = true;
                                    break;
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
