/*
 * Manages the game's UI panels on one canvas: it builds the stacked UI layers, loads or reuses
 * panel objects, and tracks each panel's lifecycle state in two dictionaries keyed by controller
 * name and panel name. Showing a panel goes through ShowPanelInternal, which either reactivates a
 * cached GameObject or starts a load whose callback, OnCreatePanel, applies any hide or remove
 * requested while the load was pending. Hiding and destroying go through ClosePanelInternal, which
 * updates state, releases the panel's dim mask and restores the map, joystick and HUD. A
 * full-screen ground receiver under the panels turns map clicks into pathfinding and passes other
 * clicks to whatever lies beneath it. InitLayers must run before any panel is shown, because
 * panels are parented to the layer objects it creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DefinedEvent;
using DG.Tweening;
using DataManager;
using ConstDefine;
using ResourceLoad;
using Network;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UI;
using UI.Joystike;
using Utils;
using UI.Base;
using LuaInterface;
using Scene;

namespace Manager
{
	/// <summary>
	/// Singleton MonoBehaviour; Awake stores the instance, and panels can be driven either by C#
	/// BaseCtrl controllers or by Lua controllers, chosen per call with the isLua flag.
	/// </summary>
	public class UIManager : MonoBehaviour
	{
		public static UIManager Instance;

		private Transform _parent;

		/// <summary>
		/// Found by path on first use and cached; a destroyed canvas compares equal to null under
		/// Unity's overloaded operator, so the lookup runs again.
		/// </summary>
		public Transform Parent {
			get {
				if (_parent == null) {
					_parent = GameObject.Find ("GameFacade/UI/Canvas").transform;
				}
				return _parent;
			}
		}

		public uint playerId;

		private Camera _uiCamera;

		public Camera UICamera {
			get {
				if (_uiCamera == null) {
					_uiCamera = GameObject.Find ("GameFacade/UICamera").GetComponent<Camera> ();
				}
				return _uiCamera;
			}
		}

		private GameObject _particleSystemObj;
		public GameObject ParticleSystemObj {
			get {
				if (_particleSystemObj == null) {
					_particleSystemObj = GameObject.Find ("GameFacade/ParticleSystem").gameObject;
				}
				return _particleSystemObj;
			}
		}

		/// <summary>
		/// Pool of mask objects taken off closed panels, reused by AddMask before any new mask
		/// prefab is loaded.
		/// </summary>
		private List<GameObject> _freeUIMaskGo;
		/// <summary>
		/// Built lazily by CheckIsMutexUI from the panel-state table and never rebuilt afterwards.
		/// </summary>
		private List<string> _mutexUIList;
		//panelName ,maskUI
		private Dictionary<string, GameObject> _panelMaskDic = new Dictionary<string, GameObject> ();
		//ctrlName, UIStateInfo
		private Dictionary<string, UIStateInfo> _uiStatesByCtrlName = new Dictionary<string, UIStateInfo> ();
		//panelName, UIStateInfo
		private Dictionary<string, UIStateInfo> _uiStatesByPanelName = new Dictionary<string, UIStateInfo> ();

		/// <summary>
		/// Filled by InitLayers, one GameObject per layer type, each a child of the canvas.
		/// </summary>
		private Dictionary<UILayerType, GameObject> _uiLayers = new Dictionary<UILayerType, GameObject> ();

		/// <summary>
		/// Remembers each layer's intended blocksRaycasts value so ShowLayer can restore it after
		/// HideLayer has turned it off.
		/// </summary>
		private Dictionary<UILayerType, bool> _blocksRaycasts;

		/// <summary>
		/// Panel name to live panel GameObject, holding both shown and hidden panels; an entry
		/// exists only once the object has been created.
		/// </summary>
		private Dictionary<string, GameObject> _panelConst = new Dictionary<string, GameObject> ();

		private const uint DELAY_UNLOAD_AB_TIME = 100;
		private const string GROUND_EVENT_RECEIVE = "GroundEventReceive";
		private Transform _groundEventReceive = null;
		private Image _groupEventReceiveImage = null;

		public Action PanelStateEvent;
		public void AddUIShowedEvent (Action<string> value)
		{
			_uiShowedEvent += value;
		}

		public void RemoveUIShowedEvent (Action<string> value)
		{
			_uiShowedEvent -= value;
		}

		private Action<string> _uiShowedEvent;

		void Awake ()
		{
			Instance = this;

		}

		/// <summary>
		/// Returns null for an empty name; otherwise looks up by controller name and, when allowed,
		/// registers a new Hidden-less default entry under both names.
		/// </summary>
		private UIStateInfo GetStateInfo (string ctrlName, string panelName, bool createOnNotFindInfo = true)
		{
			if (string.IsNullOrEmpty (ctrlName) || string.IsNullOrEmpty (panelName)) {
				return null;
			}
			UIStateInfo info = null;
			_uiStatesByCtrlName.TryGetValue (ctrlName, out info);
			if (info == null && createOnNotFindInfo) {
				info = CreateUIStateInfo (ctrlName, panelName);
			}

			return info;
		}

		private UIStateInfo CreateUIStateInfo (string ctrlName, string panelName)
		{
			if (string.IsNullOrEmpty (ctrlName) || string.IsNullOrEmpty (panelName)) {
				return null;
			}
			UIStateInfo info = new UIStateInfo ();
			info.CtrlName = ctrlName;
			info.PanelName = panelName;
			// Dictionary.Add throws on a duplicate key, so two controllers mapping to one panel
			// name would fail here on the second registration.
			_uiStatesByCtrlName.Add (ctrlName, info);
			_uiStatesByPanelName.Add (panelName, info);

			return info;
		}

		private UIStateInfo GetUIStateInfoByPanelName (string panelName)
		{
			UIStateInfo info = null;
			_uiStatesByPanelName.TryGetValue (panelName, out info);

			return info;
		}

		private UIStateInfo GetUIStateInfoByCtrlName (string ctrlName)
		{
			UIStateInfo info = null;
			_uiStatesByCtrlName.TryGetValue (ctrlName, out info);

			return info;
		}

		/// <summary>
		/// True when any tracked panel other than the two listed controllers is in Show or
		/// WillShow.
		/// </summary>
		public bool IsHavePanelOpen ()
		{
			List<string> ignoreCtrlName = new List<string> (){ "MainPanelCtrl", "TipsPanelCtrl" };
			foreach (KeyValuePair<string, UIStateInfo> keyValue in _uiStatesByCtrlName) {
				if (ignoreCtrlName.IndexOf (keyValue.Key) < 0) {
					bool ret = IsPanelShow (keyValue.Key);
					if (ret) {
						return true;
					}
				}
			}

			return false;
		}

		private void SetUIState (string ctrlName, string panelName, UIStates state, bool createOnNotFindInfo = true)
		{
			UIStateInfo info = GetStateInfo (ctrlName, panelName, createOnNotFindInfo);
			if (info != null) {
				info.state = state;
			}
		}

		private void SetUIStateByCtrlName (string ctrlName, UIStates state)
		{
			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info != null) {
				info.state = state;
			}
		}

		/// <summary>
		/// Drag threshold scales with resolution height: 1440 and above gives 20 pixels, 1200 gives
		/// 15, 1080 or below gives 8.
		/// </summary>
		public void InitLayers ()
		{
			EventSystem eventSystem = GameObject.Find ("GameFacade/UI/EventSystem").GetComponent<EventSystem> ();
			int threshold = 0;
			if (ConstDefine.AppConst.RESOLUTION_HEIGHT >= 1440) {
				threshold = 20;
			} else if (ConstDefine.AppConst.RESOLUTION_HEIGHT > 1080) {
				threshold = 15;
			} else {
				threshold = 8;
			}
			eventSystem.pixelDragThreshold = threshold;
			// The ground receiver is optional; without it map clicks are not routed and the map
			// screenshot has no target image.
			_groundEventReceive = Parent.Find (GROUND_EVENT_RECEIVE);
			if (_groundEventReceive != null) {
				_groupEventReceiveImage = _groundEventReceive.GetComponent<Image> ();
				EventListener.Get (_groundEventReceive.gameObject).onDownData = OnDownGroud<IPointerDownHandler>;
				EventListener.Get (_groundEventReceive.gameObject).onUpData = OnUpGroud<IPointerUpHandler>;
			}

			_blocksRaycasts = new Dictionary<UILayerType, bool> ();

			// Layers are added as later siblings in turn, so each one draws above the previous:
			// Map, Fixed, the joystick, Common, then Top.
			GameObject uiLayer1 = AddALayer ("UI_Map", true);
			_uiLayers.Add (UILayerType.Map, uiLayer1);
			_blocksRaycasts.Add (UILayerType.Map, true);

			GameObject uiLayer0 = AddALayer ("UI_Fixed", true);
			_uiLayers.Add (UILayerType.Fixed, uiLayer0);
			_blocksRaycasts.Add (UILayerType.Fixed, true);
		
			//摇杆层级	应该在   固定UI层级     之上   Common UI 层级之下
			GameObject joystickUiLayer = Parent.Find ("RightJoystick").gameObject;
			joystickUiLayer.transform.SetAsLastSibling ();


			GameObject uiLayer2 = AddALayer ("UI_Common", true);
			_uiLayers.Add (UILayerType.Common, uiLayer2);
			_blocksRaycasts.Add (UILayerType.Common, true);

			GameObject uiLayer4 = AddALayer ("UI_Top", true);
			_uiLayers.Add (UILayerType.Top, uiLayer4);
			_blocksRaycasts.Add (UILayerType.Top, true);
		}

		/// <summary>
		/// Creates an empty RectTransform stretched to fill the canvas (anchors 0 to 1), with a
		/// CanvasGroup so the whole layer can be faded or made click-through at once.
		/// </summary>
		private GameObject AddALayer (string name, bool mouseEventable = true)
		{
			GameObject layer = new GameObject (name);
			layer.layer = LayerMask.NameToLayer ("UI");
			RectTransform rect = layer.AddComponent<RectTransform> ();
			layer.transform.SetParent (Parent, false);
			layer.transform.localPosition = Vector3.zero;
			layer.transform.localScale = Vector3.one;
			rect.SetInsetAndSizeFromParentEdge (RectTransform.Edge.Left, 0, 0);
			rect.SetInsetAndSizeFromParentEdge (RectTransform.Edge.Right, 0, 0);
			CanvasGroup canvasGroup = layer.AddComponent<CanvasGroup> ();
			canvasGroup.blocksRaycasts = mouseEventable;
			rect.anchorMin = new Vector2 (0, 0);
			rect.anchorMax = new Vector2 (1, 1);
			return layer;
		}

		/// <summary>
		/// Looks up the layer GameObject and returns it cast to the requested class type, or null
		/// when the layer is missing or the cast does not apply.
		/// </summary>
		public UILayerT GetLayer<UILayerT> (UILayerType layerType) where UILayerT : class, new()
		{
		
			GameObject go = GetLayerByType (layerType);
			UILayerT uiLayer = null;

			if (go != null) {
				uiLayer = (object)go as UILayerT;
			}
		
			return uiLayer;

		}

		public GameObject GetLayerByType (UILayerType layerType)
		{
			GameObject go = null;
			_uiLayers.TryGetValue (layerType, out go);
			return go;
		}

		/// <summary>
		/// CanvasGroup alpha affects only UI graphics, so skinned mesh renderers inside the layer
		/// are switched off separately to hide them too.
		/// </summary>
		public void HideLayer (UILayerType layerType)
		{
			GameObject uiLayer = GetLayerByType (layerType);
			if (uiLayer != null) {
				CanvasGroup canvasGroup = uiLayer.GetComponent<CanvasGroup> ();
				if (canvasGroup != null) {
					canvasGroup.alpha = 0f;
					canvasGroup.blocksRaycasts = false;
				}
				SkinnedMeshRenderer[] renders = uiLayer.GetComponentsInChildren<SkinnedMeshRenderer> ();
				for (int i = 0; i < renders.Length; i++) {
					renders [i].enabled = false;
				}
			}
		}

		public void SetLayerActivity (UILayerType layerType, bool activity)
		{
			GameObject uiLayer = GetLayerByType (layerType);
			if (uiLayer != null) {
				uiLayer.SetActive (activity);
			}
		}

		public void ShowLayer (UILayerType layerType)
		{
			GameObject uiLayer = GetLayerByType (layerType);
			if (uiLayer != null) {
				CanvasGroup canvasGroup = uiLayer.GetComponent<CanvasGroup> ();
				if (canvasGroup != null) {
					canvasGroup.alpha = 1f;
					bool blocksRaycast = true;
					// For a layer missing from _blocksRaycasts, TryGetValue writes false into the
					// out variable, overriding the true set above.
					_blocksRaycasts.TryGetValue (layerType, out blocksRaycast);
					canvasGroup.blocksRaycasts = blocksRaycast;
				}
				SkinnedMeshRenderer[] renders = uiLayer.GetComponentsInChildren<SkinnedMeshRenderer> ();
				for (int i = 0; i < renders.Length; i++) {
					renders [i].enabled = true;
				}
			}
		}

		/// <summary>
		/// Iterates a copy of the key list and reshows every layer that still has a live
		/// GameObject.
		/// </summary>
		public void RecoverAllLayer ()
		{
			if (_uiLayers == null) {
				return;
			}
			List<UILayerType> keyList = new List<UILayerType> (_uiLayers.Keys);
			int length = keyList.Count;
			for (int i = 0; i < length; i++) {
				UILayerType key = keyList [i];
				GameObject value;
				_uiLayers.TryGetValue (key, out value);
				if (value != null) {
					ShowLayer (key);
				}
			}
		}

		/// <summary>
		/// Skips the press when exactly two touches are down; otherwise handling is delayed by one
		/// frame through the coroutine.
		/// </summary>
		void OnDownGroud<T> (GameObject go, BaseEventData data, ExecuteEvents.EventFunction<T> func) where T : IEventSystemHandler
		{
			if (Input.touchCount == 2) {
				return;
			}
			StartCoroutine (WaitForExecuteOnDown<T> (go, data, func));
		}

		IEnumerator WaitForExecuteOnDown<T> (GameObject go, BaseEventData data, ExecuteEvents.EventFunction<T> func) where T : IEventSystemHandler
		{
			yield return null;

			ExecuteOnDown<T> (go, data, func);
		}

		/// <summary>
		/// results[0] is the topmost hit; a single hit on the ground receiver means the press
		/// landed on bare map and becomes a walk request.
		/// </summary>
		void ExecuteOnDown<T> (GameObject go, BaseEventData data, ExecuteEvents.EventFunction<T> func) where T : IEventSystemHandler
		{
			PointerEventData pointData = data as PointerEventData;
			List<RaycastResult> results = new List<RaycastResult> ();
			EventSystem.current.RaycastAll (pointData, results);
			int count = results.Count;
			if (count == 1) {
				RaycastResult result = results [0];
				if (result.gameObject != null && result.gameObject.name == GROUND_EVENT_RECEIVE) {
					// While auto-walk runs, the click only shows a tip instead of moving the
					// player; the ground-click Lua hook runs in both cases.
					if (!Util.AutoWalkMgr.AutoWalk) {
						Vector2 v2 = (Vector2)Camera.main.ScreenToWorldPoint ((Vector3)pointData.position);
						Util.PlayerMgr.JumpPosition = Camera.main.ScreenToWorldPoint ((Vector3)pointData.position);
						Util.PlayerMgr.SearchRoad (SearchPathClickType.Ground, v2);
						if (Util.MapMgr.SceneShowing.AutomaticCollection && Util.MapMgr.SceneShowing.AutomaticCollectionIsOver) {
							Util.LuaMgr.GetLuaFunction ("MainPanelCtrl.CancelAutomaticCollection").Call ();
						}

					} else {
						Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage (2287));
					}
					Util.LuaMgr.GetLuaFunction ("GameManager.ClickGroundHandle").Call ();
				}

			} else if (count > 1) {
				GameObject toContinueGO = null;
				if (count == 2) {
					toContinueGO = results [1].gameObject;
				} else {
					int currSortingOrder = 0;

					for (int i = 1; i < count; i++) {

						Renderer render = results [i].gameObject.GetComponent<Renderer> ();
						if (render) {
							if (toContinueGO == null || render.sortingOrder > currSortingOrder) {
								toContinueGO = results [i].gameObject;
								currSortingOrder = render.sortingOrder;
							}
						} else {
							toContinueGO = results [i].gameObject;
							break;
						}
					}
				}
				if (toContinueGO != null) {
					ExecuteEvents.Execute<T> (toContinueGO, data, func);
				}

			}

			// On the home map any hit also records the world-space click point for home
			// operations.
			if (count > 0 && Util.MapMgr.CurrMapType == MapManager.MapType.Home) {
				Vector2 v2 = (Vector2)Camera.main.ScreenToWorldPoint ((Vector3)pointData.position);
				Util.HomeMgr.HomeOperationM.ClickScreenPoint = v2;
			}

		}

		void OnUpGroud<T> (GameObject go, BaseEventData data, ExecuteEvents.EventFunction<T> func) where T : IEventSystemHandler
		{
			if (Input.touchCount == 2) {
				return;
			}

			ExecuteOnUp<T> (go, data, func);
		}

		/// <summary>
		/// Forwards the release to the second hit so objects under the receiver see both down and
		/// up; nothing is forwarded when only the receiver was hit.
		/// </summary>
		void ExecuteOnUp<T> (GameObject go, BaseEventData data, ExecuteEvents.EventFunction<T> func) where T : IEventSystemHandler
		{
			PointerEventData pointData = data as PointerEventData;
			List<RaycastResult> results = new List<RaycastResult> ();
			EventSystem.current.RaycastAll (pointData, results);
			int count = results.Count;
			if (results != null && count > 1) {
				RaycastResult result = results [1];
				if (result.gameObject != null && result.gameObject.name != GROUND_EVENT_RECEIVE) {
					ExecuteEvents.Execute<T> (result.gameObject, data, func);
				}

			}

		}

		/// <summary>
		/// Asks Lua's CtrlManager or the C# controller registry for the panel name; returns an
		/// empty string when neither supplies one.
		/// </summary>
		private string GetPanelNameByCtrl (string ctrlName, bool isLua)
		{
			string panelName = string.Empty;
			if (isLua) {
				string strPanelName = Util.LuaMgr.GetLuaFunction ("CtrlManager.GetPanelName").Invoke<string, string> (ctrlName);
				if (!string.IsNullOrEmpty (strPanelName)) {
					panelName = strPanelName;
				}
			} else {
				BaseCtrl ctrl = Util.UICtrlMgr.GetCtrlByName (ctrlName);
				if (ctrl != null) {
					panelName = ctrl.PanelName;
				}
			}

			return panelName;
		}

		/// <summary>
		/// WillShow counts as shown, so a panel still loading is treated as open.
		/// </summary>
		public bool IsPanelShow (string ctrlName)
		{
			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info != null) {
				if (info.state == UIStates.Show || info.state == UIStates.WillShow) {
					return true;
				}
			}

			return false;
		}

		public void SetActive (GameObject obj, bool isActive)
		{
			if (obj == null) {
				Debug.LogError ("UIManager SetAcive failed!~~~");
				return;
			}
			if (obj.activeSelf != isActive) {
				obj.SetActive (isActive);
			}
		}

		/// <summary>
		/// Defaults to the Common layer in the overload below.
		/// </summary>
		public void ShowPanel (string ctrlName, UILayerType toLayer, bool isLua = false)
		{
			string panelName = GetPanelNameByCtrl (ctrlName, isLua);
			ShowPanelInternal (panelName, ctrlName, toLayer, isLua);
		}

		public void ShowPanel (string ctrlName, bool isLua = false)
		{
			string panelName = GetPanelNameByCtrl (ctrlName, isLua);
			ShowPanelInternal (panelName, ctrlName, UILayerType.Common, isLua);
		}

		/// <summary>
		/// Order matters: the mutex check and auto-walk handling run before any state changes, so a
		/// refused mutex panel leaves no trace in the state tables.
		/// </summary>
		private void ShowPanelInternal (string panelName, string ctrlName, UILayerType toLayerType, bool isLua)
		{
			// A mutex panel is refused while any mutex panel, itself included, is in Show or
			// WillShow.
			if (CheckIsMutexUI (panelName) == true) {
				bool isMutex = false;
				foreach (KeyValuePair<string, UIStateInfo> keyValue in _uiStatesByCtrlName) {
					if (keyValue.Value.state == UIStates.Show || keyValue.Value.state == UIStates.WillShow) {
						if (CheckIsMutexUI (keyValue.Value.PanelName) == true) {
							isMutex = true;
							break;
						}
					}
				}              
				if (isMutex == true) {
					return;
				}
			}

			PanelStateItem item = TableManager.GetInstance ().GetPanelStateDataByKey (panelName);
			if(item != null && item.isStatistics == 1)
			{
				HttpManager.Instance.SendMisc (item.desc, Util.GetLanguage (2288));
			}
			// Opening a panel stops the hero walking unless automatic collection is on; during
			// auto-walk the table flag isNotStopAutoWalk can keep the walk going.
			if (Util.PlayerMgr.Hero != null && Util.MapMgr.SceneShowing.AutomaticCollection == false) {
				if (Util.AutoWalkMgr.AutoWalk) {
					if (item == null || item.isNotStopAutoWalk == 0) {
						//关闭自动寻路
						Util.LuaMgr.GetLuaFunction ("AutoWalkManager.InterruptAutoWalk").Call ();
						Util.PlayerMgr.Hero.InterruptWalk ();
					}
				} else {
					Util.PlayerMgr.Hero.InterruptWalk ();
				}
			}

			UIStateInfo info = GetStateInfo (ctrlName, panelName);
			if (info == null) {
				return;
			}
			// A second request while loading is ignored, so one load produces one panel.
			if (info.state == UIStates.WillShow) {
				return;
			}

			info.state = UIStates.WillShow;

			info.isLua = isLua;
			info.PanelName = panelName;

			GameObject toUILayer = GetLayerByType (toLayerType);

			info.ToLayer = toLayerType;

			GameObject gameObjInConst;
			// A cached panel is shown at once; otherwise CreatePanel loads it and OnCreatePanel
			// later finishes the WillShow transition.
			if (_panelConst.TryGetValue (panelName, out gameObjInConst)) {
				ShowInternal (isLua, gameObjInConst, ctrlName);
			} else {
				CreatePanel (ctrlName, isLua, toLayerType);
				return;
			}
		
			if (gameObjInConst != null) {
				gameObjInConst.transform.localScale = Vector3.one;
				gameObjInConst.SetActive (true);
				PlayTween (gameObjInConst, true);
			}


		}

		/// <summary>
		/// Runs the controller's show hook, marks the panel Show, then dispatches the open event
		/// and the showed callbacks.
		/// </summary>
		private void ShowInternal (bool isLua, GameObject gameObj, string ctrlName)
		{
			if (isLua) {
				string luaPanelName = GetLuaCtrlName (ctrlName);
				LuaFunction luaFunc = Util.LuaMgr.GetLuaFunction (Util.Concat (luaPanelName, ".", "OnShow"));
				if (luaFunc != null) {
					luaFunc.Call ();
				}
			} else {
				BaseCtrl ctrl = Util.UICtrlMgr.GetCtrlByName (ctrlName);
				if (ctrl != null) {
					ctrl.Show ();
				}
			}

			SetUIStateByCtrlName (ctrlName, UIStates.Show);

			string panelName = GetPanelNameByCtrl (ctrlName, isLua);

			GameEventManager.GetInstance ().DispatchEvent ("UIOpenAndClose", DefinedEvent.EventType.LogicEvent, new object[] { LogicEventListenerHandler.LogicEventType.OpenPanel, panelName });

			if (_uiShowedEvent != null) {
				_uiShowedEvent (ctrlName);
			}
		}

		/// <summary>
		/// Can also be called directly; it registers state if missing and does nothing for a panel
		/// already in Show.
		/// </summary>
		public void CreatePanel (string ctrlName, bool isLua = false, UILayerType toLayerType = UILayerType.Common)
		{
			string panelName = GetPanelNameByCtrl (ctrlName, isLua);

			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info == null) {
				info = CreateUIStateInfo (ctrlName, panelName);
			}

			GameObject toUILayer = GetLayerByType (toLayerType);
			if (info.state == UIStates.Show) {
				return;
			}
			OnCreatePanelOperate (panelName, ctrlName, isLua, toUILayer, info);
		}

		/// <summary>
		/// Tries the object pool first; otherwise loads the prefab from an asset bundle named after
		/// the lower-cased panel name, for example MainPanel from mainpanel.unity3d, and continues
		/// in the load callback.
		/// </summary>
		private void OnCreatePanelOperate (string panelName, string ctrlName, bool isLua, GameObject toUILayer, UIStateInfo uiState)
		{
			GameObject gameObj = Util.LoadObjectPoolMgr.Pop (panelName);
			if (gameObj == null) {
				string assetbundleName = Util.Concat (panelName.ToLower (), ".unity3d");
				Util.ResourceMgr.LoadPrefab (assetbundleName, panelName, (UnityEngine.Object[] objs) => {
					GameObject panel = objs [0] as GameObject;
					if (panel == null) {
						Debug.LogWarning ("Prefab is null!! panelName={0}" + panelName);
						return;
					}
					gameObj = GameObject.Instantiate (panel) as GameObject;
					OnCreatePanel (panelName, ctrlName, isLua, gameObj, toUILayer, uiState);
				});
				return;
			}
			OnCreatePanel (panelName, ctrlName, isLua, gameObj, toUILayer, uiState);

		}

		/// <summary>
		/// Runs synchronously for pooled objects and from the load callback otherwise, so the state
		/// may have changed to WillHide or WillRemove since the request.
		/// </summary>
		private void OnCreatePanel (string panelName, string ctrlName, bool isLua, GameObject gameObj, GameObject toUILayer, UIStateInfo uiState)
		{
			if (gameObj == null) {
				return;
			}
	
			// A panel already asked to close skips the joystick, full-screen and mask side effects
			// that its close has already undone.
			bool isPendingClose = uiState.state == UIStates.WillRemove || uiState.state == UIStates.WillHide;
			if (!isPendingClose) {
				CheckCloseJoystike (panelName, false);
			}
			// Before the novice stage is finished, isClose is passed as true, so a full-screen
			// panel keeps the map layer and ground receiver visible.
			bool isFullScreenPanel = !isPendingClose && CheckFullScreenPanel (panelName, ConstDefine.AppConst.FINISH_NOVICE ? false : true);
			if (isFullScreenPanel) {
				MapManager.Instance.ChangeSceneShowState (true);
			}

			// The object's name must equal the panel name, because DestroyPanel later uses
			// gameObj.name as the pool key and bundle name.
			gameObj.name = panelName;
			gameObj.layer = LayerMask.NameToLayer ("UI");
			gameObj.transform.SetParent (toUILayer.transform, false);
			gameObj.transform.localPosition = Vector3.zero;
			gameObj.transform.localScale = Vector3.one;
			RectTransform rect = gameObj.GetComponent<RectTransform> ();
			if (rect != null) {
				rect.sizeDelta = Vector2.zero;
				rect.anchoredPosition = Vector2.zero;
			}

			if (!_panelConst.ContainsKey (panelName)) {
				_panelConst.Add (panelName, gameObj);
			}

			Canvas canvas = gameObj.GetComponent<Canvas> ();
			if (!isPendingClose) {
				AddMask (toUILayer, panelName, canvas);
			}
			string strName = string.Empty;
			if (isLua) {
				strName = GetLuaCtrlName (ctrlName);
			}

			BaseCtrl baseCtrl = null;
			if (isLua && !string.IsNullOrEmpty (strName)) {
				LuaPanelBase luaBase = gameObj.GetComponent<LuaPanelBase> ();
				if (luaBase == null) {
					luaBase = gameObj.AddComponent<LuaPanelBase> ();
				}
				luaBase.Init (strName);
			} else {
				baseCtrl = Util.UICtrlMgr.GetCtrlByName (ctrlName);
				if (baseCtrl != null) {    
					baseCtrl.Created (gameObj);
				}
			}
            
			// Applies a close requested during loading: WillRemove runs the remove hook, destroys
			// the object and drops it from the cache; WillHide runs the hide hook and deactivates
			// it.
			if (uiState.state == UIStates.WillRemove) {
				uiState.state = UIStates.Removed;
				if (Util.ResourceMgr != null) {
					Util.ResourceMgr.RemoveLoadRequest (panelName, null);
				}
				if (isLua && !string.IsNullOrEmpty (strName)) {

					try {
						LuaFunction luaFunc = Util.LuaMgr.GetLuaFunction (Util.Concat (strName, ".", "OnRemoved"));

						luaFunc.Call ();
					} catch (Exception e) {
						Debug.LogError ("UI SHOW:WillRemove :{0}=>{1}" + ctrlName + e.ToString ());
					}
				} else {
					if (baseCtrl != null) {
						baseCtrl.Removed ();
					}
				}

				DestroyPanel (gameObj);
				_panelConst.Remove (panelName);
               
			} else if (uiState.state == UIStates.WillHide) {
				uiState.state = UIStates.Hide;
				if (isLua && !string.IsNullOrEmpty (strName)) {

					try {
						LuaFunction luaFunc = Util.LuaMgr.GetLuaFunction (Util.Concat (strName, ".", "OnHide"));

						luaFunc.Call ();
					} catch (Exception e) {
						Debug.LogError ("UI SHOW:WillHide :{0}=>{1}" + ctrlName + e.ToString ());
					}
				} else {
					if (baseCtrl != null) {
						baseCtrl.Hide ();
					}
				}
				gameObj.SetActive (false);
			} else if (uiState.state == UIStates.WillShow) {
				uiState.state = UIStates.Show;
				gameObj.SetActive (true);
				GameEventManager.GetInstance ().DispatchEvent ("UIOpenAndClose", DefinedEvent.EventType.LogicEvent, new object[] { LogicEventListenerHandler.LogicEventType.OpenPanel, panelName });
				if (!isLua) {
					if (baseCtrl != null) {
						baseCtrl.Show ();
					}
				}
			}

			if (uiState.state != UIStates.Removed) {
				PlayTween (gameObj, true);
			}
		

			if (PanelStateEvent != null) {
				PanelStateEvent ();
			}

			if (_uiShowedEvent != null) {
				_uiShowedEvent (ctrlName);
			}


		}


		//是否是（地图）全屏界面
		private bool CheckFullScreenPanel (string panelName, bool isClose)
		{
			bool result = IsFullScreenPanel (panelName);
			if (result) {
				if (isClose) {
					Util.UIMgr.ShowLayer (UILayerType.Map);
				} else {
					Util.UIMgr.HideLayer (UILayerType.Map);
				}
				_groundEventReceive.gameObject.SetActive (isClose);
				HUDManager.Instance.IsUpdate = isClose;

				return true;
			}

			return false;
		}

		private bool IsFullScreenPanel (string panelName)
		{
			PanelStateItem item = DataManager.TableManager.GetInstance ().GetPanelStateDataByKey (panelName);
			if (item != null && item.fullScreenPanel == 1) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Opening a panel sets IsCloseJoystike to true and closing sets it back to false, except
		/// for panels whose table entry has notCloseJoystikePanel set to 1.
		/// </summary>
		private void CheckCloseJoystike (string panelName, bool isClose)
		{
			bool isNotHide = false;

			PanelStateItem item = DataManager.TableManager.GetInstance ().GetPanelStateDataByKey (panelName);
			if (item != null && item.notCloseJoystikePanel == 1) {
				isNotHide = true;
			}
			if (!isNotHide) {
				MyLeftJoystick.Instance.IsCloseJoystike = !isClose;
			}

		}

		/// <summary>
		/// Full-screen panels and panels whose table entry has showMaskPanels set to 0 get no mask;
		/// with no table entry a mask is added.
		/// </summary>
		private void AddMask (GameObject goLayer, string panelName, Canvas canvas)
		{
			if (IsFullScreenPanel (panelName)) {
				return;
			}

			PanelStateItem item = DataManager.TableManager.GetInstance ().GetPanelStateDataByKey (panelName);
			if (item != null && item.showMaskPanels == 0) { 
				return;
			}
			if (_freeUIMaskGo == null) {
				_freeUIMaskGo = new List<GameObject> ();
			}

			if (_freeUIMaskGo.Count > 0) {
				SetUIMask (_freeUIMaskGo [0], goLayer, panelName, canvas);
				_freeUIMaskGo.RemoveAt (0);
				return;
			} else {
				Util.ResourceMgr.LoadPrefab ("UIMask", "UIMask", (UnityEngine.Object[] objs) => {
					if (objs == null || objs.Length == 0) {
						return;
					}
					GameObject result = objs [0] as GameObject;
					GameObject goInstantiate = GameObject.Instantiate (result);
					SetUIMask (goInstantiate, goLayer, panelName, canvas);
				});
			}
		}

		/// <summary>
		/// The first mask registered for a panel wins; a later one is not attached to anything.
		/// </summary>
		private void SetUIMask (GameObject goMask, GameObject goLayer, string panelName, Canvas canvas)
		{
			if (goMask == null) {
				return;
			}
			Util.TimerMgr.RemoveTimer ("timer_load_ui_mask_" + panelName);
			if (_panelMaskDic.ContainsKey (panelName)) {
				return;
			}
			_panelMaskDic.Add (panelName, goMask);

			PanelStateItem item = DataManager.TableManager.GetInstance ().GetPanelStateDataByKey (panelName);
			if (item != null && item.donotShootScreenHasMask == 0) {
				StartCoroutine (ShowMapShoot ());
			}
			goMask.SetActive (true);
			goMask.name = Util.Concat ("MaskUI", "_", panelName);
			goMask.GetComponent<Image> ().color = new Color (0, 0, 0, 0.7f);
			goMask.transform.SetParent (goLayer.transform, false);
			goMask.transform.localScale = Vector3.one;
			goMask.GetComponent<RectTransform> ().anchoredPosition = Vector2.zero;

			// Puts the mask directly below its panel among the layer's children: mask at 5 and
			// panel at 2 moves the mask to 2, pushing the panel to 3; mask at 0 and panel at 4
			// moves the mask to 3, leaving the panel at 4.
			GameObject goPanel;
			_panelConst.TryGetValue (panelName, out goPanel);
			if (goPanel != null) {
				int maskIndex = goMask.transform.GetSiblingIndex ();
				int panelIndex = goPanel.transform.GetSiblingIndex ();
				if (maskIndex > panelIndex) {
					goMask.transform.SetSiblingIndex (panelIndex);
				} else if (panelIndex - maskIndex > 1) {
					goMask.transform.SetSiblingIndex (panelIndex - 1);
				}
			}

			// For a panel with its own Canvas the mask gets an overriding Canvas one sorting order
			// lower, for example 9 under a panel at 10, plus a raycaster so it catches clicks.
			if (canvas != null) {
				Canvas canMask = goMask.GetComponent<Canvas> ();
				if (canMask == null) {
					canMask = goMask.AddComponent<Canvas> ();
				}

				canMask.overrideSorting = true;
				canMask.sortingLayerName = canvas.sortingLayerName;
				canMask.sortingOrder = canvas.sortingOrder - 1;

				GraphicRaycaster grMask = goMask.GetComponent<GraphicRaycaster> ();
				if (grMask == null) {
					goMask.AddComponent<GraphicRaycaster> ();
				}
			}

			// Clicking the mask closes the panel through Lua's Close or the C# controller's
			// Removed, looked up from the panel name when clicked.
			if (item != null && item.enableMaskClosePanels == 1) {              
				goMask.GetComponent<Button> ().onClick.AddListener (() => {
					UIStateInfo info = GetUIStateInfoByPanelName (panelName);
					if (info.isLua) {
						Util.LuaMgr.GetLuaFunction (Util.Concat (info.CtrlName, ".", "Close")).Call ();
					} else {
						BaseCtrl ctrl = Util.UICtrlMgr.GetCtrlByName (info.CtrlName);
						ctrl.Removed ();
					}
				});

			}
		}

		/// <summary>
		/// Waits one frame, then, if a mask still exists and the map camera is visible, shows a
		/// screenshot of the map on the ground receiver.
		/// </summary>
		IEnumerator ShowMapShoot ()
		{
			//wait for mask have maked
			yield return null;
			if (!Util.MapMgr.IsHideMapCamera && _panelMaskDic.Count > 0 && _groupEventReceiveImage != null) {
				_groupEventReceiveImage.color = new Color (1, 1, 1, 1);
				_groupEventReceiveImage.sprite = ScreenShoot.Instance.Shoot (Util.MapMgr.MapCamera, new Rect (0, 0, Util.MapMgr.MapCamera.pixelWidth, Util.MapMgr.MapCamera.pixelHeight));
				_groundEventReceive.transform.localScale = Vector3.one;
				_groundEventReceive.GetComponent<RectTransform> ().anchoredPosition = Vector2.zero;

				MapManager.Instance.ChangeSceneShowState (true);
			}
		}

		/// <summary>
		/// Returns the number of masks still in use, or 0 when the panel had no mask; the Canvas
		/// and raycaster are stripped before pooling, the raycaster first because it depends on the
		/// Canvas.
		/// </summary>
		public int RemoveMask (string panelName)
		{
			GameObject goMask;
			_panelMaskDic.TryGetValue (panelName, out goMask);
			_panelMaskDic.Remove (panelName);
			if (goMask == null) {
				return 0;
			}

			goMask.name = "MaskFree";
			goMask.SetActive (false);
			Button maskButton = goMask.GetComponent<Button> ();
			if (maskButton != null) {
				maskButton.onClick.RemoveAllListeners ();
			}

			Canvas canMask = goMask.GetComponent<Canvas> ();
			if (canMask != null) {
				GraphicRaycaster grMask = goMask.GetComponent<GraphicRaycaster> ();
				if (grMask != null) {
					GameObject.DestroyImmediate (grMask);
				}
				GameObject.DestroyImmediate (canMask);
			}

			_freeUIMaskGo.Add (goMask);
			return _panelMaskDic.Count;
		}

		/// <summary>
		/// Returns the Lua controller name, or the input unchanged when Lua is not initialised or
		/// returns an empty name.
		/// </summary>
		public string GetLuaCtrlName (string ctrlName)
		{
			if (AppConst.IsInitedLuaManager) {
				string result = Util.LuaMgr.GetLuaFunction ("CtrlManager.GetCtrlName").Invoke<string, string> (ctrlName);
				if (!string.IsNullOrEmpty (result)) {
					ctrlName = result;
				}
			}
			return ctrlName;
		}

		/// <summary>
		/// Without a UITweenAnimation the open or close callback runs immediately; otherwise it
		/// runs when the animation finishes.
		/// </summary>
		private void PlayTween (GameObject obj, bool isActive, bool isDestroy = false)
		{
			UITweenAnimation anima = obj.GetComponent<UITweenAnimation> ();
			if (anima == null) {
				if (isActive) {
					OnTweenOpenOK (obj);
				} else {
					OnTweenCloseOK (obj, isDestroy);
				}
				return;
			}
			if (isActive) {
				SetActive (obj, true);
				anima.PlayUIOpenAnim (OnTweenOpenOK);
			} else {
				anima.PlayUICloseAnim ((GameObject gameObj) => {
					OnTweenCloseOK (gameObj, isDestroy);
				});
			}
		}

		private void OnTweenOpenOK (GameObject obj)
		{
		}

		private void OnTweenCloseOK (GameObject obj, bool isDestroy)
		{
			if (isDestroy) {
				DestroyPanel (obj);

			} else {
				obj.SetActive (false);
			}
		}

		/// <summary>
		/// Pooled panels lose their LuaPanelBase so it can be initialised afresh on reuse; other
		/// panels are destroyed and their asset bundle, named from the lower-cased object name,
		/// unloaded.
		/// </summary>
		private bool DestroyPanel (GameObject gameObj)
		{
			bool isExistPool = Util.LoadObjectPoolMgr.IsExistPool (gameObj.name);
			if (isExistPool) {
				LuaPanelBase luaBase = gameObj.GetComponent<LuaPanelBase> ();
				if (luaBase != null) {
					GameObject.Destroy (luaBase);
				}
				Util.LoadObjectPoolMgr.Push (gameObj.name, gameObj);
			} else {
				Util.SafeDestroy (gameObj);

				string assetBundleName = gameObj.name.ToLower () + ".unity3d";
				Util.ResourceMgr.UnloadAssetBundle (assetBundleName, true);
			}
			return true;
		}

		/// <summary>
		/// A single-argument call resolves to this overload, which reads isLua from the stored
		/// state.
		/// </summary>
		public void DestroyPanel (string ctrlName)
		{
			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info != null) {
				DestroyPanel (ctrlName, info.isLua);
			}
		}

		public void DestroyPanelWithoutNoTween (string ctrlName)
		{
			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info != null) {
				DestroyPanelInternal (ctrlName, info.isLua, false);
			}
		}

		public void DestroyPanel (string ctrlName, bool isLua = false)
		{
			DestroyPanelInternal (ctrlName, isLua);
		}

		/// <summary>
		/// Panels already Removed or never registered are ignored; a pending load is cancelled, and
		/// the Lua OnRemoved hook runs only for a panel that reached Show.
		/// </summary>
		private void DestroyPanelInternal (string ctrlName, bool isLua = false, bool useTween = true)
		{

			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info == null || info.state == UIStates.Removed) {
				return;
			}


			string panelName = GetPanelNameByCtrl (ctrlName, isLua);

			if (info.state == UIStates.WillShow) {
				string assetbundleName = panelName.ToLower () + ".unity3d";
				Util.ResourceMgr.RemoveLoadRequest (assetbundleName, null);
			}

			if (isLua) {
				string strName = GetLuaCtrlName (ctrlName);
				try {
					if (info.state == UIStates.Show) {
						LuaFunction luaFunc = Util.LuaMgr.GetLuaFunction (Util.Concat (strName, ".", "OnRemoved"));

						luaFunc.Call ();
					}
				} catch (Exception e) {
					Debuger.LogError ("UI SHOW:OnRemoved :{0}=>{1}", ctrlName, e.ToString ());
				}
			} else {
				BaseCtrl ctrl = Util.UICtrlMgr.GetCtrlByName (ctrlName);
				if (ctrl != null) {
					ctrl.Removed ();
				}
			}
			ClosePanelInternal (panelName, ctrlName, true, useTween);
		}

		/// <summary>
		/// Iterates a copy of the state values; a null list destroys every tracked panel, each
		/// without the close animation.
		/// </summary>
		public void DestroyAllPanelExceptList (string[] except = null)
		{
			List<UIStateInfo> uiInfoList = new List<UIStateInfo> (_uiStatesByCtrlName.Values);
			for (int i = 0, length = uiInfoList.Count; i < length; i++) {
				UIStateInfo state = uiInfoList [i];
				if (except == null || Array.IndexOf (except, state.CtrlName) == -1) {
					DestroyPanelWithoutNoTween (state.CtrlName);
				}
			}
		}

		/// <summary>
		/// A single-argument call resolves here and uses the stored isLua flag.
		/// </summary>
		public void HidePanel (string ctrlName)
		{
			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			if (info != null) {
				HidePanel (ctrlName, info.isLua);
			}
		}

		public void HidePanel (string ctrlName, bool isLua = false)
		{
			UIStateInfo info = GetUIStateInfoByCtrlName (ctrlName);
			string panelName = GetPanelNameByCtrl (ctrlName, isLua);

			if (info != null && info.state == UIStates.WillShow) {
				string assetbundleName = panelName.ToLower () + ".unity3d";
				Util.ResourceMgr.RemoveLoadRequest (assetbundleName, null);
			}

			// WillHide is set before the hooks run, and ClosePanelInternal then sets Hide; a panel
			// still loading stays WillHide so OnCreatePanel hides it on arrival. Errors thrown by
			// the Lua OnHide hook are discarded.
			SetUIStateByCtrlName (ctrlName, UIStates.WillHide);

			if (isLua) {
				string strName = GetLuaCtrlName (ctrlName);

				try {
					LuaFunction luaFunc = Util.LuaMgr.GetLuaFunction (Util.Concat (strName, ".", "OnHide"));

					luaFunc.Call ();
				} catch (Exception) {
				}
			} else {
				BaseCtrl ctrl = Util.UICtrlMgr.GetCtrlByName (ctrlName);
				if (ctrl != null) {
					ctrl.Hide ();
				}
			}

			ClosePanelInternal (panelName, ctrlName, false);
		}

		/// <summary>
		/// When no object exists yet, a remove is recorded as WillRemove so OnCreatePanel destroys
		/// the panel when its load completes.
		/// </summary>
		private void ClosePanelInternal (string panelName, string ctrlName, bool isRemove, bool useTween = true)
		{
			GameObject gameObj = null;
			_panelConst.TryGetValue (panelName, out gameObj);
			if (gameObj != null) {
				if (isRemove) {

					_panelConst.Remove (panelName);
					SetUIStateByCtrlName (ctrlName, UIStates.Removed);
				} else {
					SetUIStateByCtrlName (ctrlName, UIStates.Hide);
				}

				if (useTween) {
					OnTweenCloseOK (gameObj, isRemove);
				} else {
					PlayTween (gameObj, false, isRemove);
				}
			} else {
				Debug.LogWarning ("ClosePanelInternal failed>>>>>>" + panelName);
				if (isRemove) {
					SetUIStateByCtrlName (ctrlName, UIStates.WillRemove);
				}
			}

			// These restore steps run whether or not the panel object existed.
			GameEventManager.GetInstance ().DispatchEvent ("UIOpenAndClose", DefinedEvent.EventType.LogicEvent, new object[] { LogicEventListenerHandler.LogicEventType.ClosePanel, panelName });
			CheckCloseJoystike (panelName, true);
			CheckFullScreenPanel (panelName, true);
			CheckClearMem (panelName);

			int maskCount = RemoveMask (panelName);
	
			// With no mask left, the map screenshot sprite is destroyed, the receiver image made
			// transparent and the scene show state reset.
			if (maskCount == 0) {
				if (_groupEventReceiveImage != null) {
					Sprite preSprite = _groupEventReceiveImage.sprite as Sprite;
					if (preSprite != null) {
						Util.SafeDestroy (preSprite);
						ScreenShoot.Instance.Dispose ();
					}
					_groupEventReceiveImage.color = new Color (0, 0, 0, 0);
				}
				MapManager.Instance.ChangeSceneShowState (false);
			}

			if (PanelStateEvent != null) {
				PanelStateEvent ();
			}
		}

		private void CheckClearMem (string panelName)
		{
		}

		/// <summary>
		/// Reports whether the table marks this panel mutex by isMutexUi set to 1.
		/// </summary>
		private bool CheckIsMutexUI (string panelName)
		{
			if (_mutexUIList == null) {
				_mutexUIList = new List<string> ();
				PanelStateItem[] panels = DataManager.TableManager.GetInstance ().GetPanelStateDataList ();
				for (int i = 0, length = panels.Length; i < length; i++) {
					if (panels [i].isMutexUi == 1) {
						_mutexUIList.Add (panels [i].id);
					}
				}
			}

			return _mutexUIList.Contains (panelName);
		}
	}
}
