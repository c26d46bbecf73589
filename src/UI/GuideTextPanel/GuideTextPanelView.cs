/*
 * Caches the guide text label in Awake and fills it with a default localized string; the reference
 * is cleared in OnDestroy.
 */
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace UI.GuideTextPanel
{
	public class GuideTextPanelView : PanelBase
	{
		public Transform m_Trans;

		public Text m_txtShowtext;


		void Awake()
		{
			m_Trans = transform;

			m_txtShowtext= m_Trans.Find("img_show/#txt_showtext").GetComponent<Text>();

			m_txtShowtext.text = Util.GetLanguage(2364);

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
