/*
 * A view that only caches its own transform in Awake.
 */
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using DG.Tweening;

namespace UI.DeliverBgPanel
{
	public class DeliverBgPanelView : PanelBase
	{
		public Transform m_Trans;

		void Awake()
		{
			m_Trans = transform;
		}
		
		void Update()
		{

		}

		void OnDestroy()
		{

		}
	}
}
