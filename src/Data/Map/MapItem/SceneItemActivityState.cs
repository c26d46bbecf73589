/*
 * A status outside 0 to 3 still casts to this type but matches no member.
 */
namespace Data.Map.MapItem
{
    /// <summary>
    /// 阶段组和活动物件的状态；服务器的分组通知（sc_group_noti.status）直接转成本类型
    /// </summary>
    public enum SceneItemActivityState
    {
        INACTIVE = 0,
        ACTIVE = 1,
        WAIT_CALLBACK = 2,
        OBSOLETE = 3
    }
}
