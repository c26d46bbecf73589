/*
 * Plain record pairing a status row with its end time; NpcStatus both fills and reads it.
 */
using DataManager;

namespace SceneUtil.State
{
    /// <summary>
    /// 场景状态数据：状态表的行和结束时间(服务器时间，秒)
    /// </summary>
    public class NpcStatusData
    {
        public SceneStatusItem item;
        public uint endTime;
    }
}
