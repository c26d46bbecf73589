/*
 * Caches the guide arrow Image on creation and clears it on destroy; it holds the Image, where the
 * UI.Guide version holds the Transform.
 */
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace UI.GuideMaskPanel
{
	public class GuideMaskPanelView : PanelBase
	{
		public Transform m_Trans;

		public Image m_imgGuidearrow;


		void Awake()
		{
			m_Trans = transform;

			m_imgGuidearrow= m_Trans.Find("#img_guidearrow").GetComponent<Image>();

		}

		void Update()
		{

		}

		void OnDestroy()
		{

			m_imgGuidearrow = null;


		}
	}
}
