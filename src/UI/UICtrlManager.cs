/*
 * Lazily created singleton that holds panel controllers keyed by CtrlName. Init registers a fixed
 * set of controllers, and lookups by name return null until it has run. Update forwards the frame
 * delta to every registered controller.
 */
using System.Collections.Generic;
using UI.Base;
using UI.LoadingPanel;
using UI.SimpleLoadingPanel;
using UI.LockScreenPanel;
using UI.Guide;
using UI.DeliverBgPanel;
using UI.ChangePetPanel;

namespace UI
{
    public class UICtrlManager
    {
        private static UICtrlManager _instance;

        private Dictionary<string, BaseCtrl> _ctrlDic = null;

        /// <summary>
        /// Private constructor, so Instance is the only way to get the manager.
        /// </summary>
        private UICtrlManager()
        {
            _ctrlDic = new Dictionary<string, BaseCtrl>();
        }

        public static UICtrlManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new UICtrlManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 初始化所有panel控制器
        /// </summary>
        public void Init()
        {
            // Uses Dictionary.Add, so a second Init, or two controllers with the same CtrlName,
            // throws ArgumentException.
            AddCtrlByType<LoadingPanelCtrl>();//添加加载界面控制器
            AddCtrlByType<SimpleLoadingPanelCtrl>();//添加简易加载界面控制器
            AddCtrlByType<LockScreenPanelCtrl>();//添加主界面锁屏控制类
            AddCtrlByType<GuideMaskPanelCtrl>();//添加引导遮罩面板控制类
            AddCtrlByType<GuideTextPanelCtrl>();//添加引导文字面板控制类
            AddCtrlByType<DeliverBgPanelCtrl>();//添加传送背景层控制类
            AddCtrlByType<ChangePetPanelCtrl>();//添加更换精灵面板
        }
        public void Update(float delta)
        {
            if (_ctrlDic.Count > 0)
            {
                // Enumerates the dictionary, so a controller that adds or removes entries during
                // its Update throws InvalidOperationException.
                foreach (KeyValuePair<string, BaseCtrl> kvp in _ctrlDic)
                {
                    kvp.Value.Update(delta);
                }
            }
        }
        /// <summary>
        /// 获取指定控制器
        /// </summary>
        /// <param name="name">控制器名字</param>
        /// <returns>控制器</returns>
        public BaseCtrl GetCtrlByName(string name)
        {
            BaseCtrl ctrl;
            // A missing name leaves ctrl null, which is returned.
            _ctrlDic.TryGetValue(name, out ctrl);
            if (ctrl != null)
            {
                return ctrl;
            }
            return null;
        }
        /// <summary>
        /// 获取指定类型的控制器
        /// </summary>
        /// <typeparam name="T">控制器的类型,如TestCtrl</typeparam>
        /// <param name="name">Controller name.</param>
        /// <returns>控制器</returns>
        public T GetCtrlByType<T>(string name) where T : BaseCtrl
        {
            BaseCtrl ctrl;
            _ctrlDic.TryGetValue(name, out ctrl);
            if (ctrl != null)
            {
                // The name selects the entry, not T; the cast throws InvalidCastException if the
                // stored controller is another type.
                return (T)ctrl;
            }
            return null;
        }
        /// <summary>
        /// 添加控制器
        /// </summary>
        /// <typeparam name="T">控制器的类型</typeparam>
        private void AddCtrlByType<T>() where T : BaseCtrl, new()
        {
            T ctrl = new T();
            // A controller with an empty or null CtrlName is created and then dropped.
            if (!string.IsNullOrEmpty(ctrl.CtrlName))
            {
                _ctrlDic.Add(ctrl.CtrlName, ctrl);
            }
        }




    }
}
