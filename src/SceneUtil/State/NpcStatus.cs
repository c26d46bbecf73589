/*
 * Tracks timed scene statuses on one NPC spine and keeps its head HUD and effects in step with
 * them. AddStatus looks up the table row, replaces any entry with the same id and stamps an end
 * time taken from server game time; OnFrameUpdate drops entries whose end time has passed. Every
 * removal goes through RemoveStatusAt, which also takes down the HUD entry and effect. After Clear
 * the spine reference is gone, so statuses added later are still tracked but never shown.
 */
using System.Collections.Generic;
using DataManager;
using onlineproto;
using Scene;
using Utils;

namespace SceneUtil.State
{
    /// <summary>
    /// npc状态机：场景状态(加速、减速、保护)的添加、移除和到时移除，状态显示在头顶StatusHud上。
    /// The same status added again restarts instead of stacking.
    /// </summary>
    public class NpcStatus
    {
        /// <summary>
        /// 保护状态的显示节点，处于保护状态时不能战斗
        /// </summary>
        public const string PROTECT_PIC = "#container_protect";

        private InteractionSceneSpine _spine;
        private List<NpcStatusData> _statusList = new List<NpcStatusData>();

        public NpcStatus(InteractionSceneSpine spine)
        {
            _spine = spine;
        }

        public void AddStatus(scene_status_data_t data)
        {
            if (data == null)
            {
                return;
            }
            SceneStatusItem item = TableManager.GetInstance().GetSceneStatusDataByKey(data.status_id);
            if (item == null)
            {
                Debuger.LogError("场景状态表找不到：" + data.status_id);
                return;
            }
            // Removing the old entry also takes down its HUD and effect, so the re-add below shows
            // a fresh pair.
            RemoveStatus(item.id);

            // 状态从添加时起持续lastTime秒
            NpcStatusData statusData = new NpcStatusData();
            statusData.item = item;
            // Example: added at game time 1000 with lastTime 30, endTime is 1030, and the first
            // frame whose time reaches 1030 removes it.
            statusData.endTime = Util.ServerTimeModel.CurrentGameTime() + item.lastTime;
            _statusList.Add(statusData);

            // The status is recorded even without a transform or NPC data; it still expires and
            // still blocks battle, it just has no HUD or effect.
            if (_spine != null && _spine.Transform != null && _spine.NpcData != null)
            {
                HUDManager.Instance.AddStatusHud(_spine.NpcData, _spine.Transform, _spine.OffsetY, statusData);
                // An effect id of 0 means the row has no effect to show.
                uint effectId = StringUtil.StringToUint(item.stateEffect);
                if (effectId != 0)
                {
                    EffectUtil.AddEffect(effectId, _spine.Transform);
                }
            }
        }

        public void RemoveStatus(uint statusId)
        {
            // The loop runs backwards so that RemoveAt does not shift entries that are still to be
            // checked.
            for (int i = _statusList.Count - 1; i >= 0; i--)
            {
                if (_statusList[i].item.id == statusId)
                {
                    RemoveStatusAt(i);
                }
            }
        }

        public void RemoveAllStatus()
        {
            for (int i = _statusList.Count - 1; i >= 0; i--)
            {
                RemoveStatusAt(i);
            }
        }

        void RemoveStatusAt(int index)
        {
            NpcStatusData statusData = _statusList[index];
            _statusList.RemoveAt(index);
            // The list entry is always removed; HUD and effect are cleaned up only while the
            // transform still exists.
            if (_spine != null && _spine.Transform != null)
            {
                HUDManager.Instance.RemoveStatusHud(_spine.Transform, statusData.item.id);
                uint effectId = StringUtil.StringToUint(statusData.item.stateEffect);
                if (effectId != 0)
                {
                    EffectUtil.DestroyEffect(effectId, _spine.Transform);
                }
            }
        }

        /// <summary>
        /// 处于保护状态的不能战斗
        /// </summary>
        public bool IsCanBattle()
        {
            for (int i = 0; i < _statusList.Count; i++)
            {
                // Protection is recognised by the row's showPic matching the protect node name,
                // not by a status id.
                if (_statusList[i].item.showPic == PROTECT_PIC)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 到时的状态移除
        /// </summary>
        public void OnFrameUpdate(float delta)
        {
            if (_statusList.Count == 0)
            {
                return;
            }
            // Read once so every entry in this pass is compared with the same time; an end time
            // equal to now counts as expired.
            uint now = Util.ServerTimeModel.CurrentGameTime();
            for (int i = _statusList.Count - 1; i >= 0; i--)
            {
                if (_statusList[i].endTime <= now)
                {
                    RemoveStatusAt(i);
                }
            }
        }

        public void Clear()
        {
            RemoveAllStatus();
            // Statuses are removed before the reference is dropped, so their HUDs and effects can
            // still be cleaned up.
            _spine = null;
        }
    }
}
