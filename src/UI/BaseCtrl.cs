using Utils;
using UnityEngine;
namespace UI
{
    /// <summary>
    /// Canvas下挂控件的基础类
    /// </summary>
    public class BaseCtrl
    {
        public BaseCtrl()
        {
        }
        /// <summary>
        /// 当MonoBehaviour创建时  LifeCircle - Canvas的加载处。
        /// </summary>
        public virtual void Awake()
        {

        }
        /// <summary>
        /// 实例创建完毕时被调用
        /// </summary>
        /// <param name="go"></param>
        public virtual void Created(GameObject go)
        {

        }

        /// <summary>
        /// 实例将变得可用时调用
        /// </summary>
        public virtual void Show()
        {

        }

        /// <summary>
        /// 实例将变得不可用时调用
        /// </summary>
        public virtual void Hide()
        {

        }


        /// <summary>
        /// 实例即将销毁时被调用
        /// </summary>
        public virtual void Removed()
        {

        }

        /// <summary>
        /// 实例每帧更新函数
        /// </summary>
        /// <param name="delta"></param>
        public virtual void Update(float delta)
        {

        }

        public virtual void Init()
        {

        }

        public virtual void Dispose()
        {

        }

        /// <summary>
        /// Canvas标识
        /// </summary>
        public virtual string CtrlName { get;  }

        /// <summary>
        /// Canvas对应的Prefab
        /// </summary>
        public virtual string PanelName { get; }

        /// <summary>
        /// True only while the UI manager reports a panel under CtrlName as shown, so subclasses
        /// must override CtrlName.
        /// </summary>
        public bool IsShow
        {
            get
            {
                // The base CtrlName has no value, so a subclass that does not override it queries
                // the manager with null.
                return Util.UIMgr.IsPanelShow(CtrlName);
            }
        }
    }

}
