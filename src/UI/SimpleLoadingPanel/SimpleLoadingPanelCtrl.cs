/*
 * Controller for the simple loading panel. It attaches the view when the panel object is created,
 * spins the img_loading image while shown and stops the spin on removal. Show needs Created to
 * have run, since it reads _myGo.
 */
using UnityEngine;
using UI.Base;
using Utils;
using DG.Tweening;

namespace UI.SimpleLoadingPanel
{
    public class SimpleLoadingPanelCtrl : BaseCtrl
    {
        private GameObject _myGo;
        private SimpleLoadingPanelView _view;
        private Tweener _tweener;

        public override string CtrlName
        {
            get { return "SimpleLoadingPanelCtrl"; }
        }

        public override string PanelName
        {
            get { return "SimpleLoadingPanel"; }
        }

        public override void Created(GameObject obj)
        {
            _myGo = obj;
            // The view is added as a component on the panel object and finds its own children.
            _view = obj.AddComponent<SimpleLoadingPanelView>();
        }

        public override void Show()
        {
            if (_myGo != null)
            {
                Transform trsAnimation = _myGo.transform.Find("img_loading");
                if (trsAnimation != null)
                {
                    // Adds −360° about the local Z axis each second (clockwise), looping forever
                    // at constant speed.
                    _tweener = trsAnimation.DORotate(new Vector3(0, 0, -360), 1, RotateMode.LocalAxisAdd)
                        .SetLoops(-1).SetEase(Ease.Linear);
                }
            }
        }

        public override void Removed()
        {
            if (_tweener != null)
            {
                // Kill(false) stops the tween without jumping it to its end value.
                _tweener.Kill(false);
                _tweener = null;
            }
        }
    }
}
