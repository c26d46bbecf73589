/*
 * Caches the guide arrow's transform in Awake and drops it in OnDestroy; unlike the other views,
 * it derives from MonoBehaviour.
 */
using UI.Base;
using UnityEngine;
using UnityEngine.UI;
using Utils;

namespace UI.Guide
{
	public class GuideMaskPanelView : MonoBehaviour
	{
		public Transform m_Trans;

		public Transform m_guidearrow;

	    void Awake()
	    {
	        m_Trans = transform;

	        m_guidearrow= m_Trans.Find("#img_guidearrow");

	    }

	    void Update()
	    {

	    }

	    void OnDestroy()
	    {

	        m_guidearrow = null;


	    }
	}
}
