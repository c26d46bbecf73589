/*
 * Controller for the lock screen panel: when created with the panel's object, it keeps that object
 * and attaches a view to it. Show and Removed do nothing.
 */
namespace UI.LockScreenPanel
{
    using UI;
    using UI.Base;
    using UnityEngine;
    using UnityEngine.UI;

    public class LockScreenPanelCtrl : BaseCtrl
    {
        private GameObject _myGo;
        private LockScreenPanelView _view;

        public override void Created(GameObject obj)
        {
            this._myGo = obj;
            // If the object is active, the view's Awake runs during this call and caches the
            // object's transform.
            this._view = obj.AddComponent<LockScreenPanelView>();
        }

        public override void Removed()
        {
        }

        public override void Show()
        {
        }

        public override string CtrlName
        {
            get
            {
                return "LockScreenPanelCtrl";
            }
        }

        public override string PanelName
        {
            get
            {
                return "LockScreenPanel";
            }
        }
    }
}
