/*
 * On creation, attaches GuideMaskPanelView to the guide mask panel and puts the panel's canvas on
 * TopLayer at sorting order 10001.
 */
using UnityEngine;
using DG.Tweening;
using Utils;

namespace UI.Guide
{
	public class GuideMaskPanelCtrl : BaseCtrl
	{
		public GameObject m_guideViewObj;
        public GuideMaskPanelView panelView;

        #region properties

        public override string CtrlName { get { return "GuideMaskPanelCtrl"; } }
        public override string PanelName { get { return "GuideMaskPanel"; } }

        #endregion

        public override void Awake()
		{
		    
		    base.Awake();
		}

        public override void Created(GameObject obj)
        {
            m_guideViewObj = obj;
            panelView = m_guideViewObj.AddComponent<GuideMaskPanelView>();
            Canvas canvas = obj.GetComponent<Canvas>();
            // One above the 10000 that GuideTextPanelCtrl uses on the same layer, so this canvas
            // sorts above the guide text.
            canvas.sortingOrder = 10001;
            canvas.sortingLayerName = "TopLayer";
        }
    }
}
