namespace DataManager
{
    /// <summary>
    /// 表格里开关类字段的取值
    /// </summary>
    public class DataEnumType
    {
        /// <summary>
        /// 特效表EffectLoop：1循环播放
        /// </summary>
        public enum StatusLoop
        {
            LOOP = 1,
        }

        /// <summary>
        /// 场景特效是否可点击触发：0不触发，1触发
        /// </summary>
        public enum SceneEffectIsInteract
        {
            ACTION = 1,
        }

        /// <summary>
        /// 场景特效触发后是否消失：0不消失，1消失
        /// </summary>
        public enum SceneEffectIsRemove
        {
            REMOVE = 1,
        }
    }
}
