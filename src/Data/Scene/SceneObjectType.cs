/*
 * Value 4 is unused between Effect and Sound; the client-only types sit at 999 and 1001 to 1003.
 */
namespace Data.Scene
{
    /// <summary>
    /// 场景对象类型。服务器下发的单位类型（onlineproto.enum_unit_type）直接转成本类型，
    /// 所以前几个值与之一一对应；其余为客户端自己的类型
    /// </summary>
    public enum SceneObjectType
    {
        Pet = 0,
        Item = 1,
        Npc = 2,
        Effect = 3,
        Sound = 5,
        PLAYER = 999,
        Npc_BOSS = 1001,
        PET_FOLLOW = 1002,
        NONE = 1003,
    }
}
