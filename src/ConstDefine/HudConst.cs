/*
 * Names HUD elements by string. The fields are static rather than const, so any code can reassign
 * them at runtime, and every later reader sees the new value.
 */
namespace ConstDefine
{
    public class HudConst
    {
        public static string NAMEHUD = "NameHud";
        public static string DEVICETIPSHUD = "DeviceTipsHud";
        public static string FIREHUD = "seerfiredInfor";
        public static string SEERHUD = "VehicleInfor";
        public static string HPCHANGEHUD = "ObjectHpHud";
        public static string SEERTIPSHUD = "SeerTipsHudPanel";
        public static string STATUSHUD = "SceneStatusHudPanel";
    }
}
