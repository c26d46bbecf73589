/*
 * Caches the text label and its parent img_show in Awake. GuideTextPanelCtrl writes the text into
 * the label and moves img_show, so the label moves with its parent.
 */
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace UI.Guide
{
	public class GuideTextPanelView : PanelBase
	{
		public Transform m_Trans;

		public Text m_txtShowtext;
	    public Transform m_imgShow;


        void Awake()
		{
			m_Trans = transform;

			m_txtShowtext= m_Trans.Find("img_show/#txt_showtext").GetComponent<Text>();
		    m_imgShow = m_Trans.Find("img_show");
        }

	    void Update()
	    {

	    }

	    void OnDestroy()
	    {

	        m_txtShowtext = null;


	    }
	}
}
