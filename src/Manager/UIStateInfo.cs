namespace Manager
{
    /// <summary>
    /// Describes one panel request: which controller and panel, the target layer, the current state
    /// and whether an input-blocking mask is shown.
    /// </summary>
    public class UIStateInfo
    {
        /// <summary>
        /// 是否是lua中的界面
        /// </summary>
        public bool isLua = false;

        /// <summary>
        /// 控制器名
        /// </summary>
        public string CtrlName = string.Empty;

        /// <summary>
        /// 界面名
        /// </summary>
        public string PanelName = string.Empty;

        /// <summary>
        /// 将要调到的层级
        /// </summary>
        public UILayerType ToLayer = UILayerType.Common;

        public UIStates state = UIStates.WillHide;

        /// <summary>
        /// 是否使用遮罩，界面打开的时候什么都点不动
        /// </summary>
        public bool useMask = true;

    }
}
