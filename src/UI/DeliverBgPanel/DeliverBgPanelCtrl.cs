/*
 * Registers DeliverBgPanel under its controller name and, when the panel object is created, adds
 * DeliverBgPanelView to it and keeps both; Show and Removed do nothing.
 */
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine;
using Utils;

namespace UI.DeliverBgPanel
{
	public class DeliverBgPanelCtrl : BaseCtrl
	{
		private GameObject _myGo;
		private DeliverBgPanelView _view;
		
	    #region properties

	    public override string CtrlName
		{
			get { return "DeliverBgPanelCtrl"; }
		}

		public override string PanelName
		{
			get { return "DeliverBgPanel"; }
		}

		#endregion

		// 场景被创建时被调用  
		public override void Created(GameObject obj)
		{
			_myGo = obj;

			_view = obj.AddComponent<DeliverBgPanelView>();
		}

		public override void Show()
		{

		}

		// 场景被删除时被调用  
		public override void Removed()
		{

		}

	}
}
