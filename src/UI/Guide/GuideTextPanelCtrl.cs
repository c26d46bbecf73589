/*
 * Shows a guide text at a given position. ShowText stores the text and position in static fields
 * and applies them at once if a view already exists. Created builds the view and applies the
 * stored values, so ShowText works whether it is called before or after the panel opens.
 */
using UnityEngine;
using DG.Tweening;
using Utils;

namespace UI.Guide
{
	public class GuideTextPanelCtrl : BaseCtrl
	{
		private GameObject m_guideViewObj;

        /// <summary>
        /// Static, so ShowText can reach the last created view without an instance.
        /// </summary>
        private static GuideTextPanelView m_view;
		static string textContent;
		static RectTransform trans;
        static Vector3 panelPos;

        #region Static Methods

        public static void ShowText(string text,Vector3 pos)
		{
			textContent = text;
            panelPos = pos;
            if (m_view != null && m_view.m_txtShowtext != null)
		    {
		        m_view.m_txtShowtext.text = text;
                m_view.m_imgShow.localPosition = panelPos;
            }
		}
        #endregion

        #region properties

        public override string CtrlName { get { return "GuideTextPanelCtrl"; } }
        public override string PanelName { get { return "GuideTextPanel"; } }

        #endregion

        public override void Awake()
		{
		    
		    base.Awake();
		}

        // 场景被创建时被调用  
        public override void Created(GameObject obj)
		{
			m_guideViewObj = obj;
			m_view = m_guideViewObj.AddComponent<GuideTextPanelView>();
			trans = m_guideViewObj.transform.GetComponent<RectTransform>();
			// The panel is pinned to its anchor; its canvas sorting is overridden onto TopLayer at
			// 10000, one below the guide mask.
			trans.anchoredPosition = Vector3.zero;
			Canvas canvas = obj.GetComponent<Canvas>();
			canvas.overrideSorting = true;
		    canvas.sortingLayerName = "TopLayer";
		    canvas.sortingOrder = 10000;

		    m_view.m_txtShowtext.text = textContent;
			m_view.m_imgShow.localPosition = panelPos;
		}
		
	}
}
