/*
 * Groups the fixed values for one planet: its ID, a vertical offset, two walkable-type values and
 * two effect IDs.
 */
namespace Assets.Scripts.ConstDefine
{
    public class SeaPlanetConst
    {
        //海岛星球ID
        public const uint PLANET_ID = 3;
        //升升高度值
        public const float OFFSET_Y = 0.5f;
        //海岛水滴不可碰撞类型拷贝
        public const int CANNOT_WALKABLE_TYPE = 5;
        //海岛水滴可以碰撞类型拷贝
        public const int CAN_WALKABLE_TYPE = 4;
        //气囊爆炸前的提示特效ID
        public const uint AIRBLADDER_BURST_TIP_EFFECT = 104;
        //气囊爆炸的特效ID
        public const uint AIRBLADDER_BURST_EFFECT = 105;


    }
}
