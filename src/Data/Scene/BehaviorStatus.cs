/*
 * After None the members count up implicitly, SeerThrow 1 through KickTheJar 6.
 */
namespace Data.Scene
{
    /// <summary>
    /// 场景对象当前的行为；未赋值的字段（默认值）为None
    /// </summary>
    public enum BehaviorStatus
    {
        None = 0,
        SeerThrow,
        SearchPosPushBox,
        PushBox,
        CutTree,
        Sea_Up_Down,
        KickTheJar
    }
}
