/*
 * Three scene object kinds with implicit values 0, 1 and 2.
 */
namespace SceneUtil
{
    /// <summary>
    /// 场景物体类型：动画NPC(spine)、地图物品、特效
    /// </summary>
    public enum SceneUtilType
    {
        Npc,
        Item,
        Effect
    }
}
