/*
 * Runs the home map as one shared instance: it builds nine rooms in a three-by-three grid, three
 * lifts and the furniture objects listed in FurnitureItems, then handles taps, placement rules,
 * lift walking and server messages. Init creates the room records, loads resources through
 * HomeResourceManager and, in the load callback, instantiates rooms, furniture and lifts. After
 * that, Update polls device state every five seconds and advances the lift walk, and Clear tears
 * everything down. Furniture editing happens in a preview mode: the object being edited sits in
 * one of several fields until Confirm, Back or Cancel sends it to the server or undoes it. Rooms
 * are found purely by world position: room i sits at x = 10.8 × (i % 3), y = 6.6 × (i / 3), and
 * PlayerInRoom maps any transform back to an index.
 */
using System;
using System.Collections.Generic;
using DataManager;
using Home;
using onlineproto;
using Spine;
using Spine.Unity;
using UI.Joystike;
using UnityEngine;
using Utils;

namespace Manager
{
	/// <summary>
	/// Home manager.
	/// </summary>
	public class HomeManager
	{

		/// <summary>
		/// Created on the first read of Instance; the constructor is private, so Instance is the
		/// only way to get the object.
		/// </summary>
		private static HomeManager _instance;
		/// <summary>
		/// Global setting row 150, read by Init; its name field holds the comma-separated pirate
		/// dates.
		/// </summary>
		private GlobalSetItem globalSetItem;
		private Home.HomeResourceManager _homeResManager;
		private Home.HomeOperation _homeOperationM;
		//海盗出现的时间 Http 获取的GlobalSet的值，这里也要存一份
		private DateTime[] dspPirateComeDay;
		/// <summary>
		/// Both arrays have two entries, filled together in Init, so index 0 and index 1 are two
		/// separate come/leave windows. Clear sets them to null, so JudgeIsShowPirateTips only
		/// works between Init and Clear.
		/// </summary>
		private DateTime[] dspPirateLeaveDay;

		/// <summary>
		/// 家园状态
		/// </summary>
		public enum HomeStatus
		{
			/// <summary>
			/// SendSwitchHomeMsg sets Req, Init sets Loading and the resource-load callback sets
			/// Home. The field starts at Exit; Clear does not change it, and the public setter is
			/// the only other writer.
			/// </summary>
			Req,		//请求发送
			Loading,	//准备加载
			Home,		//家园
			Exit		//退出
		}

		/// <summary>
		/// The rooms.
		/// </summary>
		public List<Room> Rooms;
		/// <summary>
		/// The already open room index.
		/// </summary>
		public List<int> AlreadyOpenRoomIndex;

		/// <summary>
		/// The furniture items.
		/// </summary>
		public List<Home.FurnitureData> FurnitureItems;

		/// <summary>
		/// 家园的电梯
		/// </summary>
		public List<SkeletonAnimation> RoomLifts ;

		/// <summary>
		/// The will drag fur.
		/// </summary>
		public Home.FurnitureData WillDragFur;

		/// <summary>
		/// Turned on the joy,when this is open,home camera can follow the role
		/// </summary>
		public bool IsUseJoy;

		/// <summary>
		/// 家园是否加载完毕
		/// </summary>
		public bool IsLoadingComplete;
		/// <summary>
		/// Wall or floor entry whose item is being swapped in preview. DragOrChange sets it;
		/// ChangeNewFitment or ChangeFurReset clears it.
		/// </summary>
		Home.FurnitureData willChangeFur;
		/// <summary>
		/// Window whose scenery is being swapped in preview; ClickWindow sets it and
		/// ChangeNewWindow or ChangeDevice(1) clears it.
		/// </summary>
		Home.FurnitureData willChangeWindow;
		/// <summary>
		/// Table that the dragged or new chair/ornament overlaps. IsCanPlaceonTable sets it as a
		/// side effect while PreinstallPlace runs, and PreinstallPlace resets it to null at its
		/// start.
		/// </summary>
		private Home.FurnitureData willPlaceOnTable;
		/// <summary>
		/// The precreation fur.
		/// </summary>
		public Home.FurnitureData PrecreationFur;
		/// <summary>
		/// World x of all three lifts. MoveJudge also uses it as the x of every lift waypoint, so
		/// moving the lifts sideways only needs this value changed.
		/// </summary>
		private float roomLiftX = -4;
		private GameObject _homeScene;
		private bool _isPreviewState;
		private Transform _roomParent;
		private Transform _deviceParent;
		private Transform _wallParent;
		private Transform _wallOnParent;
		private Transform _floorParent;
		private Transform _floorOnParent;
		private Transform _pirateParent;
		private Transform _effectParent;
		/// <summary>
		/// Make-animation object. Its name equals the prefab name, which lets SetDeviceMakeState
		/// tell whether the existing object matches the animation it wants.
		/// </summary>
		private GameObject deviceMakeObj;
		private SkeletonAnimation deviceMakeSpine;
		public Vector2 PlayerStartPoint;
		/// <summary>
		/// 当前家园的主人id
		/// </summary>
		public uint HostId;
		/// <summary>
		/// Maps the OnlyId of each wall or floor entry replaced during this preview to its original
		/// ItemId. Only the first replacement per id is recorded, so ChangeFurReset restores the
		/// value from before the preview.
		/// </summary>
		private Dictionary<uint, uint> changeFurItemIds = new Dictionary<uint, uint>();
		private HomeStatus _currHomeStatus = HomeStatus.Exit;

		/// <summary>
		/// 是否在自己家园的标识
		/// </summary>
		public bool IsOnOneSelfHome = true;
		/// <summary>
		/// Rooms 0–8: index % 3 is the column and index / 3 is the floor (0 at the bottom).
		/// Position formulas here and the literal index list in SetWallOrGround assume nine rooms.
		/// </summary>
		private const uint MAX_ROOM_COUNT = 9;
		/// <summary>
		/// Room objects are named "Room" + index, and OnRoomDownActive parses the index back out
		/// after this prefix.
		/// </summary>
		private const string ROOM_NAME_PREFIX = "Room";
		/// <summary>
		/// The load callback sets this; it gates the five-second device-state poll in Update.
		/// </summary>
		private bool isStartUpdateDeviceState;
		/// <summary>
		/// Seconds accumulated since the last device-state poll.
		/// </summary>
		private float _updateDeviceStateTime;
		/// <summary>
		/// Clear sets this before anything else, and the pending load callback checks it so that a
		/// load finishing after leaving the home does not rebuild the scene.
		/// </summary>
		private bool _isClear;
		/// <summary>
		/// True from the moment a press starts dragging an object until ReductionDrapObj handles
		/// the release or preview ends.
		/// </summary>
		public bool IsCanDrap;
		/// <summary>
		/// Name of the GameObject last pressed; DragOrChange looks the entry up by this name.
		/// </summary>
		private string deviceDowmOnlyName;
		/// <summary>
		/// Parsed on press and used on release; 0 means nothing to unlock, so room 0 can never be
		/// requested through a press.
		/// </summary>
		private int willCreatRoomIndex;
		/// <summary>
		/// Set when the unlock exchange is sent; SaveHomeData opens the room at this index.
		/// </summary>
		private int willBeUnlockRoomIndex;
		/// <summary>
		/// _wallNum and _groundNum count the wall and floor entries that CreatFurItem handles in
		/// one ShowFurData pass. A value under nine makes ShowFurData fill the missing rooms.
		/// </summary>
		private int _wallNum;
		private int _groundNum;
		/// <summary>
		/// Counter appended to object names by BuildOnlyName; only Clear resets it, so names stay
		/// unique for one home visit.
		/// </summary>
		private int _nameNum;
		private Vector2 startPlayerPoint;
		/// <summary>
		/// Chair interaction state: Click while the hero walks to a chair, which IsWalkable allows
		/// anywhere, and StateInChair once the sit animation has finished.
		/// </summary>
		private OperationChair _operationChair;
		/// <summary>
		/// Floor indices (room / 3) of the start and target of the current lift trip; they also
		/// index RoomLifts.
		/// </summary>
		private int lift1Index;
		private int lift2Index;
		/// <summary>
		/// Spine animation states of the two lifts in the current trip. ActionEvent and
		/// ActionComplete unhook themselves from these after each call.
		/// </summary>
		private Spine.AnimationState state1;
		private Spine.AnimationState state2;
		private Vector2 currentPoint;
		private int stepNum;
		/// <summary>
		/// Waypoints of the current walk, with stepNum as the lift step counter and currentPoint as
		/// the waypoint being approached.
		/// </summary>
		private List<Vector2> targetPoints = new List<Vector2>();

		/// <summary>
		/// True from the arrival at the first lift door until the trip finishes; MoveJudge ignores
		/// new targets while it is set.
		/// </summary>
		public bool IsAtLift;
		/// <summary>
		/// The will change uitem identifier.
		/// 将要改变的家园物件
		/// </summary>
		public uint WillChangeuitemId;

		/// <summary>
		/// The is show function panel.
		/// </summary>
		public bool IsShowFuncPanel;

		/// <summary>
		/// Initializes a new instance of the <see cref="Manager.HomeManager"/> class.
		/// </summary>
		private HomeManager ()
		{
			// The lists and helpers exist from construction, but Rooms stays empty until Init
			// calls CreateRoom.
			Rooms = new List<Room> ();
			FurnitureItems = new List<FurnitureData> ();
			AlreadyOpenRoomIndex = new List<int> ();
			RoomLifts = new List<SkeletonAnimation> ();
			_homeResManager = new Home.HomeResourceManager ();
			_homeOperationM = new HomeOperation ();
		}

		public static HomeManager Instance 
		{
			get {
				// Lazily created on first access; every caller then shares the same instance and
				// its state.
				if (_instance == null) {
					_instance = new HomeManager ();
				}
				return _instance;
			}
		}

		public Home.HomeResourceManager HomeResManager
		{
			get {
				return _homeResManager;
			}
		}

		public Home.HomeOperation HomeOperationM
		{
			get {
				return _homeOperationM;
			}
		}

		/// <summary>
		/// Gets the home scene.
		/// </summary>
		/// <value>The home scene.</value>
		public GameObject HomeScene 
		{
			get {
				// GameObject.Find only returns active objects, so the first access must happen
				// while "HomeScene" is active. After that the cached reference keeps working even
				// when Clear deactivates the scene.
				if (_homeScene == null) {
					_homeScene = GameObject.Find ("HomeScene");
				}
				return _homeScene;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="Manager.HomeManager"/> is preview state.
		/// </summary>
		/// <value><c>true</c> if is preview state; otherwise, <c>false</c>.</value>
		public bool IsPreviewState
		{
			get {
				return _isPreviewState;
			}
			set {
				_isPreviewState = value;
			}
		}

		public Transform RoomParent
		{
			get{
				if (_roomParent == null) {
					// Transform.Find searches the scene's direct children by name; each parent
					// getter caches its result the same way.
					_roomParent = HomeScene.transform.Find ("Rooms").transform;
				}
				return _roomParent;
			}
		}

		public Transform DeviceParent
		{
			get{
				if (_deviceParent == null) {
					_deviceParent = HomeScene.transform.Find ("Device").transform;
				}
				return _deviceParent;
			}
		}

		public Transform WallParent
		{
			get {
				if (_wallParent == null) {
					_wallParent = HomeScene.transform.Find ("Wall").transform;
				}
				return _wallParent;
			}
		}

		public Transform WallOnParent
		{
			get {
				if (_wallOnParent == null) {
					
					_wallOnParent = HomeScene.transform.Find ("WallOn").transform;
				}
				return _wallOnParent;
			}
		}

		public Transform FloorParen
		{
			get {
				if (_floorParent == null) {
					
					_floorParent = HomeScene.transform.Find ("Floor").transform;
				}
				return _floorParent;
			}
		}

		public Transform FloorOnParent
		{
			get {
				if (_floorOnParent == null) {
					_floorOnParent = HomeScene.transform.Find ("FloorOn").transform;
				}
				return _floorOnParent;
			}
		}

		public Transform PirateParent
		{
			get {
				if (_pirateParent == null) {
					_pirateParent = HomeScene.transform.Find ("Pirate").transform;
				}
				return _pirateParent;
			}
		}

		public Transform EffectParent
		{
			get {
				if (_effectParent == null) {
					_effectParent = HomeScene.transform.Find ("Effect").transform;
				}
				return _effectParent;
			}
		}

		/// <summary>
		/// Gets or sets the current home status.
		/// </summary>
		/// <value>The current home status.</value>
		public HomeStatus CurrHomeStatus {
			get {
				return _currHomeStatus;
			}
			set {
				_currHomeStatus = value;
			}
		}

		/// <summary>
		/// Sends the switch home message.
		/// </summary>
		public void SendSwitchHomeMsg()
		{
			// HostId 0 means no host was chosen, so it falls back to the player's own id and marks
			// the home as the player's own. A nonzero HostId is sent as is, and IsOnOneSelfHome
			// keeps whatever value it already had.
			if (HostId == 0) {
				HostId = Util.MainCharacterModel.MainCharacterData.charid;
				IsOnOneSelfHome = true;
			}
			// Status stays Req until Init moves it to Loading.
			_currHomeStatus = HomeStatus.Req;
			var proto = new cs_switch_home ();
			proto.hostid = HostId;
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_switch_home> (proto);
		}

		public void SendMsgRunMachine()
		{
			// Requests the pet run list for each entry with device id 99. SetRunMachineState later
			// reads the results through GetPetRunData, using the same character id and OnlyId.
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].DeviceId == 99) {
					Util.PetMgr.GetPetRunList (Util.MainCharacterData.charid, FurnitureItems [i].OnlyId);
				} 
			}

		}

		public void SetRunMachineState()
		{
			if (Util.MapMgr.CurrMapType != MapManager.MapType.Home)
				return;
			if (FurnitureItems == null || FurnitureItems.Count == 0)
				return;
			for(int i = 0; i< FurnitureItems.Count; i++)
			{
				if (FurnitureItems [i].DeviceId == 99 && FurnitureItems [i].ItemTransform != null) {
					bool isChange = false;
					// A null list leaves the machine unchanged. An empty list switches it to
					// animation index 0 and removes the pet. A non-empty list plays animation
					// index 1 and shows the first entry's pet with its skin.
					List<run_machine_data_t> list = Util.PetMgr.GetPetRunData (Util.MainCharacterData.charid, FurnitureItems [i].OnlyId);
					if (list != null) {
						if (list.Count > 0) {
							isChange = true;
						}
						if (isChange) {
							FurnitureItems [i].isWork = true;
							FurnitureItems [i].ExcuteAction (FurnitureItems [i].AnimationsName [1], true);
							FurnitureItems [i].LoadRunPetTransform (list[0].pet_id,list[0].skin_id);
						} else {
							FurnitureItems [i].isWork = false;
							FurnitureItems [i].ExcuteAction (FurnitureItems [i].AnimationsName [0], true);
							FurnitureItems [i].ClearRunPet ();
						}
					}
				}
			}
		}

		/// <summary>
		/// Sends the get device state message.
		/// </summary>
		public void SendGetDeviceStateMsg()
		{
			// Only the owner's home polls; visitors never send these requests, from here or from
			// Update.
			if (!IsOnOneSelfHome) {
				return;
			}
			var proto = new cs_get_home_device_state ();
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_get_home_device_state> (proto);
			// A second request for the same character, sent together with the device-state
			// request.
			var proto1 = new cs_get_green_house_info ();
			proto1.uid = Util.MainCharacterModel.MainCharacterData.charid;
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_get_green_house_info> (proto1);
		}

		/// <summary>
		/// 是否已经清理了数据
		/// </summary>
		/// <value><c>true</c> if this instance is clear; otherwise, <c>false</c>.</value>
		public bool IsClear {
			get {
				return _isClear;
			}
		}

		/// <summary>
		/// 计算和比较是海盗否离开
		/// </summary>
		/// <returns><c>true</c>, if show pirate tips was judged, <c>false</c> otherwise.</returns>
		public bool JudgeIsShowPirateTips()
		{
			// Each gap compares the current server time with one stored date. Tips show when
			// either window has a come gap ≥ 0 and a leave gap ≤ 0. If the setting had fewer than
			// six fields, all four dates keep DateTime's default value.
			double comeGap1 = Util.ServerTimeModel.GetCurrentToTime (dspPirateComeDay[0]);
			double leaveGap1 = Util.ServerTimeModel.GetCurrentToTime (dspPirateLeaveDay[0]);
			double comeGap2 = Util.ServerTimeModel.GetCurrentToTime (dspPirateComeDay[1]);
			double leaveGap2 = Util.ServerTimeModel.GetCurrentToTime (dspPirateLeaveDay [1]);
			if ((comeGap1 >= 0 && leaveGap1 <= 0) || (comeGap2 >= 0 && leaveGap2 <= 0)) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// 初始化家园
		/// </summary>
		public void Init()
		{
			// Sends one progress marker at the start of Init; the load callback sends the second
			// one when it finishes.
			Network.HttpManager.Instance.SendTranslationMisc (shareproto.new_tran_const_t.kNewTranCliRecvScLoginSrvSucc, shareproto.new_tran_const_t.kNewTranLoginSrvRecvCsCreateRole);

			_isClear = false;
			_currHomeStatus = HomeStatus.Loading;
			// Room records must exist before ShowRoomData runs in the load callback.
			// SetDeviceMakeState(null) prepares the make animation hidden under the UI parent.
			CreateRoom ();
			SetDeviceMakeState (null);
			globalSetItem = TableManager.GetInstance ().GetGlobalSetDataByKey (150u);
			dspPirateComeDay = new DateTime[2];
			dspPirateLeaveDay = new DateTime[2];
			// Fields 1 and 2 are the first come/leave pair and fields 4 and 5 the second; fields 0
			// and 3 are not read. DateTime.Parse throws on text it cannot parse.
			string[] cutGS = globalSetItem.name.Split (',');
			if (cutGS.Length >= 6) {
				dspPirateComeDay [0] = DateTime.Parse (cutGS [1]);
				dspPirateLeaveDay [0] = DateTime.Parse (cutGS [2]);
				dspPirateComeDay [1] = DateTime.Parse (cutGS [4]);
				dspPirateLeaveDay [1] = DateTime.Parse(cutGS [5] );
			}
			// Runs after the resources load. Rooms and furniture are built before the lifts, and
			// the status becomes Home and polling starts only once all of them exist.
			_homeResManager.Load (() => {
				// Clear ran while the load was pending, so nothing is built.
				if (_isClear) {
					return;
				}
				ShowRoomData ();
				CreatRoomLift();
				HomeScene.SetActive (true);
				_homeOperationM.Init ();
				Util.LuaMgr.GetLuaFunction ("HomeManager.EnterHomeStart").Call ();
				IsLoadingComplete = true;
				_currHomeStatus = HomeStatus.Home;
				IsAtLift = false;
				SendGetDeviceStateMsg ();
				isStartUpdateDeviceState = true;
				Util.PlayerMgr.GetIntoHome ();
				if (JudgeIsShowPirateTips ()) {
					Util.LuaMgr.GetLuaFunction ("MainPanelCtrl.SetConPirateActive").Call (true);
				}
				SoundPlayItem tempItem = TableManager.GetInstance ().GetSoundPlayDataByKey (5u);
				if (tempItem != null) {
					Util.AudioMgr.PlayBg (tempItem.AudioResource);
				}
				// The loading panel closes in this nested callback. Window scenery and table
				// children are fixed up only then, not directly in the load callback.
				Util.SetLoadingAuto (2, () => {
					Util.CloseLoadingPanel ();
					Util.LuaMgr.GetLuaFunction ("GameManager.SceneSwitchSuccRefreshTask").Call ();
					UpdateWindowsFengJing ();
					StartPlaceChairTableOrn ();
				});
				// From now on every panel state change calls JudgeShowFuncPanel; Clear sets the
				// event back to null.
				Util.UIMgr.PanelStateEvent = () => {
					JudgeShowFuncPanel();
				};
				Network.HttpManager.Instance.SendTranslationMisc (shareproto.new_tran_const_t.kNewTranCliRecvScLoginSrvSucc, shareproto.new_tran_const_t.kNewTranLoginSrvCheckNickSucc);
			});
		}

		private void CreatNoNoMakeSpine(string deviceMakeName,Transform parent)
		{
			// A previous make object, possibly for the other animation, is destroyed before the
			// new prefab loads.
			if (deviceMakeObj != null) {
				Util.SafeDestroy (deviceMakeObj.gameObject);
				deviceMakeObj = null;
			}
			// Loads asynchronously; the object starts inactive, and PlayDeviceMake decides whether
			// it is shown.
			Util.ResourceMgr.LoadPrefab (deviceMakeName, deviceMakeName, (objs) => {
				UnityEngine.Object prefab = objs[0];
				if (prefab != null) {
					GameObject deviceMakeInstan = UnityEngine.Object.Instantiate(prefab) as GameObject;
					deviceMakeInstan.name = deviceMakeName;
					var render = deviceMakeInstan.GetComponent<Renderer> ();
					if (render != null) {
						// TopLayer with order 100 makes the make animation draw above the map
						// layers that furniture uses.
						render.sortingLayerName = "TopLayer";
						render.sortingOrder = 100;
					}
					deviceMakeObj = deviceMakeInstan;
					deviceMakeSpine = deviceMakeInstan.GetComponent<SkeletonAnimation> ();
					deviceMakeInstan.SetActive (false);
					PlayDeviceMake(parent);
				}
			});
		}

		/// <summary>
		/// 创建9个房间对象
		/// </summary>
		private void CreateRoom()
		{
			// RoomIndex equals the list position. ShowRoomData, SaveHomeData and other methods
			// index Rooms with a RoomIndex and rely on this.
			for (int i = 0; i < MAX_ROOM_COUNT; i++) {
				Room room = new Room ();
				room.RoomIndex = i;
				Rooms.Add (room);
			}
		}

		/// <summary>
		/// 家具家俱按下时间
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnDeviceDownActive(GameObject go)
		{
			// Visitors cannot start a drag or a replacement.
			if (!IsOnOneSelfHome) {
				return;
			}
			deviceDowmOnlyName = go.name;
			// Acts only in preview while HomeOperation reports IsClickOrSlide. While a new item is
			// pending, presses on any other object are ignored.
			if (_isPreviewState && _homeOperationM.IsClickOrSlide) {
				if (PrecreationFur != null && deviceDowmOnlyName != PrecreationFur.OnlyName) {
					return;
				} 
				DragOrChange ();
			} 
		}

		/// <summary>
		/// 家具家俱离开事件
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnDeviceUpActive(GameObject go)
		{
			// Outside preview, releasing on an object opens its function panel. JudgeClickGround
			// handles floor objects and chairs itself and returns true for them, so those skip the
			// panel.
			if (_homeOperationM.IsClickOrSlide && (!_isPreviewState) && (!JudgeClickGround(go))) {
				FurnitureData tempDevice = GetDeviceByOnlyName (go.name);
				if (tempDevice != null) {
					JudgeShowFuncPanel ();
					if (!IsShowFuncPanel) {
						ShowFuncPanel (tempDevice);
					}
				}
			}
		}

		/// <summary>
		/// 点击解锁房间 按下
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnRoomDownActive(GameObject go)
		{
			if (!IsOnOneSelfHome) {
				return;
			}
			willCreatRoomIndex = 0;
			// The pressed lock is a child of its room object, so a parent named "Room4" yields 4.
			// Names without the prefix leave the index at 0.
			string goName = go.transform.parent.name;
			int index = goName.IndexOf (ROOM_NAME_PREFIX);
			if (index != -1) {
				string str = goName.Substring (index + ROOM_NAME_PREFIX.Length);
				willCreatRoomIndex = StringUtil.StringToInt (str);
			}
		}

		/// <summary>
		/// 点击解锁房间 松开
		/// </summary>
		/// <param name="go">Go.</param>
		private void OnRoomUpActive(GameObject go)
		{
			if (!IsOnOneSelfHome) {
				return;
			}
			if (_homeOperationM.IsClickOrSlide && (willCreatRoomIndex != 0)) {
				PreCreatRoom (willCreatRoomIndex);
			}
		}

		/// <summary>
		/// Prevs the creat room.
		/// </summary>
		/// <param name="roomIndex">Room index.</param>
		public void PreCreatRoom(int roomIndex)
		{
			// Unlock order: a first-column room (index 3 or 6) needs the first-column room one
			// floor down (index − 3), and any other room needs its left neighbour (index − 1). For
			// example, room 4 needs room 3, and room 6 needs room 3.
			if (roomIndex % 3 == 0) {
				if (!Rooms [roomIndex - 3].IsUnlock) {
					Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2365u));
					return;
				}
			} else {
				if (!Rooms [roomIndex - 1].IsUnlock) {
					Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2365u));
					return;
				}
			}
			// The exchange table row is 10000 + room index, so room 5 uses row 10005.
			uint exchangeId = (uint)(10000 + roomIndex);
			ExchangeItem item = TableManager.GetInstance ().GetExchangeDataByKey (exchangeId);
			if (item != null) {
				// unlock is "attribute id,required value". With fewer than two fields both stay 0,
				// and the level check below passes.
				string[] conditionsArray = item.unlock.Split (',');
				uint conditionsItemId = 0;
				uint conditionsCount = 0;
				if (conditionsArray.Length >= 2) {
					conditionsItemId = StringUtil.StringToUint (conditionsArray [0]);
					conditionsCount = StringUtil.StringToUint (conditionsArray [1]);
				}
			
				//先看玩家当前等级是否满足解锁条件
				uint playerLevel = Util.MainCharacterModel.MainCharacterData.getAttr (conditionsItemId);
				// Attribute 92 shows a numeric requirement tip; any other attribute treats the
				// required value as a military title key.
				if (conditionsCount > playerLevel) {
					string tipsStr = " ";
					if (conditionsItemId == 92) {
						tipsStr = Util.Concat (Util.GetLanguage(2366u), conditionsCount.ToString (), Util.GetLanguage(2367u));
					} else {
						MilitaryTitleItem militaryTitle = TableManager.GetInstance ().GetMilitaryTitleDataByKey (conditionsCount);
						if (militaryTitle != null) {
							tipsStr = Util.Concat (Util.GetLanguage(2368u), militaryTitle.militaryName, Util.GetLanguage(2369u));
						}
					}
					Util.LuaMgr.GetLuaFunction ("ConfirmPanelCtrl.Show").Call (tipsStr);
				} else {
			
					bool isCan = true;
					ItemItem[] needItems = null;
					uint[] needCount = null;
					// getIn "0" means no items are needed; otherwise it is "id,count;id,count".
					// isCan becomes false if any count exceeds what the package holds. An entry
					// with fewer than two fields keeps id 0 and count 0.
					if (item.getIn != "0") {
						string[] needItemList = item.getIn.Split (';');
						uint[] needIdArray = new uint[needItemList.Length];
						needCount = new uint[needItemList.Length];
						needItems = new ItemItem[needItemList.Length];
						for (int i = 0; i < needItemList.Length; i++) {
							string[] needArr = needItemList [i].Split (',');
							if (needArr.Length >= 2) {
								needIdArray [i] = StringUtil.StringToUint (needArr [0]);
								needCount [i] = StringUtil.StringToUint (needArr [1]);
							
								uint haveCount = Util.MainCharacterModel.MainCharacterData.PackageData.GetItemCount (needIdArray [i]);
								if (needCount [i] > haveCount) {
									isCan = false;
								}
							}
							ItemItem needItem = TableManager.GetInstance ().GetItemDataByKey (needIdArray [i]);
							if (needItem != null) {
								needItems [i] = needItem;
							}
						}
					}
					string sureStr = Util.GetLanguage(2370u);
					List<NeedRepairItem> needRepairItem = new List<NeedRepairItem> ();
					for (int i = 0; needItems != null && i < needItems.Length; i++) {
						if (needItems [i] == null) {
							continue;
						}
						NeedRepairItem nr = new NeedRepairItem ();
						nr.id = needItems [i].id;
						nr.count = needCount [i];
						needRepairItem.Add (nr);
					}
					// isCan is fixed now, before the panel opens. On Yes, the callback either
					// sends the exchange or lists the shortfall. willBeUnlockRoomIndex is set only
					// when the exchange is sent.
					Util.ConfirmPanelYesCallBack = () => {
						if (isCan) {
							var proto = new cs_exchange ();
							proto.exchange_id = exchangeId;
							proto.count = 1;
							Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_exchange> (proto);
							willBeUnlockRoomIndex = roomIndex;
						} else {
							string sayStr = Util.GetLanguage(2371u);
							// This branch runs only when isCan is false, which needs a getIn other
							// than "0", so needItems is non-null here.
							for (int i = 0; i < needItems.Length; i++) {
								if (needItems [i] == null) {
									continue;
								}
								string str= Util.Concat( needCount [i].ToString (),Util.GetLanguage(2292u), needItems [i].name);
								sayStr += str;
							}
							sayStr += "!";
							Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (sayStr);
						}
					};
					Util.LuaMgr.GetLuaFunction ("ConfirmRepairPanelCtrl.Show").Call (sureStr, 1, needRepairItem, item.needGold);
				}
			}
		}

		/// <summary>
		/// 解锁房间之后，压入列表中。
		/// </summary>
		public void SaveHomeData()
		{
			// Guards the Rooms index; SaveHomeData itself does not check that the exchange was
			// sent.
			if (willBeUnlockRoomIndex >= Rooms.Count) {
				Debuger.Log ("willBeUnlockRoomIndex:" + willBeUnlockRoomIndex);
				return;
			}
			// Duplicate unlocks are ignored, so a room is added and opened only once.
			if (!AlreadyOpenRoomIndex.Contains (willBeUnlockRoomIndex)) {
				AlreadyOpenRoomIndex.Add (willBeUnlockRoomIndex);
				Rooms [willBeUnlockRoomIndex].OpenThisRoom ();
			}
		}

		/// <summary>
		/// 用新的唯一id保存预览或修改中的物件
		/// </summary>
		/// <param name="onlyId">Only identifier.</param>
		public void SaveOnlyIdToPrec(uint onlyId)
		{
			// Each pending kind is checked separately, and the same new OnlyId goes to every
			// non-null one.
			if (PrecreationFur != null) {
				SaveNewFitmentData (onlyId);
			}
			if (willChangeFur != null) {
				ChangeNewFitment (willChangeFur.OnlyId, onlyId);
			}
			if (willChangeWindow != null) {
				ChangeNewWindow (onlyId);
			}
		}

		public void JudgeUseJoy(bool isUseJoy)
		{
			// Joystick changes are ignored in preview.
			if (IsPreviewState)
				return;
			IsUseJoy = isUseJoy;
			if (isUseJoy) {
				// A seated hero first plays "standing"; everything else runs in that animation's
				// callback.
				if (_operationChair == OperationChair.StateInChair) {
					if (Util.PlayerMgr.Hero != null) {
						Util.PlayerMgr.Hero.Action.ExecuteAction ("standing", false, (a, b) => {
							_operationChair = OperationChair.None;
							// Standing lowers the hero by 0.5, the same offset CheckPlayerInChair
							// applies when it forces the hero up.
							Util.PlayerMgr.Hero.Position = new Vector2 (Util.PlayerMgr.Hero.Position.x, Util.PlayerMgr.Hero.Position.y -0.5f);
							float nx = 0;
							float ny = 0;
							float roomY =0;
					
							// The target is clamped to x ≥ 0 and to y no lower than the room's y.
							// Outside any room, roomY stays 0; the same value sets the camera's
							// home limit.
							int newRoomIndex = PlayerInRoom (Util.PlayerMgr.Hero.Transform);
							if (newRoomIndex != -1) {
								roomY = Rooms [newRoomIndex].RoomTransform.position.y;
							}
							if (Util.PlayerMgr.Hero.Position.x < 0) {
								nx = 0;
							} else
								nx = Util.PlayerMgr.Hero.Position.x;
							if (Util.PlayerMgr.Hero.Position.y < roomY) {
								ny = roomY;
							} else {
								ny = Util.PlayerMgr.Hero.Position.y;
							}
							Vector3 newPoint = new Vector3 (nx, ny, 0);
							_homeOperationM.SetClickTargetPosAndSize (newPoint);
							Util.PlayerMgr.CameraFollow.SetHomeXianZhiValue (roomY);
							Util.PlayerMgr.CameraFollow.IsFollow = true;
						});
					}
				} else {
					// Not seated: the same clamp and camera setup run at once, with no animation.
					_operationChair = OperationChair.None;
					float nx1 = 0;
					float ny1 = 0;
					float roomY1 =0;

					int newRoomIndex = PlayerInRoom (Util.PlayerMgr.Hero.Transform);
					if (newRoomIndex != -1) {
						roomY1 = Rooms [newRoomIndex].RoomTransform.position.y;
					}
					if (Util.PlayerMgr.Hero.Position.x < 0) {
						nx1 = 0;
					} else
						nx1 = Util.PlayerMgr.Hero.Position.x;
					if (Util.PlayerMgr.Hero.Position.y < roomY1) {
						ny1 = roomY1;
					} else {
						ny1 = Util.PlayerMgr.Hero.Position.y;
					}
					Vector3 newPoint1 = new Vector3 (nx1, ny1, 0);
					_homeOperationM.SetClickTargetPosAndSize (newPoint1);
					Util.PlayerMgr.CameraFollow.SetHomeXianZhiValue (roomY1);
					Util.PlayerMgr.CameraFollow.IsFollow = true;
				}
			} else {
				// Turning the joystick off only stops the camera following.
				Util.PlayerMgr.CameraFollow.IsFollow = false;
			}
		}

		public void Update (float delta)
		{
			// Does nothing outside the home map, so pirate updates and lift walking pause there
			// too.
			if (Util.MapMgr.CurrMapType != MapManager.MapType.Home)
				return;
			_homeOperationM.OperationUpdate ();
			if (isStartUpdateDeviceState) {
				// Accumulates Time.deltaTime rather than the delta parameter.
				_updateDeviceStateTime += Time.deltaTime;
				// The counter resets only when a poll is sent. While the function panel is shown
				// the time keeps growing, so the poll fires on the first frame after the panel
				// closes.
				if (_updateDeviceStateTime >= 5 && !IsShowFuncPanel) {
					SendGetDeviceStateMsg ();
					_updateDeviceStateTime = 0;
				}
			}
			CurrentTargetPoint ();
			Util.PirateComeMgr.Update (delta);
		}

		public void Clear()
		{
			// Set first so that a load callback still pending returns without building.
			_isClear = true;
			_nameNum = 0;
			WillChangeuitemId = 0;
			WillDragFur = null;
			willChangeFur = null;
			willChangeWindow = null;
			willPlaceOnTable = null;
			PrecreationFur = null;
			IsLoadingComplete = false;
			HomeScene.SetActive (false);
			// Room objects are released and the list is emptied; the next Init creates nine new
			// records.
			for (int i = 0; i < Rooms.Count; i++) {
				Rooms [i].Clear();
			}
			Rooms.Clear ();
			ClearAllRoomLifts ();
			targetPoints.Clear ();
			AlreadyOpenRoomIndex.Clear ();
			RemoveAllFurItem ();
			IsCanDrap = false;
			globalSetItem = null;
			dspPirateComeDay = null;
			dspPirateLeaveDay = null;
			deviceDowmOnlyName = null;
			IsAtLift = false;
			_isPreviewState = false;
			isStartUpdateDeviceState = false;
			_updateDeviceStateTime = 0;
			if (deviceMakeObj != null) {
				Util.SafeDestroy (deviceMakeObj);
			}
			changeFurItemIds.Clear ();
			deviceMakeSpine = null;

			if(_homeResManager !=null)
			{
				_homeResManager.Clear ();
			}
			// Lua, camera and pirate teardown. With PanelStateEvent nulled, panel changes no
			// longer reach this manager.
			Util.LuaMgr.GetLuaFunction ("HomeManager.LeaveHome").Call ();
			Util.PlayerMgr.CameraFollow.LeaveHomeSet ();
			Util.PirateComeMgr.Clear ();
			Util.UIMgr.PanelStateEvent = null;
		}

		/// <summary>
		/// 按下在预览的家俱中，变换拖拽的状态或者换物件操作
		/// </summary>
		private void DragOrChange()
		{
			// Colours of all edited objects go back to white before the pressed object is handled.
			ReductionObjColor ();
			JudgeShowFuncPanel ();
			FurnitureData device = GetDeviceByOnlyName (deviceDowmOnlyName);
			if (device == null) {
				return;
			}
			if (IsShowFuncPanel) {
				return;
			}
			// Walls and floors can only be replaced, never dragged; every other type goes to the
			// drag branch.
			if (device.DevicePlaceType == PlaceType.Wall || device.DevicePlaceType == PlaceType.Floor) {
				if (WillDragFur != null) {
					return;
				}
				if (willChangeWindow != null) {
					return;
				}
				if (willChangeFur != null) {
					return;
				}
				// With no replacement item id chosen, pressing a wall or floor does nothing.
				if (WillChangeuitemId == 0) {
					return;
				}
				PlaceType currItemPlace = PlaceType.None;
				ItemItem currItem = TableManager.GetInstance ().GetItemDataByKey (WillChangeuitemId);
				if (currItem != null) {
					// Subtype 6 is a wall and subtype 7 a floor, the same mapping CreatFurItem
					// uses. Replacement needs the chosen item and the pressed entry to match.
					if (currItem.subType == 6) {
						currItemPlace = PlaceType.Wall;
					}
					if (currItem.subType == 7) {
						currItemPlace = PlaceType.Floor;
					}
				}
				if (currItemPlace != device.DevicePlaceType) {
					return;
				}
				willChangeFur = device;
				// Stores the original item id once per entry so that cancel can rebuild it.
				if (!changeFurItemIds.ContainsKey (willChangeFur.OnlyId)) {
					changeFurItemIds.Add (willChangeFur.OnlyId, willChangeFur.ItemId);
				}
				// The old object is removed and rebuilt from the new item id and the device id
				// looked up for it.
				willChangeFur.ItemId = WillChangeuitemId;
				willChangeFur.DeviceId = GetDeviceIdByItemId (willChangeFur.ItemId);
				willChangeFur.RemoveItemTrans ();
				CreatFurItem (willChangeFur);
				TweenUtil.KillAll ();
				if (willChangeFur.ItemTransform != null) TweenUtil.BlinkColor (willChangeFur.ItemTransform.gameObject, 0, 1, null);
				Util.LuaMgr.GetLuaFunction ("HomeMakeNewPanelCtrl.ShowPreviewAnima").Call (false);
			} else {
				// A window is offered to ClickWindow first. If that sets willChangeWindow, the
				// checks below return before any drag starts.
				if (device.DeviceType == HomeDeviceType.Window) {
					ClickWindow (device);
				}
				if (willChangeFur != null) {
					return;
				}
				if (willChangeWindow != null) {
					return;
				}
				// A chosen replacement item blocks dragging.
				if (WillChangeuitemId != 0) {
					return;
				}
				WillDragFur = device;
				IsCanDrap = true;
				SetDragObj ();
				TweenUtil.KillAll ();
				// The tween blinks between dark grey and the object's current colour to mark the
				// selection.
				var colorA = new Color (0.3f, 0.3f, 0.3f, 1);
				var colorB = device.ItemTransform.GetComponent<Renderer> ().material.color;
				TweenUtil.BlinkColor (device.ItemTransform.gameObject, 0, 1, colorA, colorB, null);
				if (PrecreationFur == null) Util.LuaMgr.GetLuaFunction ("HomeMakeNewPanelCtrl.ShowPreviewAnima").Call (true);
			}
		}

		/// <summary>
		/// 还原操作对象的颜色
		/// </summary>
		private void ReductionObjColor()
		{
			if (willChangeFur != null && willChangeFur.ItemTransform != null) {
				willChangeFur.ItemTransform.GetComponent<Renderer> ().material.color = Color.white;
			}
			if (WillDragFur != null && WillDragFur.ItemTransform != null) {
				WillDragFur.ItemTransform.GetComponent<Renderer> ().material.color = Color.white;
			}
			if (willChangeWindow != null && willChangeWindow.ItemTransform != null) {
				willChangeWindow.ItemTransform.GetComponent<Renderer> ().material.color = Color.white;
			}
		}


		/// <summary>
		/// Sets the drag object.
		/// </summary>
		private void SetDragObj()
		{
			// While dragged, the object draws on TopLayer. ReductionDrapObj, SaveDrapFitments and
			// ReductionFitmentsList put SelfMapLayer back.
			if (WillDragFur == null || !_isPreviewState)
				return;
			if (WillDragFur.ItemTransform != null) {
				Renderer renderer = WillDragFur.ItemTransform.GetComponent<Renderer> ();
				if (renderer != null) {
					renderer.sortingLayerName = "TopLayer";
				}
			}
		}

		/// <summary>
		/// Reductions the drap object.
		/// </summary>
		public void ReductionDrapObj()
		{
			// Handles the release of a drag; IsCanDrap is cleared at the end only if the object
			// still has a transform.
			if (!IsCanDrap)
				return;
			if (WillDragFur == null)
				return;
			if (WillDragFur.ItemTransform != null) {
				// isCanPlace was set by PreinstallPlace during the drag. A valid drop either
				// attaches the object to the overlapped table or snaps it with PlaceDevice.
				if (WillDragFur.isCanPlace) {
					if (willPlaceOnTable != null) {
						if (WillDragFur.DeviceType == HomeDeviceType.Ornament || WillDragFur.DeviceType == HomeDeviceType.Chair) {
							PlaceDeviceOnTable (WillDragFur, willPlaceOnTable);
						}
					} else {
						PlaceDevice (GetDeviceByOnlyName (WillDragFur.ItemTransform.name));
					}
					Util.AudioMgr.PlayAudioById (3004);
				} else {
					// An invalid drop snaps the object back to BeforMove and plays the failure
					// sound.
					WillDragFur.ItemTransform.position = new Vector3 (WillDragFur.BeforMove.x, WillDragFur.BeforMove.y, WillDragFur.ItemTransform.position.z);
					Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2372u));
					Util.AudioMgr.PlayAudioById (3005);
				}
				Renderer renderer = WillDragFur.ItemTransform.GetComponent<Renderer> ();
				if (renderer != null) {
					// On a valid drop the colour turns white and the own layer returns; on a
					// failed one the object stays tinted red, still on the drag layer.
					if (WillDragFur.isCanPlace) {
						renderer.material.color = Color.white;
						renderer.sortingLayerName = WillDragFur.SelfMapLayer;
					} else {
						renderer.material.color = new Color (1, 0, 0, 0.5f);
					}
					TweenUtil.BlinkColor (WillDragFur.ItemTransform.gameObject, 0, 1, new Color (0.3f, 0.3f, 0.3f, 1), renderer.material.color, null);
				}
				// Windows re-align their scenery after any release.
				if (WillDragFur.DeviceType == HomeDeviceType.Window) {
					PlaceWindow (WillDragFur);
				}
				IsCanDrap = false;
			}
		}

		/// <summary>
		/// Shows the room data.
		/// </summary>
		public void ShowRoomData()
		{
			// Needs CreateRoom to have filled Rooms first.
			if (Rooms.Count == 0)
				return;
			int _max = 0;
			for (int i = 0; i < MAX_ROOM_COUNT; i++) {
				Room room = Rooms [i];
				// Without roomObj no room gets a transform, lock or mask; later code that reads
				// RoomTransform or RoomMask expects them.
				if (_homeResManager != null && _homeResManager.roomObj != null) {
					GameObject roomGameObject = GameObject.Instantiate (_homeResManager.roomObj);
					roomGameObject.SetActive (true);
					roomGameObject.name =  Util.Concat(ROOM_NAME_PREFIX + room.RoomIndex) ;
					roomGameObject.transform.SetParent (RoomParent);
					roomGameObject.transform.localRotation = Quaternion.identity;
					roomGameObject.transform.localScale = Vector3.one;
					// Room 5 (column 2, floor 1) is placed at (21.6, 6.6).
					roomGameObject.transform.position = new Vector3 (10.8f * (room.RoomIndex % 3), 6.6f * (room.RoomIndex / 3), 0);
					room.RoomTransform = roomGameObject.transform;
					room.RoomLock = roomGameObject.transform.Find ("RoomLock").gameObject;
					room.RoomMask = roomGameObject.transform.Find ("RoomMask").gameObject;
					EventListener.Get (room.RoomLock).onDown = OnRoomDownActive;
					EventListener.Get (room.RoomLock).onUp = OnRoomUpActive;
					// Room rectangle, 10.4 wide and 5.4 tall around the room's position. Room 5
					// spans x 16.4–26.8 and y 3.9–9.3, leaving gaps of 0.4 horizontally and 1.2
					// vertically between rooms.
					room.RoomStartPoint = new Vector2 (-5.2f + 10.8f * (room.RoomIndex % 3), -2.7f + 6.6f * (room.RoomIndex / 3));
					room.RoomEndPoint = new Vector2 (5.2f + 10.8f * (room.RoomIndex % 3), 2.7f + 6.6f * (room.RoomIndex / 3));
					// Walkable band: x ±5.7 around the room's x and y 2.5 to 1.75 below it. Its
					// 11.4 width exceeds the 10.8 pitch, so neighbouring bands overlap by 0.6 and
					// the hero can cross between rooms on a floor.
					room.RoomCanWalkStartPoint = new Vector2 (-5.7f + 10.8f * (room.RoomIndex % 3), -2.5f + 6.6f * (room.RoomIndex / 3));
					room.RoomCanWalkEndPoint  = new Vector2 (5.7f + 10.8f * (room.RoomIndex % 3), -1.75f + 6.6f * (room.RoomIndex / 3));
				}
			}
			// Opens every room already listed in AlreadyOpenRoomIndex.
			int length = AlreadyOpenRoomIndex.Count;
			for (int i = 0; i < length; i++) {
				int index =AlreadyOpenRoomIndex [i];
				if (index > _max) {
					_max = index;
				}
				Rooms [AlreadyOpenRoomIndex [i]].OpenThisRoom (); 
			}
			// Furniture is built after the rooms, because PlayerInRoom and the room masks depend
			// on the room bounds and objects.
			ShowFurData ();
		}

		/// <summary>
		/// 创建3个房间电梯
		/// </summary>
		private void CreatRoomLift()
		{
			// Rebuilds the lifts from scratch so that a repeated call never leaves duplicates.
			ClearAllRoomLifts ();
			uint roomCount = 3;
			if (_homeResManager != null && _homeResManager.roomLiftObj != null) {
				for (int i = 0; i < roomCount; i++) {
					GameObject roomLfit = GameObject.Instantiate (_homeResManager.roomLiftObj);
					roomLfit.SetActive (true);
					roomLfit.name = "RoomLift" + i;
					roomLfit.transform.SetParent (RoomParent);
					// Lift i serves floor i and sits at y = −1.65 + 6.6 × i, at the same x on
					// every floor.
					roomLfit.transform.position = new Vector3 (roomLiftX, -1.65f + 6.6f * i, 0);
					roomLfit.transform.rotation = Quaternion.identity;
					roomLfit.transform.localScale = Vector3.one;
					Renderer render = roomLfit.GetComponent<Renderer> ();
					if (render != null) {
						render.sortingLayerName = "MapTopLayer";
						render.sortingOrder = 1;
					}
					RoomLifts.Add(roomLfit.GetComponent<SkeletonAnimation>());
				}
			}
		}

		private void ClearAllRoomLifts()
		{
			for (int i = 0; i < RoomLifts.Count; i++) {
				Util.SafeDestroy (RoomLifts [i].gameObject);
			}
			RoomLifts.Clear ();
		}

		public void ShowFurData()
		{
			// The counters are reset and then incremented by CreatFurItem for each wall and floor
			// entry.
			_wallNum = 0;
			_groundNum = 0;
			for (int j = 0; j < FurnitureItems.Count; j++) {
				CreatFurItem (FurnitureItems [j]);
			}
			// Fewer than nine wall entries means some rooms lack a wall, so SetWallOrGround gives
			// them one; floors are checked the same way.
			if (_wallNum < 9) {
				SetWallOrGround (1);
			}
			if (_groundNum < 9) {
				SetWallOrGround (2);
			}
		}



		/// <summary>
		/// Finds the entry whose OnlyId equals the grid index, switches its item and rebuilds its
		/// object. The device id is not updated.
		/// </summary>
		public void ChangeFurnitureForm(grid_data_t item)
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].OnlyId == item.index) {
					FurnitureItems [i].ItemId = item.item_id;
					FurnitureItems [i].RemoveItemTrans ();
					CreatFurItem (FurnitureItems [i]);
					break;
				}
			}
		}

		public void CreatFurItem(FurnitureData furnitureData)
		{
			GameObject furnitureGo = null;
			ItemItem currentItem = TableManager.GetInstance ().GetItemDataByKey (furnitureData.ItemId);
			if (currentItem == null) {
				return;
			}
			// Item subtype decides the place type: 6 wall, 7 floor, 5 on the wall, 4 wall top, 10
			// on the floor, anything else wall-down.
			if (currentItem.subType == 6) {
				furnitureData.DevicePlaceType = PlaceType.Wall;
				_wallNum++;
			} else if(currentItem.subType == 7) {
				furnitureData.DevicePlaceType = PlaceType.Floor;
				_groundNum++;
			} else if (currentItem.subType == 5) {
				furnitureData.DevicePlaceType = PlaceType.WallOn;
			} else if (currentItem.subType == 4) {
				furnitureData.DevicePlaceType = PlaceType.WallTop;
			} else if (currentItem.subType == 10) {
				furnitureData.DevicePlaceType = PlaceType.FloorOn;
			} else {
				furnitureData.DevicePlaceType = PlaceType.WallDown;
			}
			DeviceItem currentDevice = TableManager.GetInstance ().GetDeviceDataByKey (furnitureData.DeviceId);
			if (currentDevice != null) {
				// Device table type decides the device type; other values leave DeviceType
				// unchanged.
				switch (currentDevice.type) {
				case 4:
					furnitureData.DeviceType = HomeDeviceType.Decorate;
					break;
				case 5:
					furnitureData.DeviceType = HomeDeviceType.Light;
					break;
				case 6:
					furnitureData.DeviceType = HomeDeviceType.Window;
					break;
				case 7:
					furnitureData.DeviceType = HomeDeviceType.Table;
					break;
				case 8:
					furnitureData.DeviceType = HomeDeviceType.Chair;
					break;
				default:
					break;
				}
			}
			// Subtype 9 marks an ornament, overriding the device-table type.
			if (currentItem.subType == 9) {
				furnitureData.DeviceType = HomeDeviceType.Ornament;
			}
			// Subtype 8 entries stay as data only, with no object. ChangeFengJing finds them by
			// room, and their resource becomes the window scenery.
			ItemItem currentItem1 = TableManager.GetInstance ().GetItemDataByKey (furnitureData.ItemId);
			if (currentItem1 != null &&currentItem1.subType == 8 ) {
				return;
			}
			// Spine items load asynchronously, so ItemTransform stays null until the callback
			// runs. Other items take a pooled sprite object right away.
			if (furnitureData.IsHaveSpine) {
				Util.ResourceMgr.LoadPrefab (currentItem.resource, currentItem.resource, (objs) => {
					UnityEngine.Object prefab = objs[0];
					if (prefab != null) {
						furnitureGo = UnityEngine.Object.Instantiate(prefab) as GameObject;
						AssignmentFurItem (furnitureGo, furnitureData);
					}
				});
			} else {
				furnitureGo = Util.LoadObjectPoolMgr.Pop ("Map_Transparent_Pools");
				if (furnitureGo != null) {
					SpriteRenderer spriteRender = furnitureGo.GetComponent<SpriteRenderer> ();
					Sprite sprite = _homeResManager.GetDeviceSprite (currentItem.resource);
					// Without a sprite for the resource, the popped object is left unassigned and
					// the entry gets no transform.
					if (sprite != null) {
						spriteRender.sprite = sprite;
						AssignmentFurItem (furnitureGo, furnitureData);
					}
				}
			}
		}

		/// <summary>
		/// 赋值给创建的家俱
		/// </summary>
		/// <param name="go">Go.</param>
		/// <param name="furnitureData">Furniture data.</param>
		private void AssignmentFurItem(GameObject go,FurnitureData furnitureData)
		{
			if (go != null && furnitureData != null) {
				Renderer render = go.GetComponent<Renderer> ();
				if (render == null) {
					render = go.AddComponent<Renderer> ();
				}
				// Sorting and SelfMapLayer are reset so that values from a reused pooled object do
				// not carry over.
				render.sortingLayerName = null;
				render.sortingOrder = 0;
				furnitureData.SelfMapLayer = null;
				// Walls and floors stay on the default layer with no press/release listeners;
				// NeedAddEvent can add listeners later.
				if (furnitureData.DevicePlaceType == PlaceType.Wall) {
					go.transform.SetParent (WallParent);
				} else if (furnitureData.DevicePlaceType == PlaceType.Floor) {
					go.transform.SetParent (FloorParen);
				} else {
					render.sortingLayerName = "MapTopLayer";
					if (furnitureData.DevicePlaceType == PlaceType.WallOn) {
						go.transform.SetParent (WallOnParent);
						// Sorting orders on MapTopLayer: windows 1, other on-wall items 2,
						// on-floor items keep 0, everything else 3.
						if (furnitureData.DeviceType == HomeDeviceType.Window) {
							render.sortingOrder = 1;
						} else {
							render.sortingOrder = 2;
						}
					} else if (furnitureData.DevicePlaceType == PlaceType.FloorOn) {
						go.transform.SetParent (FloorOnParent);
					}
					else {
						go.transform.SetParent (DeviceParent);
						render.sortingOrder = 3;
					}
					furnitureData.SelfMapLayer = "MapTopLayer";
					EventListener.Get (go).onDown = OnDeviceDownActive;
					EventListener.Get (go).onUp = OnDeviceUpActive;
				}
				go.SetActive (true);
				// Item 123 with counter 7 becomes "123_7". This name is the key that
				// GetDeviceByOnlyName, RemoveFurItem and the table checks use.
				go.name =  BuildOnlyName(furnitureData.ItemId);
				go.transform.localRotation = Quaternion.identity;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = new Vector3 (furnitureData.ItemX, furnitureData.ItemY, 0);
				furnitureData.ItemTransform = go.transform;
				if (furnitureData.IsHaveSpine ){
					SkeletonAnimation skeletonAnimation = go.GetComponent<SkeletonAnimation> ();
					furnitureData.SetSkeletonAnimation (skeletonAnimation);
				}
				// BeforMove is the snapshot that cancel, back and the save of dragged items
				// compare against or restore.
				furnitureData.BeforMove = go.transform.position;
				furnitureData.OnlyName = go.name;
				//reset room index value
				int roomIndex = PlayerInRoom (go.transform);
				if (furnitureData.RoomIndex != roomIndex) {
					furnitureData.RoomIndex = roomIndex;
				}
				// Every object creation also runs SavePreFur and refreshes the room masks. A
				// pending new item therefore joins FurnitureItems as soon as its object exists.
				SavePreFur ();
				ShowRoomsMask ();
				if (furnitureData.DeviceType == HomeDeviceType.Window) {
					PlaceWindow (furnitureData);
				}
			}
		}

		public void UpdateDevicesState(List<device_state_t> devicesState)
		{
			if (devicesState.Count < 1) {
				return;
			}
			if (FurnitureItems.Count < 1) {
				return;
			}
			for (int j = 0; j < FurnitureItems.Count; j++) {
				// Only Spine items with an animation component are updated. Each is matched to a
				// state by device_index == OnlyId, and the first match wins.
				if (FurnitureItems [j].IsHaveSpine && FurnitureItems [j].SkeletonAnim != null) {
					bool finishedCountBigPickedCount = false;
					bool isMaking = false;
					uint totalCount = 0;
					uint finishedCount = 0;
					for (int i = 0; i < devicesState.Count; i++) {
						if (FurnitureItems [j].OnlyId == devicesState [i].device_index) {

							// A nonzero start_making_time counts as working and plays animation
							// index 1; otherwise index 0 plays.
							if (devicesState [i].start_making_time != 0) {
								isMaking = true;
							} 
							totalCount = devicesState [i].total_count;
							finishedCount = devicesState [i].finished_count;
							// The harvest flag is set when finished_count exceeds picked_count.
							if (devicesState [i].finished_count > devicesState [i].picked_count) {
								finishedCountBigPickedCount = true;
							}
							if (isMaking) {
								FurnitureItems [j].isWork = true;
								FurnitureItems [j].ExcuteAction (FurnitureItems [j].AnimationsName [1], true);
							} else {
								FurnitureItems [j].isWork = false;
								FurnitureItems [j].ExcuteAction (FurnitureItems [j].AnimationsName [0], true);
							}
							FurnitureItems [j].JudgeIsHaveHarvest ((int)finishedCount, (int)totalCount, finishedCountBigPickedCount);
							break;
						} 
					}
				}
			}
		}

		public void UpdatePetInDevice()
		{
			if (FurnitureItems == null || FurnitureItems.Count < 0)
				return;
			for (int i = 0; i < FurnitureItems.Count; i++) {
				FurnitureItems [i].HavePetInFurniture ();
			}
		}

		/// <summary>
		/// Plays the action on the first entry with this OnlyId and attaches the effect. A 5000 ms
		/// timer, keyed "Device_&lt;OnlyId&gt;_time", removes itself and destroys the effect.
		/// </summary>
		public void UpdateFurnitureItemsActionAndEffect(uint OnlyId,string Actionstr="",uint effectid=0)
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].OnlyId == OnlyId) {
					FurnitureItems [i].ExcuteAction (Actionstr, true);
					EffectUtil.AddEffect (effectid, FurnitureItems [i].ItemTransform, (go) => {
						GameObject effect = go;
						TimerManager.Instance.SetTimeout (Util.Concat("Device_", FurnitureItems [i].OnlyId.ToString (), "_time"), 5000, (object data) => {
							TimerManager.Instance.RemoveTimer (Util.Concat("Device_", FurnitureItems [i].OnlyId.ToString (), "_time"));
							UnityEngine.Object.Destroy (effect);
						});
					}, true);
					break;
				}
			}
		}

		/// <summary>
		/// Applies to every entry with device id 5; entries with no animation names are skipped.
		/// </summary>
		public void UpdateGreenHouseState (bool iswork,bool ishave,int finishedCount,int allCount)
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if(FurnitureItems [i].AnimationsName == null)
					continue;
				if (FurnitureItems [i].DeviceId == 5) {
					FurnitureItems [i].isWork = iswork;
					if (iswork) {
						FurnitureItems [i].ExcuteAction (FurnitureItems [i].AnimationsName [1], true);
					} else {
						FurnitureItems [i].ExcuteAction (FurnitureItems [i].AnimationsName [0], true);
					}
					FurnitureItems [i].JudgeIsHaveHarvest(finishedCount, allCount, ishave);
				}
			}
		}

		public void NeedAddEvent()
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				Transform itemTra = FurnitureItems [i].ItemTransform;
				// Adds listeners to any item transform without an EventListener, including the
				// wall and floor objects that AssignmentFurItem leaves without one.
				if (itemTra != null && itemTra.GetComponent<EventListener> () == null) {
					EventListener.Get (itemTra.gameObject).onDown = OnDeviceDownActive;
					EventListener.Get (itemTra.gameObject).onUp = OnDeviceUpActive;
				} 
			}
		}
		/// <summary>
		/// Removes the fur item.
		/// </summary>
		/// <param name="furItem">Fur item.</param>
		public void RemoveFurItem(FurnitureData furItem)
		{
			// Removes only the first entry whose OnlyName matches and destroys its object through
			// RemoveItemTrans.
			int length = FurnitureItems.Count;
			if (length > 0) {
				for (int i = 0; i < length; i++) {
					if (FurnitureItems [i].OnlyName == furItem.OnlyName) {
						FurnitureItems [i].RemoveItemTrans ();
						FurnitureItems.RemoveAt (i);
						break;
					}
				}
			}
		}

		/// <summary>
		/// Removes all fur item.
		/// </summary>
		public void RemoveAllFurItem()
		{
			int length = FurnitureItems.Count;
			if (length > 0) {
				for (int i = 0; i < length; i++) {
					FurnitureItems [i].RemoveItemTrans ();
				}
				FurnitureItems.Clear ();
			}
		}

		/// <summary>
		/// Builds the name of the only.
		/// </summary>
		/// <returns>The only name.</returns>
		/// <param name="id">Identifier.</param>
		private string BuildOnlyName(uint id)
		{
			string name = Util.Concat(id.ToString() ,"_" , _nameNum.ToString()) ;
			_nameNum++;
			return name;
		}

		/// <summary>
		/// 将预览中的家俱存储一份到上一步预览的物件中
		/// </summary>
		private void SavePreFur()
		{
			// Runs on each object creation while a new item is pending. The item joins
			// FurnitureItems, is checked and snapped (onto a table if one overlaps), and becomes
			// WillDragFur so that it can be dragged further.
			if (PrecreationFur != null) {
				FurnitureItems.Add (PrecreationFur);
				PreinstallPlace (PrecreationFur);
				if (willPlaceOnTable != null) {
					if (PrecreationFur.DeviceType == HomeDeviceType.Ornament || PrecreationFur.DeviceType == HomeDeviceType.Chair) {
						PlaceDeviceOnTable (PrecreationFur, willPlaceOnTable);
					}
				} else {
					PlaceDevice (PrecreationFur);
				}
				if (PrecreationFur.ItemTransform != null) {
					var colorA = new Color (0.3f, 0.3f, 0.3f, 1);
					var colorB = PrecreationFur.ItemTransform.GetComponent<Renderer> ().material.color;
					TweenUtil.BlinkColor (PrecreationFur.ItemTransform.gameObject, 0, 1, colorA, colorB, null);
					WillDragFur = PrecreationFur;
					WillDragFur.SetBeforPoint ();
				}
			}
		}
		/// <summary>
		/// 通过唯一名称拿到物件对象
		/// </summary>
		/// <returns>The device by only name.</returns>
		/// <param name="name">Name.</param>
		private FurnitureData GetDeviceByOnlyName(string name)
		{
			// Linear search on the unique object name; returns null if no entry matches.
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if(FurnitureItems[i].OnlyName == name)
				{
					return FurnitureItems [i];
				}
			}
			return null;
		}

		/// <summary>
		/// 通过唯一id找到家俱在列表的位置
		/// </summary>
		/// <returns>The device index by only identifier.</returns>
		/// <param name="onlyId">Only identifier.</param>
		private int GetDeviceIndexByOnlyId(uint onlyId)
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].OnlyId == onlyId) {
					return i;
				}
			}
			return -1;
		}

		/// <summary>
		/// 通过唯一名称找到家俱在列表的位置
		/// </summary>
		/// <returns>The device index by only name.</returns>
		/// <param name="onlyName">Only name.</param>
		private int GetDeviceIndexByOnlyName(string onlyName)
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].OnlyName == onlyName) {
					return i;
				}
			}
			return -1;
		}

		public int GetDeviceCountInHomeById(uint itemId)
		{
			int count = 0;
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].ItemId == itemId) {
					count++;
				}
			}
			return count;
		}


		/// <summary>
		/// Judges the room where could step on.
		/// </summary>
		public bool IsWalkable(Vector2 point)
		{
			// While walking to a chair, every point counts as walkable so that the path can reach
			// the seat.
			if (_operationChair == OperationChair.Click) {
				return true;
			}
			// Only unlocked rooms count, tested against their walkable bands.
			for (int i = 0; i < Rooms.Count; i++) {
				if (Rooms [i].IsUnlock) {
					if (point.x >= Rooms [i].RoomCanWalkStartPoint.x && point.x <= Rooms [i].RoomCanWalkEndPoint.x && point.y >= Rooms [i].RoomCanWalkStartPoint.y && point.y <= Rooms [i].RoomCanWalkEndPoint.y) {
						return true;
					} 
				}
			}
			return false;
		}

		/// <summary>
		/// 判断点击的是地板还是椅子
		/// </summary>
		/// <returns><c>true</c> if this instance is click ground; otherwise, <c>false</c>.</returns>
		/// <param name="go">Go.</param>
		public bool JudgeClickGround(GameObject go)
		{
			if (go != null) {
				FurnitureData device = GetDeviceByOnlyName (go.name);
				if (device != null) {	
					// Floor and on-floor objects act as ground: the hero walks to the tapped
					// point. A seated hero stands first.
					if (device.DevicePlaceType == PlaceType.Floor || device.DevicePlaceType == PlaceType.FloorOn) {
						if (_operationChair == OperationChair.StateInChair) {
							if (Util.PlayerMgr.Hero != null) {
								Util.PlayerMgr.Hero.Action.ExecuteAction ("standing", false, (a, b) => {
									_operationChair = OperationChair.None;
									Util.PlayerMgr.Hero.Position = new Vector2 (Util.PlayerMgr.Hero.Position.x, Util.PlayerMgr.Hero.Position.y -0.5f);
									// The tap position is read when the stand animation ends, not
									// when the tap happened.
									Vector2 targetPos =  (Vector2)(Camera.main.ScreenToWorldPoint(Input.mousePosition));
									Util.PlayerMgr.SearchRoad (SearchPathClickType.Ground, targetPos);
									Util.PirateComeMgr.PirateSpinesClick(targetPos);
								});
							}
						} else {
							_operationChair = OperationChair.None;
							Vector2 targetPos = (Vector2)(Camera.main.ScreenToWorldPoint (Input.mousePosition));
							Util.PlayerMgr.SearchRoad (SearchPathClickType.Ground, targetPos);
							Util.PirateComeMgr.PirateSpinesClick(targetPos);
						}
						return true;
					} else if (device.DeviceType == HomeDeviceType.Chair) {
						if (device.ItemTransform != null) {
							_operationChair = OperationChair.Click;
							Vector3 tempV3 = new Vector3 (device.ItemTransform.position.x + 0.23f, device.ItemTransform.position.y - 0.33f, 0);
							Util.PlayerMgr.SearchRoad (SearchPathClickType.Ground, (Vector2)tempV3);
							if (Util.PlayerMgr.Hero != null) {
								Util.PlayerMgr.Hero.RegisterWalkEndCallback ((Vector2)tempV3, (obj) => {
									Util.PlayerMgr.Hero.Move.ChangeDirection (ConstDefine.PlayerConst.Direction.right);
									Util.PlayerMgr.Hero.Action.ExecuteAction ("sitDown", false, (a, b) => {
										Util.PlayerMgr.Hero.Action.ExecuteAction ("sitDownAwait", true);
										_operationChair = OperationChair.StateInChair;
									});
								});
							} 
						} 
						return true;
					}
				} 
			} 
			return false;
		}

		/// <summary>
		/// Clicks the in room.
		/// </summary>
		/// <returns>The in room.</returns>
		/// <param name="targetPos">Target position.</param>
		public int ClickInRoom(Vector2 targetPos)
		{
			// Every room is tested and the last match wins. Points in the gaps between rectangles
			// return −1.
			int index = -1;
			for (int i = 0; i < Rooms.Count; i++) {
				if (targetPos.x >= Rooms [i].RoomStartPoint.x && targetPos.x <= Rooms [i].RoomEndPoint.x && targetPos.y >= Rooms [i].RoomStartPoint.y && targetPos.y <= Rooms [i].RoomEndPoint.y) {
					index = Rooms [i].RoomIndex;
				}
			}
			return index;
		}

		/// <summary>
		/// Players the in room.
		/// </summary>
		/// <returns>The in room.</returns>
		/// <param name="player">Player.</param>
		public int PlayerInRoom(Transform player)
		{
			// A null transform returns 0, not −1, so callers see room 0.
			if (player == null) {
				return 0;
			}
			int index = -1;
			for (int i = 0; i < Rooms.Count; i++) {
				if (player.transform.position.x >= Rooms [i].RoomStartPoint.x) {
					if (player.transform.position.x <= Rooms [i].RoomEndPoint.x) {
						if (player.transform.position.y >= Rooms [i].RoomStartPoint.y) {
							if (player.transform.position.y <= Rooms [i].RoomEndPoint.y) {
								index = Rooms [i].RoomIndex;
							}
						}
					}
				}
			}
			return index;
		}
		/// <summary>
		/// 判断物件是否重叠，是否能够放置
		/// </summary>
		public bool PreinstallPlace(FurnitureData deviceItem)
		{
			bool result = false;
			willPlaceOnTable = null;
			if (deviceItem == null || deviceItem.ItemTransform == null) {
				
				return result;
			} 
			Renderer renderer = deviceItem.ItemTransform.GetComponent<Renderer> ();
			if (renderer == null)
				return result;
			int roomIndex = PlayerInRoom (deviceItem.ItemTransform);
			if (roomIndex != -1) {
				Renderer render = renderer.GetComponent<Renderer> ();
				float width = render.bounds.size.x;
				float height = render.bounds.size.y;
				// Half sizes of the renderer bounds. deviUp is the lower edge (y − h/2) and
				// deviDown the upper edge, despite the names.
				float twiceWidth = width / 2;
				float twiceHeight = height / 2;
				float deviLeft = deviceItem.ItemTransform.position.x - twiceWidth;
				float deviRight = deviceItem.ItemTransform.position.x + twiceWidth;
				float deviUp = deviceItem.ItemTransform.position.y - twiceHeight;
				float deviDown = deviceItem.ItemTransform.position.y + twiceHeight;
				// Vertical limits are the room's bottom and top. An on-wall item's lower edge must
				// stay at least 1.5 above the bottom, and an on-floor item's upper edge at least
				// 3.8 below the top. Windows are exempt from both.
				float roomDeviUp = Rooms [roomIndex].RoomStartPoint.y;
				float roomDeviDown = Rooms [roomIndex].RoomEndPoint.y;
				if (deviceItem.DeviceType != HomeDeviceType.Window) {
					if (deviceItem.DevicePlaceType == PlaceType.WallOn) {
						roomDeviUp = roomDeviUp + 1.5f;
					}
					if (deviceItem.DevicePlaceType == PlaceType.FloorOn) {
						roomDeviDown = roomDeviDown - 3.8f;
					}
				}
				// Leaving the room rectangle, or being in a locked room, tints the object red and
				// fails.
				if (deviLeft < Rooms [roomIndex].RoomStartPoint.x 
					|| deviRight > Rooms [roomIndex].RoomEndPoint.x 
					|| deviUp < roomDeviUp 
					|| deviDown > roomDeviDown
					|| !Rooms [roomIndex].IsUnlock) {
					renderer.material.color = new Color (1, 0, 0, 0.5f);
					deviceItem.isCanPlace = false;
					result = false;
				} else {
					// With no other furniture, placement succeeds at once and the lift check is
					// skipped.
					int length = FurnitureItems.Count;
					if (length > 0) {
						bool isPlace = true;
						for (int i = 0; i < length; i++) {
							// Only entries with the same place type, in the same room, with a
							// nonzero device id and a different object name are compared.
							if (FurnitureItems [i].DevicePlaceType != deviceItem.DevicePlaceType) {
								continue;
							}
							if (FurnitureItems [i].RoomIndex != roomIndex) {
								continue;
							}
							if (FurnitureItems [i].DeviceId == 0) {
								continue;
							}
							Transform currTra = FurnitureItems [i].ItemTransform;
							if (currTra != null && currTra.name != deviceItem.ItemTransform.name) {
								Renderer renderer1 = currTra.GetComponent<Renderer> ();
								float width1 = renderer1.bounds.size.x;
								float height1 = renderer1.bounds.size.y;
								float twiceWidth1 = width1 / 2;
								float twiceHeight1 = height1 / 2;
								float currLeft = currTra.position.x - twiceWidth1;
								float currRight = currTra.position.x + twiceWidth1;
								float currUp = currTra.position.y - twiceHeight1;
								float currDown = currTra.position.y + twiceHeight1;
								// Horizontal overlap: an edge inside the other's span,
								// containment, or the centre inside. An object at x 2 and width 2
								// (1–3) overlaps one at 3.5 and width 1 (3–4), because edge 3 lies
								// in 3–4.
								if ((deviLeft >= currLeft && deviLeft <= currRight) || (deviRight >= currLeft && deviRight <= currRight) || (deviLeft >= currLeft && deviRight <= currRight) || (deviLeft < currLeft && deviRight > currRight) || (deviceItem.ItemTransform.position.x >= currLeft && deviceItem.ItemTransform.position.x <= currRight) ) {
									// A chair or ornament over a table (or device 60) assigns
									// IsCanPlaceonTable's result to isPlace, which also records
									// willPlaceOnTable.
									if (deviceItem.DeviceType == HomeDeviceType.Chair || deviceItem.DeviceType == HomeDeviceType.Ornament) {
										if (FurnitureItems [i].DeviceType == HomeDeviceType.Table || FurnitureItems[i].DeviceId == 60u) {
											isPlace = IsCanPlaceonTable (deviceItem, FurnitureItems [i]);
											continue;
										}
									} 
									// A table (or device 60) may overlap another object only when
									// that object sits in one of the table's slots.
									if (deviceItem.DeviceType == HomeDeviceType.Table || deviceItem.DeviceId == 60u) {
										bool canPlace = JudgeIsOnTable (deviceItem, FurnitureItems [i]);						
										if (canPlace) {
											continue;
										} else {
											isPlace = false;	
										}
									} else if (deviceItem.DevicePlaceType == PlaceType.WallOn || (deviceItem.DevicePlaceType == PlaceType.FloorOn && deviceItem.DeviceType != HomeDeviceType.Window)) {
										if ((deviUp >= currUp && deviUp <= currDown) || (deviDown >= currUp && deviDown <= currDown) || (deviUp >= currUp && deviDown <= currDown) || (deviUp < currUp && deviDown > currDown) || (deviceItem.ItemTransform.position.y >= currUp && deviceItem.ItemTransform.position.y <= currDown)) {
											isPlace = false;	
										}
									} else {
										// For any other place type, horizontal overlap alone
										// blocks placement.
										isPlace = false;	
									}
								}
							}
						}

						// Wall-top items skip the lift check. Otherwise the first lift that
						// overlaps horizontally decides, and on-wall items are blocked only by
						// vertical overlap with it.
						if (deviceItem.DevicePlaceType != PlaceType.WallTop) {
							for (int i = 0; i < RoomLifts.Count; i++) {
								Renderer renderer1 = RoomLifts [i].GetComponent<Renderer> ();
								float width1 = renderer1.bounds.size.x;
								float height1 = renderer1.bounds.size.y;
								float twiceWidth1 = width1 / 2;
								float twiceHeight1 = height1 / 2;
								float currLeft = RoomLifts [i].transform.position.x - twiceWidth1;
								float currRight = RoomLifts [i].transform.position.x + twiceWidth1;
								float currUp = RoomLifts [i].transform.position.y - twiceHeight1;
								float currDown = RoomLifts [i].transform.position.y + twiceHeight1;
								//if x value is in danger range
								if ((deviLeft >= currLeft && deviLeft <= currRight) || (deviRight >= currLeft && deviRight <= currRight) || (deviLeft >= currLeft && deviRight <= currRight) || (deviLeft < currLeft && deviRight > currRight) || (deviceItem.ItemTransform.position.x >= currLeft && deviceItem.ItemTransform.position.x <= currRight)) {
									if (deviceItem.DevicePlaceType == PlaceType.WallOn) {
										if ((deviUp >= currUp && deviUp <= currDown) || (deviDown >= currUp && deviDown <= currDown) || (deviUp >= currUp && deviDown <= currDown) || (deviUp < currUp && deviDown > currDown) || (deviceItem.ItemTransform.position.y >= currUp && deviceItem.ItemTransform.position.y <= currDown)) {
											isPlace = false;
										}
									} else {
										isPlace = false;
									}
									break;
								} 
							}
						}
						// Valid results are tinted translucent white and invalid ones translucent
						// red; the tint stays until a colour reset.
						deviceItem.isCanPlace = isPlace;
						result = isPlace;
						if (isPlace) {
							renderer.material.color = new Color (1, 1, 1, 0.5f);
						} else {
							renderer.material.color = new Color (1, 0, 0, 0.5f);
						}
					} else {
						deviceItem.isCanPlace = true;
						result = true;
						renderer.material.color = new Color (1,1,1, 0.5f);
					}
				}
			} else {
				renderer.material.color = new Color (1, 0, 0, 0.5f);
				deviceItem.isCanPlace = false;
				result = false;
			}
			return result;
		}

		private void PlaceDevice(FurnitureData deviceData)
		{
			if (deviceData == null) {
				return;
			}
			if (deviceData.ItemTransform == null) {
				return;
			}
			int roomIndex = PlayerInRoom (deviceData.ItemTransform);
			if (roomIndex != -1) {
				float deviation = 0;
				DeviceItem deviceItem = TableManager.GetInstance ().GetDeviceDataByKey (deviceData.DeviceId);
				if (deviceItem != null) {
					// The vertical offset comes from the device table, and 0 or an unparsable
					// value falls back to −1.15. Room 5 (floor 1) then snaps to −1.15 + 6.6 =
					// 5.45.
					deviation = StringUtil.StringToFloat (deviceItem.deviation);
				}
				if (deviation == 0) {
					deviation = -1.15f;
				}
				float deviPlace = deviation + (roomIndex / 3) * 6.6f ;

				// The three listed item ids follow the non-window rules; every other window always
				// snaps to the offset line.
				if ((deviceData.DeviceType != HomeDeviceType.Window) || (deviceData.ItemId == 40242) || (deviceData.ItemId == 40229)|| (deviceData.ItemId == 40257)) {
					if (deviceData.DevicePlaceType == PlaceType.WallTop) {
						// Wall-top items snap to 2.7 above the floor base, the room's top edge.
						deviPlace = 2.7f + (roomIndex / 3) * 6.6f;
					}
					//if device place type == wallon change y value,it depend on user drap
					if (deviceData.DevicePlaceType == PlaceType.WallOn || deviceData.DevicePlaceType == PlaceType.FloorOn) {
						// On-wall and on-floor items keep the y the user dragged them to.
						deviPlace = deviceData.ItemTransform.position.y;
					}
				}
				// Only y is snapped; x stays, and both are copied into ItemX/ItemY with the room
				// index.
				deviceData.ItemTransform.position = new Vector3 (deviceData.ItemTransform.position.x, deviPlace, deviceData.ItemTransform.position.z);
				deviceData.RoomIndex = roomIndex;
				deviceData.ItemX = deviceData.ItemTransform.position.x;
				deviceData.ItemY = deviceData.ItemTransform.position.y;
			}
		}

		public void PreCreatFur(DeviceItem deviceItem)
		{
			// CreatFurItem leads on through AssignmentFurItem to SavePreFur, which adds this entry
			// to FurnitureItems; for Spine items that happens only after the async load.
			PrecreationFur = CreatFurnitureData (deviceItem);
			CreatFurItem (PrecreationFur);
		}

		private FurnitureData CreatFurnitureData(DeviceItem deviceItem)
		{
			FurnitureData preData = new FurnitureData ();
			preData.DeviceId = deviceItem.id;
			// An animation value of "0" means the item has no Spine animation.
			if (deviceItem.animation != "0") {
				preData.IsHaveSpine = true;
			}
			// New items start at the MapCamera position, so that object must be active.
			Vector3 startPoint = GameObject.Find("MapCamera").transform.position ;
			preData.ItemId = deviceItem.itemid;
			preData.ItemX = startPoint.x;
			preData.ItemY = startPoint.y;
			preData.isWork = false; 
			return preData;
		}
		/// <summary>
		/// 重置FitmentsList
		/// </summary>
		public void ReductionFitmentsList()
		{
			// Every object goes back to BeforMove and its own sorting layer, and its room is
			// recomputed; table slot children are then re-centred.
			for (int i = 0; i < FurnitureItems.Count; i++) {

				if (FurnitureItems [i].ItemTransform != null) {
					FurnitureItems [i].ItemTransform.position = FurnitureItems [i].BeforMove;
					FurnitureItems [i].RoomIndex = PlayerInRoom (FurnitureItems [i].ItemTransform);
					Renderer renderer = FurnitureItems [i].ItemTransform.GetComponent<Renderer> ();
					if (renderer != null) {
						renderer.sortingLayerName = FurnitureItems [i].SelfMapLayer;
					}
				}
			}
			ChongZhiTabelPos ();
		}

		/// <summary>
		/// 计算走向目标点的路径，跨楼层时经过电梯
		/// </summary>
		/// <param name="targetPoint">Target point.</param>
		public void MoveJudge(Vector2 targetPoint)
		{
			if (IsAtLift) {
				return;
			}
			int targetRoomIndex = ClickInRoom (targetPoint);
			// Outside any room the index is −1, and C# integer division gives −1 / 3 = 0, so such
			// points count as floor 0.
			int playerRoomIndex = PlayerInRoom (Util.PlayerMgr.Hero.Transform);
			lift1Index = playerRoomIndex / 3;
			lift2Index = targetRoomIndex / 3;
			targetPoints.Clear ();
			// Different floors get five waypoints; the same floor gets only the target, which
			// CurrentTargetPoint ignores because it needs more than one point.
			if (lift1Index != lift2Index) {
				// From floor 0 to floor 2 with target y 14: door (−4, −1.65), inside (−4, −1.15),
				// exit (−4, 12.05), leave (−4, 14), then the target.
				Vector2 liftDoorPoint = new Vector2 (roomLiftX, RoomLifts [lift1Index].transform.position.y);
				targetPoints.Add (liftDoorPoint);
				Vector2 liftInPoint = new Vector2 (roomLiftX, RoomLifts [lift1Index].transform.position.y + 0.5f);
				targetPoints.Add (liftInPoint);
				Vector2 liftOutPoint = new Vector2 (roomLiftX, RoomLifts [lift2Index].transform.position.y + 0.5f);
				targetPoints.Add (liftOutPoint);
				Vector2 liftLeavePoint = new Vector2 (roomLiftX, targetPoint.y);
				targetPoints.Add (liftLeavePoint);
				state1 = RoomLifts [lift1Index].AnimationState;
				state2 = RoomLifts [lift2Index].AnimationState;
			}
			targetPoints.Add (targetPoint);
			stepNum = 0;
			// Walking starts toward the first waypoint; later steps are driven by
			// CurrentTargetPoint and the lift animation callbacks.
			currentPoint = targetPoints [stepNum];
			Util.PlayerMgr.WalkInHome (currentPoint);
		}

		/// <summary>
		/// 到达当前目标点后播放电梯动画
		/// </summary>
		private void CurrentTargetPoint()
		{
			if (targetPoints.Count <= 1) {
				return;
			}
			float gapX = Math.Abs (currentPoint.x - Util.PlayerMgr.Hero.Position.x);
			float gapY = Math.Abs (currentPoint.y - Util.PlayerMgr.Hero.Position.y);
			// Arrival means within 0.1 on both axes. Each case only starts a lift animation and
			// hooks a handler; the handlers advance stepNum.
			if (gapX < 0.1f && gapY < 0.1f) {
				switch (stepNum) {
				// At the first lift door: mark the trip, open the door in the direction of travel,
				// and wait for its "open" event.
				case 0:
					IsAtLift = true;
					if (lift2Index > lift1Index) {
						RoomLifts [lift1Index].SetAnimation ("Elevator_up_open", false);
					} else {
						RoomLifts [lift1Index].SetAnimation ("Elevator_down_open", false);
					}
					state1.Event += ActionEvent;
					break;
				// Inside the first lift: close its door; the "close" event hides the hero.
				case 1:
					if (lift2Index > lift1Index) {
						RoomLifts [lift1Index].SetAnimation ("Elevator_up_close", false);
					} else {
						RoomLifts [lift1Index].SetAnimation ("Elevator_down_close", false);
					}
					state1.Event += ActionEvent;
					break;
				// The hidden hero is still at the inside point. The travel animation loops until a
				// completion moves the hero to the exit point.
				case 2:
					if (lift2Index > lift1Index) {
						RoomLifts [lift1Index].SetAnimation ("Elevator_up", true);
					} else {
						RoomLifts [lift1Index].SetAnimation ("Elevator_down", true);
					}
					state1.Complete += ActionComplete;
					break;
				// At the exit point: the first lift idles and the target lift opens; the "open"
				// event shows the hero and walks out.
				case 3:
					RoomLifts [lift1Index].AnimationName = "Elevator_await";
					RoomLifts [lift1Index].loop = true;
					if (lift2Index > lift1Index) {
						RoomLifts [lift2Index].SetAnimation ("Elevator_up_open", false);
					} else {
						RoomLifts [lift2Index].SetAnimation ("Elevator_down_open", false);
					}
					state2.Event += ActionEvent;
					break;
				// At the leave point: the target lift closes and the hero walks on to the final
				// target.
				case 4:
					if (lift2Index > lift1Index) {
						RoomLifts [lift2Index].SetAnimation ("Elevator_up_close", false);
					} else {
						RoomLifts [lift2Index].SetAnimation ("Elevator_down_close", false);
					}
					currentPoint = targetPoints [stepNum];
					Util.PlayerMgr.WalkInHome (currentPoint);
					state2.Event += ActionEvent;
					break;
				}
			}
			// After the last "close" sets stepNum to 5, the list's length, the trip resets and new
			// moves are accepted.
			if (stepNum >= targetPoints.Count) {
				stepNum = 0;
				targetPoints.Clear ();
				currentPoint = Vector2.zero;
				IsAtLift = false;
			}
		}

		/// <summary>
		/// 电梯开门关门事件
		/// </summary>
		/// <param name="trackEntry">Track entry.</param>
		/// <param name="anievent">Animation event.</param>
		private void ActionEvent(TrackEntry trackEntry, Spine.Event anievent)
		{
			// "open" at step 0 walks the hero inside the lift. At step 3 it shows the hero, faces
			// the final target's x and walks to the leave point.
			if (anievent.data.name == "open") {
				if (stepNum == 0) {
					stepNum++;
					currentPoint = targetPoints [stepNum];
					Util.PlayerMgr.WalkInHome (currentPoint);
				}
				if (stepNum == 3) {
					Util.PlayerMgr.Hero.Show ();
					Util.PlayerMgr.Hero.Move.ChangeDirection (targetPoints [targetPoints.Count - 1].x);
					currentPoint = targetPoints [stepNum];
					Util.PlayerMgr.WalkInHome (currentPoint);
					stepNum++;
				}
				Util.AudioMgr.PlayAudioById (3001);
			}
			// "close" at step 1 hides the hero inside the lift. At step 4 it sets the target lift
			// to idle and ends the sequence.
			if (anievent.data.name == "close") {
				if (stepNum == 1) {
					stepNum++;
					Util.PlayerMgr.Hero.Hide ();
				}
				if (stepNum == 4) {
					RoomLifts [lift2Index].SetAnimation ("Elevator_await", true);
					stepNum++;
				}
				Util.AudioMgr.PlayAudioById (3001);
			}
			// Unhooks from both states after any event, so each subscription handles one event.
			state1.Event -= ActionEvent;
			state2.Event -= ActionEvent;
		}

		/// <summary>
		/// 电梯运行结束
		/// </summary>
		/// <param name="trackEntry">Track entry.</param>
		private void ActionComplete(TrackEntry trackEntry)
		{
			// When a travel loop completes at step 2, the hero is placed at the exit point and
			// step 3 begins.
			if (trackEntry.animation.Name == "Elevator_up" || trackEntry.animation.Name == "Elevator_down") {
				if (stepNum == 2) {
					currentPoint = targetPoints [stepNum];
					Util.PlayerMgr.Hero.Position = currentPoint;
					stepNum++;
				}
			}
			state1.Complete -= ActionComplete;
		}

		/// <summary>
		/// 预览的物件确认通过
		/// </summary>
		public bool PreviewPanelConfirmClick()
		{
			// A pending new item or dragged item in an invalid spot blocks the confirm.
			if ((PrecreationFur != null && (!PrecreationFur.isCanPlace)) || (WillDragFur != null && (!WillDragFur.isCanPlace))) {
				Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2373u));
				return false;
			}
			PreviewPanelClickEnd ();
			if (PrecreationFur != null) {
				//创建新的物件，确认时候往服务器上传递
				int currAvaliableIndex = -1;
				// Device ids 4, 6 and 7 take the first available package slot among three item
				// ids, in order; other devices use their own item id. The slot index becomes the
				// new OnlyId.
				if (PrecreationFur.DeviceId == 4 || PrecreationFur.DeviceId == 6 || PrecreationFur.DeviceId == 7) {
					currAvaliableIndex = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (40023u);
					if (currAvaliableIndex == -1) {
						currAvaliableIndex = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (40006u);
						if (currAvaliableIndex == -1) {
							currAvaliableIndex = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (40003u);
						}
					}
				} else {
					currAvaliableIndex = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (PrecreationFur.ItemId);
				}
				if (currAvaliableIndex != -1) {
					SaveNewFitmentData ((uint)currAvaliableIndex);
				} else {
					Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2374u));
				}

			} else if (WillDragFur != null) {
				//拖拽家俱确认，保存新的预览之前的信息
				SaveDrapFitments ();
			} else {
				//编辑状态确认修改
				ChangeDevice (2);
			}
			WillChangeuitemId = 0;
			IsCanDrap = false;
			return true;
		}

		/// <summary>
		/// 预览的物件返回
		/// </summary>
		public void PreviewPanelBackClick()
		{
			// Ignored while a drag is in progress.
			if (HomeOperationM.isNowDrapIng) {
				return;
			}
			PreviewPanelClickEnd ();
			// A pending new item is discarded locally; nothing is sent.
			if (PrecreationFur != null) {
				RemoveFurItem (PrecreationFur);
				PrecreationFur = null;
				if (WillDragFur != null) {
					WillDragFur = null;
				}
			}else if (WillDragFur != null) {
				//保存的家具的数据直接删除
				bool can = true;
				// A working device, or a table holding a chair or ornament, cannot be put away.
				if (WillDragFur.isWork) {
					can = false;
					Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2375u));
				}
				if (WillDragFur.DeviceType == HomeDeviceType.Table || WillDragFur.DeviceId == 60u) {
					bool canPlace = JudgeIsOnTable (WillDragFur);
					if (canPlace) {
						can = false;
						Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2376u));
					}
				}
				if (can) {
					// is_off = true asks the server to store the entry; it is removed locally only
					// when the message is sent.
					cs_home_fitment_change proto = new cs_home_fitment_change ();
					fitment_chg_t protot = new fitment_chg_t ();
					protot.index = WillDragFur.OnlyId;
					protot.x = WillDragFur.ItemX ;
					protot.y = WillDragFur.ItemY ;
					protot.room_no = (uint)WillDragFur.RoomIndex;
					protot.is_off = true;
					proto.fitment_chg.Add (protot);
					Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_home_fitment_change> (proto);
					RemoveFurItem (WillDragFur);
				}
				WillDragFur = null;

			}
			// All remaining objects go back to their BeforMove positions.
			ReductionFitmentsList ();
			WillChangeuitemId = 0;
			IsCanDrap = false;
		}
		/// <summary>
		/// 预览物件取消通过
		/// </summary>
		public void PreviewPanelCancelClick()
		{
			if (HomeOperationM.isNowDrapIng) {
				return;
			}
			// Cancel discards a pending new item, drops the drag, restores any replaced wall,
			// floor or window scenery, and restores positions.
			PreviewPanelClickEnd ();
			if (PrecreationFur != null) {
				RemoveFurItem (PrecreationFur);
				PrecreationFur = null;
			}
			if (WillDragFur != null) {
				WillDragFur = null;
			}
			if (willChangeFur != null || willChangeWindow != null) {
				ChangeDevice (1);
			}
			if (willPlaceOnTable != null) {
				willPlaceOnTable = null;
			}
			ReductionFitmentsList ();
			WillChangeuitemId = 0;
			IsCanDrap = false;
		}

		/// <summary>
		/// 预览方法结束需要做的事情
		/// </summary>
		private void PreviewPanelClickEnd()
		{
			TweenUtil.KillAll ();
			ReductionObjColor ();
		}

		/// <summary>
		/// 保存家具装修更新
		/// </summary>
		private void SaveDrapFitments()
		{
			// One message lists every object whose position differs from BeforMove. BeforMove is
			// updated so that a later cancel restores the new spot.
			cs_home_fitment_change proto = new cs_home_fitment_change ();
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].ItemTransform != null) {
					if (FurnitureItems [i].ItemTransform.position.x == FurnitureItems [i].BeforMove.x && FurnitureItems [i].ItemTransform.position.y == FurnitureItems [i].BeforMove.y) {
						continue;
					}
					Renderer renderer = FurnitureItems [i].ItemTransform.GetComponent<Renderer> ();
					if (renderer != null) {
						renderer.sortingLayerName = FurnitureItems [i].SelfMapLayer;
					}
					FurnitureItems [i].BeforMove = FurnitureItems [i].ItemTransform.position;
					FurnitureItems [i].ItemX = FurnitureItems [i].ItemTransform.position.x ;
					FurnitureItems [i].ItemY = FurnitureItems [i].ItemTransform.position.y ;
					fitment_chg_t protot = new fitment_chg_t ();
					protot.index = FurnitureItems [i].OnlyId;
					protot.device_id = FurnitureItems [i].DeviceId;
					protot.x = FurnitureItems [i].ItemX ;
					protot.y = FurnitureItems [i].ItemY ;
					protot.room_no = (uint)FurnitureItems [i].RoomIndex;
					proto.fitment_chg.Add (protot);
				}
			} 
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_home_fitment_change> (proto);				
			ShowRoomsMask ();
			if (WillDragFur != null) {
				WillDragFur = null;
			}
			if (willPlaceOnTable != null) {
				willPlaceOnTable = null;
			}
		}

		/// <summary>
		///确认新家具的装修
		/// </summary>
		/// <param name="newOnlyId">New only identifier.</param>
		private void SaveNewFitmentData(uint newOnlyId)
		{
			if (PrecreationFur == null || PrecreationFur.ItemTransform == null) {
				return;
			}
			PrecreationFur.OnlyId = newOnlyId;

			// SavePreFur already added the entry, so it is found by object name.
			int index = GetDeviceIndexByOnlyName (PrecreationFur.OnlyName);
			if (index != -1) {
				FurnitureItems [index] = PrecreationFur;
				FurnitureItems [index].BeforMove = PrecreationFur.ItemTransform.position;
			}
			Utils.Util.MakeNewobjResult (PrecreationFur.ItemTransform.gameObject, Color.white, 0.5f);
			cs_home_fitment_change proto = new cs_home_fitment_change ();
			fitment_chg_t protot = new fitment_chg_t ();
			protot.index = PrecreationFur.OnlyId;
			protot.device_id = PrecreationFur.DeviceId;
			protot.x = PrecreationFur.ItemX;
			protot.y = PrecreationFur.ItemY;
			protot.room_no = (uint)PrecreationFur.RoomIndex;
			proto.fitment_chg.Add (protot);
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_home_fitment_change> (proto);
			ShowRoomsMask ();
			PrecreationFur = null;
			if (WillDragFur != null) {
				WillDragFur = null;
			}
		}

		/// <summary>
		/// 修改家具的id值
		/// </summary>
		/// <param name="oldOnlyId">Old only identifier.</param>
		/// <param name="newOnlyId">New only identifier.</param>
		private void ChangeNewFitment(uint oldOnlyId,uint newOnlyId)
		{
			// Sends two changes: the old id with is_off set, then the entry under its new id with
			// position and room.
			if (willChangeFur == null) {
				return;
			}
			cs_home_fitment_change proto = new cs_home_fitment_change ();
			fitment_chg_t protooldid = new fitment_chg_t ();
			protooldid.index = oldOnlyId;
			protooldid.is_off = true;
			proto.fitment_chg.Add (protooldid);
			willChangeFur.OnlyId = newOnlyId;
			int index = GetDeviceIndexByOnlyId (willChangeFur.OnlyId);
			if (index != -1) {
				FurnitureItems [index] = willChangeFur;
			}
			if (willChangeFur.ItemTransform != null) {
				Renderer renderer = willChangeFur.ItemTransform.GetComponent<Renderer> ();
				if (renderer != null) {
					renderer.material.color = Color.white;
					renderer.sortingLayerName = willChangeFur.SelfMapLayer;
				}
			}

			fitment_chg_t protot = new fitment_chg_t ();
			protot.index = willChangeFur.OnlyId;
			protot.device_id = willChangeFur.DeviceId;
			protot.x = willChangeFur.ItemX ;
			protot.y = willChangeFur.ItemY ;
			protot.room_no = (uint)willChangeFur.RoomIndex;
			proto.fitment_chg.Add (protot);
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_home_fitment_change> (proto);

			willChangeFur = null;
		}

		private void ChangeNewWindow(uint newOnlyId)
		{
			if (willChangeWindow == null) {
				return;
			}
			// The room's subtype 8 entry is what gets replaced; the window object itself keeps its
			// id.
			FurnitureData wall = ChangeFengJing (willChangeWindow.RoomIndex);
			if (wall == null) {
				return;
			}
			cs_home_fitment_change proto = new cs_home_fitment_change ();
			fitment_chg_t protooldid = new fitment_chg_t ();
			protooldid.index = wall.OnlyId;
			protooldid.is_off = true;
			proto.fitment_chg.Add (protooldid);
			wall.OnlyId = newOnlyId;
			int index = GetDeviceIndexByOnlyId (wall.OnlyId);
			if (index != -1) {
				FurnitureItems [index] = wall;
			}
			if (willChangeWindow.ItemTransform != null) {
				Renderer renderer = willChangeWindow.ItemTransform.GetComponent<Renderer> ();
				if (renderer != null) {
					renderer.material.color = Color.white;
					renderer.sortingLayerName = willChangeWindow.SelfMapLayer;
				}
			}
			fitment_chg_t protot = new fitment_chg_t ();
			protot.index = wall.OnlyId;
			protot.device_id = wall.DeviceId;
			protot.x = wall.ItemX ;
			protot.y = wall.ItemY ;
			protot.room_no = (uint)wall.RoomIndex;
			proto.fitment_chg.Add (protot);
			Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_home_fitment_change> (proto);

			willChangeWindow = null;
			// Every window then redraws its scenery from the updated entries.
			UpdateWindowsFengJing ();

		}

		/// <summary>
		/// 改变住房中的家具
		/// </summary>
		/// <param name="uitemId">Uitem identifier.</param>
		private void SavechangeFitments(uint uitemId)
		{
			// The package slot of the chosen item becomes the new OnlyId; with no slot, nothing
			// changes.
			int availableOnlyId = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (uitemId);
			if (availableOnlyId != -1) {
				if (willChangeWindow != null) {
					// For windows, the scenery entry's item and device ids are set here before
					// sending. Walls and floors were already updated in DragOrChange.
					FurnitureData wall = ChangeFengJing (willChangeWindow.RoomIndex);
					if (wall != null) {
						wall.ItemId = uitemId;
						wall.DeviceId = GetDeviceIdByItemId (wall.ItemId);
					}
					ChangeNewWindow ((uint)availableOnlyId);
				} else if (willChangeFur != null) {
					ChangeNewFitment (willChangeFur.OnlyId, (uint)availableOnlyId);
				}
			}
		}

		/// <summary>
		///覆盖之前的预览信息
		/// </summary>
		private void ChangeDevice(int type)
		{
			// 1 undoes the preview changes and 2 saves them.
			switch (type) {
			case 1:
				ChangeFurReset ();
				if (willChangeWindow != null) {
					willChangeWindow = null;
				}
				UpdateWindowsFengJing ();
				break;
			case 2:
				SavechangeFitments (WillChangeuitemId);
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// 重置被修改的物件重状态
		/// </summary>
		private void ChangeFurReset()
		{
			if (willChangeFur == null) {
				return;
			}
			// Each recorded entry gets its original item back and its object rebuilt; the record
			// is then emptied.
			foreach (KeyValuePair<uint, uint> kvp in changeFurItemIds) {
				int index = GetDeviceIndexByOnlyId (kvp.Key);
				if (index != -1) {
					FurnitureItems [index].ItemId = kvp.Value;
					FurnitureItems [index].DeviceId = GetDeviceIdByItemId (kvp.Value);
					FurnitureItems [index].RemoveItemTrans ();
					CreatFurItem (FurnitureItems [index]);
				}
			}
			changeFurItemIds.Clear ();
			willChangeFur = null;
		}

		/// <summary>
		///获取家具物件得id
		/// </summary>
		/// <returns>The device identifier by item identifier.</returns>
		/// <param name="itemId">Item identifier.</param>
		private uint GetDeviceIdByItemId(uint itemId)
		{
			// Scans the whole device table, so the last row with this item id wins; 0 means no row
			// matched.
			uint deviceId = 0;
			DeviceItem[] all = TableManager.GetInstance ().GetDeviceDataList ();
			for (int i = 0; i < all.Length; i++) {
				if (all [i].itemid == itemId) {
					deviceId = all [i].id;
				}
			}
			return deviceId;
		}

		/// <summary>
		///是否室内支线，显示功能菜单
		/// </summary>
		/// <param name="device">Device.</param>
		private void ShowFuncPanel(FurnitureData device)
		{
			if (device == null) {
				return;
			}
			// Entries with device id 0 open nothing. Visitors only get the panel for device id 5.
			if (device.DeviceId != 0) {
				if (!IsOnOneSelfHome && device.DeviceId != 5) {
					//当在他人家去的时候只显示绿色的屋子
					return;
				}
				Util.LuaMgr.GetLuaFunction ("HomeManager.ShowFunPanel").Call (device, IsOnOneSelfHome);
				device.FurnitureOperation ();
				if (device.DeviceType == HomeDeviceType.Light) {
					SetLight (device);
				}
			} 
		}

		/// <summary>
		/// 点击灯 开灯关灯事件
		/// </summary>
		/// <param name="device">Device.</param>
		private void SetLight(FurnitureData device)
		{
			if (device == null) {
				return;
			}
			if (device.SkeletonAnim != null) {
				// Spine lights toggle between "await" and "start_up"; other lights toggle their
				// "Effect_light" child.
				if (device.SkeletonAnim.AnimationName == "await") {
					device.SkeletonAnim.SetAnimation ("start_up", true);
				} else if (device.SkeletonAnim.AnimationName == "start_up") {
					device.SkeletonAnim.SetAnimation ("await", true);
				}
			} else {
				if (device.ItemTransform != null) {
					Transform effectTrans = device.ItemTransform.Find ("Effect_light");
					if (effectTrans != null) {
						bool temp = effectTrans.gameObject.activeSelf;
						effectTrans.gameObject.SetActive (!temp);
					}
				}
			}
			ShowRoomsMask ();
		}

		/// <summary>
		/// Shows the room mask.
		/// </summary>
		/// <param name="index">Index.</param>
		/// <param name="isShow">If set to <c>true</c> is show.</param>
		private void ShowRoomMask(int index,bool isShow)
		{
			// Negative indices, which PlayerInRoom returns outside rooms, are ignored.
			if (index < 0) {
				return;
			}
			Rooms [index].RoomMask.SetActive (isShow);
		}

		/// <summary>
		///开启关闭每个房间的灯光
		/// </summary>
		private void ShowRoomsMask()
		{
			// Each room's dark mask is shown unless a light in that room is on, meaning it plays
			// "start_up" or has an active "Effect_light" child.
			for (int i = 0; i < Rooms.Count; i++) {
				Rooms[i].RoomMask.SetActive (true);
				for (int j = 0; j < FurnitureItems.Count; j++) {
					if (FurnitureItems [j].DeviceType == HomeDeviceType.Light && FurnitureItems [j].ItemTransform != null) {
						int roomIndex = PlayerInRoom (FurnitureItems [j].ItemTransform);
						if (roomIndex == Rooms [i].RoomIndex) {
							bool isOpen = false;
							if (FurnitureItems [j].SkeletonAnim != null) {
								if (FurnitureItems [j].SkeletonAnim.AnimationName == "start_up") {
									isOpen = true;
								}
							} else {
								Transform effTrans = FurnitureItems [j].ItemTransform.Find ("Effect_light");
								if (effTrans != null && effTrans.gameObject.activeSelf) {
									isOpen = true;
								}
							}
							if (isOpen) {
								Rooms [i].RoomMask.SetActive (false);
								break;
							}
						}
					}
				}
			}
		}

		public void JudgeShowFuncPanel()
		{
			Util.LuaMgr.GetLuaFunction ("HomeManager.JudgeShowFuncPanel").Call ();
		}


		public void SetShowFuncPanelState(bool isS)
		{
			// Ignored outside the home map.
			if (Util.MapMgr.CurrMapType == MapManager.MapType.Home) {
				IsShowFuncPanel = isS;
			}
		}

		public void EnterOrExitPreview(bool isEnter)
		{
			if (isEnter) {
				IsPreviewState = true;
				MyLeftJoystick.Instance.IsCloseJoystike = true;
				Util.LuaMgr.GetLuaFunction ("HomeManager.ShowMainContainer").Call (false);
				PreviewShowAndHide (false);
				MyLeftJoystick.Instance.RefreshDisableJoystick (false);
			} else {
				IsPreviewState = false;
				MyLeftJoystick.Instance.IsCloseJoystike = false;
				Util.LuaMgr.GetLuaFunction ("HomeManager.ShowMainContainer").Call (true);
				PreviewShowAndHide (true);
				MyLeftJoystick.Instance.RefreshDisableJoystick (true);
				// Leaving preview also refreshes the pets shown in furniture.
				UpdatePetInDevice ();
			}
		}

		private void PreviewShowAndHide(bool isShow)
		{
			if (isShow) {
				if (Util.PlayerMgr.Hero != null) {
					Util.PlayerMgr.Hero.Show ();
				}
				for (int i = 0; i < FurnitureItems.Count; i++) {
					FurnitureItems [i].BeShow ();
				}
				// After everything is shown again, a hero seated on a chair that no longer matches
				// stands up.
				CheckPlayerInChair ();
			} else {
				if (Util.PlayerMgr.Hero != null) {
					Util.PlayerMgr.Hero.Hide ();
				}
				for (int i = 0; i < FurnitureItems.Count; i++) {
					FurnitureItems [i].BeHide ();
				}
			}
			Util.PirateComeMgr.ShowOrHidePirateAndEffect (isShow);
		}

		private void CheckPlayerInChair()
		{
			if (Util.PlayerMgr.Hero == null || FurnitureItems.Count == 0)
				return;
			if (_operationChair != OperationChair.StateInChair)
				return;
			bool isInChair = false;
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].ItemTransform != null && FurnitureItems [i].DeviceType == HomeDeviceType.Chair) {
					// Exact float comparison with the seat offset (+0.23, −0.33) used by
					// JudgeClickGround. If the chair moved, no chair matches and the hero is put
					// into the idle action and lowered 0.5.
					if (FurnitureItems [i].ItemTransform.position.x + 0.23f == Util.PlayerMgr.Hero.Position.x 
						&& FurnitureItems [i].ItemTransform.position.y -0.33f == Util.PlayerMgr.Hero.Position.y) {
						isInChair = true;
						break;
					}
				}
			}
			if (!isInChair) {
				Util.PlayerMgr.Hero.Action.ExecuteAwaitAction ();
				_operationChair = OperationChair.None;
				Util.PlayerMgr.Hero.Position = new Vector2 (Util.PlayerMgr.Hero.Position.x, Util.PlayerMgr.Hero.Position.y -0.5f);
			}
		}

		/// <summary>
		/// Chair interaction states kept in _operationChair.
		/// </summary>
		private enum OperationChair
		{
			None,
			Click,
			StateInChair
		}

		/// <summary>
		/// 创建地板和墙壁，系统赠送的
		/// </summary>
		/// <param name="wallorground">Wallorground.</param>
		private void SetWallOrGround(int wallorground)
		{
			// Starts from all nine room indices and removes every room that already has a wall
			// (case 1) or a floor (case 2).
			List<int> all = new List<int> () { 0, 1, 2, 3, 4, 5, 6, 7, 8 };
			switch (wallorground) {
			case 1:
				for (int i = 0; i < FurnitureItems.Count; i++) {
					if (FurnitureItems [i].DevicePlaceType == PlaceType.Wall) {
						all.Remove (FurnitureItems [i].RoomIndex);
					}
				}
				for (int i = 0; i < all.Count; i++) {
					DeviceItem[] deviceItems = TableManager.GetInstance ().GetDeviceDataList ();
					for (int j = 0; j < deviceItems.Length; j++) {
						ItemItem currItem = TableManager.GetInstance ().GetItemDataByKey (deviceItems [j].itemid);
						// For each remaining room, picks the first device whose item is a wall the
						// player holds, and uses that package slot as the OnlyId.
						if (currItem.subType == 6) {
							int availableIndex = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (currItem.id);
							if (availableIndex != -1) {
								FurnitureData preData = new FurnitureData ();
								preData.DeviceId = deviceItems [j].id;
								preData.OnlyId = (uint)availableIndex;
								preData.RoomIndex = all [i];
								preData.ItemId = currItem.id;
								// Walls go at the room's x and 1.1 above the floor base; floors at
								// −2. Room 4 gets a wall at (10.8, 7.7).
								float wallX = 10.8f * (all[i] % 3);
								preData.ItemX = wallX ;
								float wallY = 1.1f + 6.6f * (all[i] / 3) ;
								preData.ItemY = wallY;
								AddWallOrFloor (preData);
								break;
							}
						}
					}
				}
				break;
			case 2:
				for (int i = 0; i < FurnitureItems.Count; i++) {
					if (FurnitureItems [i].DevicePlaceType == PlaceType.Floor) {
						all.Remove (FurnitureItems [i].RoomIndex);
					}
				}
				for (int i = 0; i < all.Count; i++) {
					DeviceItem[] deviceItems = TableManager.GetInstance ().GetDeviceDataList ();
					for (int j = 0; j < deviceItems.Length; j++) {
						ItemItem currItem = TableManager.GetInstance ().GetItemDataByKey (deviceItems [j].itemid);
						if (currItem.subType == 7) {
							int availableIndex = Util.MainCharacterModel.MainCharacterData.PackageData.GetAvailableIndexByItemId (currItem.id);
							if (availableIndex != -1) {
								FurnitureData preData = new FurnitureData ();
								preData.DeviceId = deviceItems [j].id;
								preData.OnlyId = (uint)availableIndex;
								preData.RoomIndex = all [i];
								preData.ItemId = currItem.id;
								float groundX = 10.8f * (all[i] % 3);
								preData.ItemX = groundX ;
								float groundY = -2f + 6.6f * (all[i] / 3) ;
								preData.ItemY = groundY;
								AddWallOrFloor (preData);
								break;
							}
						}
					}
				}
				break;
			default:
				break;
			}
		}

		/// <summary>
		/// Adds the wall or floor.
		/// </summary>
		/// <param name="newFur">New fur.</param>
		private void AddWallOrFloor(FurnitureData newFur)
		{
			// Entries with OnlyId 0 are skipped. Otherwise the server is told first, then the
			// entry is added and its object built.
			if (newFur != null && newFur.OnlyId != 0) {
				cs_home_fitment_change proto = new cs_home_fitment_change ();
				fitment_chg_t protooldid = new fitment_chg_t ();
				protooldid.index = newFur.OnlyId;
				protooldid.device_id = newFur.DeviceId;
				protooldid.x = newFur.ItemX ;
				protooldid.y = newFur.ItemY ;
				protooldid.room_no = (uint)newFur.RoomIndex;
				proto.fitment_chg.Add (protooldid);
				Network.NetworkManager.Instance.SendCSharpProtoProtocal<cs_home_fitment_change> (proto);
				FurnitureItems.Add (newFur);
				CreatFurItem (newFur);
			}
		}



		/// <summary>
		/// 判断是否能够退出装修模式
		/// </summary>
		/// <returns><c>true</c>, if can exit preview was ised, <c>false</c> otherwise.</returns>
		public bool IsCanExitPreview()
		{
			// Any pending edit blocks leaving preview.
			if (willChangeFur != null || WillDragFur != null || willChangeWindow != null || PrecreationFur != null) {
				Util.LuaMgr.GetLuaFunction ("GameManager.ShowTips").Call (Util.GetLanguage(2377u));
				return false;
			}
			return true;
		}

		/// <summary>
		/// 创建装修中的制作家具
		/// </summary>
		/// <param name="target">Target.</param>
		public void SetDeviceMakeState(Transform target)
		{
			string deviceMakeName = string.Empty;
			if (Util.NonoMgr.IsSuperNonoActivation ()) {
				deviceMakeName = "Anima_supernono_make"; 
			} else {
				deviceMakeName = "Anima_nonomake";
			}
			// An existing object is reused only if its name matches the wanted animation;
			// otherwise a new one loads asynchronously.
			if (deviceMakeObj == null) {
				CreatNoNoMakeSpine (deviceMakeName,target);
			} else {
				if (deviceMakeObj.name != deviceMakeName) {
					CreatNoNoMakeSpine (deviceMakeName,target);
				} else {
					PlayDeviceMake (target);
				}
			}
		}

		/// <summary>
		/// 播放装修制作家具
		/// </summary>
		/// <param name="parent">Parent.</param>
		private void PlayDeviceMake(Transform parent)
		{
			bool isPreview = false;
			// A null parent places the object, inactive, at the origin of the UI parent. A given
			// parent shows it at (−30, −50) under that parent.
			if (parent == null) {
				parent = Util.UIMgr.Parent;
			} else {
				isPreview = true;
			}
			if (deviceMakeObj == null || deviceMakeSpine == null) {
				return;
			}
			deviceMakeObj.SetActive (isPreview);
			deviceMakeObj.transform.SetParent (parent);
			// The negative x scale mirrors the animation horizontally.
			deviceMakeObj.transform.localScale = new Vector3 (-80, 80, 80);
			deviceMakeObj.transform.localRotation  = Quaternion.Euler(0,0,0);
			if (!isPreview) {
				deviceMakeObj.transform.localPosition = Vector3.zero;
			} else {
				deviceMakeObj.transform.localPosition = new Vector3 (-30f, -50f, 0);
			}
			// Plays the skeleton's first animation once and waits for its events.
			Spine.Animation[] aniList = deviceMakeSpine.skeleton.data.Animations.Items;
			deviceMakeSpine.SetAnimation (aniList [0].name, false);
			deviceMakeSpine.AnimationState.Event += DeviceMakeEvent;
		}

		/// <summary>
		/// Devices the make event.
		/// </summary>
		/// <param name="trackEntry">Track entry.</param>
		/// <param name="e">E.</param>
		private void DeviceMakeEvent(TrackEntry trackEntry, Spine.Event e)
		{
			// The first event of any name unhooks this handler. A "work" event notifies Lua and
			// hooks the completion handler, which hides the object.
			if (deviceMakeSpine != null) {
				if (e.data.name == "work") {
					Util.LuaMgr.GetLuaFunction ("HomeMakeNewPanelCtrl.DeviceMakeComplete").Call ();
					deviceMakeSpine.AnimationState.Complete += DeviceMakeComplete;
				}
				deviceMakeSpine.AnimationState.Event -= DeviceMakeEvent;
			} 			
		}

		/// <summary>
		/// Devices the make complete.
		/// </summary>
		/// <param name="trackEntry">Track entry.</param>
		private void DeviceMakeComplete(TrackEntry trackEntry)
		{
			if (deviceMakeObj != null) {
				SetDeviceMakeShow ();
			} 
		}

		/// <summary>
		/// Sets the device make show.
		/// </summary>
		public void SetDeviceMakeShow()
		{
			if (deviceMakeObj != null && deviceMakeSpine != null) {
				deviceMakeObj.SetActive (false);
				deviceMakeSpine.AnimationName = null;
				deviceMakeSpine.AnimationState.Complete -= DeviceMakeComplete;
			} 		
		}


		/// <summary>
		/// Passes the name touch event.
		/// </summary>
		/// <param name="name">Name.</param>
		public void PassNameTouchEvent(string name)
		{
			FurnitureData device = GetDeviceByOnlyName (name);
			if (device != null) {
				ShowFuncPanel (device);
			}
		}

		private void ClickWindow(FurnitureData furniture)
		{
			// Needs a chosen replacement item of subtype 8 and a clicked object of the Window
			// type.
			if (furniture == null ||furniture.ItemTransform == null || WillChangeuitemId == 0)
				return;
			HomeDeviceType currDeviceType = HomeDeviceType.None;
			ItemItem currItem = TableManager.GetInstance ().GetItemDataByKey (WillChangeuitemId);
			if (currItem != null) {
				if (currItem.subType == 8) {
					currDeviceType = HomeDeviceType.Window;
				}
			}
			if (currDeviceType != furniture.DeviceType) {
				return;
			}
			willChangeWindow = furniture;
			// Only the window's background changes now; the entry data changes on confirm through
			// ChangeNewWindow.
			ChangeThisWindowBg (willChangeWindow, WillChangeuitemId);
			TweenUtil.KillAll ();
			TweenUtil.BlinkColor (furniture.ItemTransform.gameObject, 0, 1, null);
			Util.LuaMgr.GetLuaFunction ("HomeMakeNewPanelCtrl.ShowPreviewAnima").Call (false);
		}

		private void ChangeThisWindowBg(FurnitureData furniture, uint itemId = 0)
		{
			if (furniture == null || furniture.ItemTransform == null) {
				return;
			}
			ItemItem orienItem = null;
			// With itemId 0, the room's subtype 8 entry supplies the scenery.
			if (itemId != 0) {
				orienItem = TableManager.GetInstance ().GetItemDataByKey (itemId);
			} else {
				FurnitureData window = ChangeFengJing (furniture.RoomIndex);
				if (window != null) {
					orienItem = TableManager.GetInstance ().GetItemDataByKey (window.ItemId);
				}
			}
			if (orienItem != null) {
				SpriteRenderer render = furniture.ItemTransform.transform.Find ("BeiJing/fengjing").GetComponent<SpriteRenderer>();
				if (render != null) {
					render.sprite = _homeResManager.GetFengjingSprite (orienItem.resource);
				}
			}
		}

		private FurnitureData ChangeFengJing(int index)
		{
			// Returns the first subtype 8 entry in the room, or null.
			for (int k = 0; k < FurnitureItems.Count; k++) {
				if (FurnitureItems [k].RoomIndex == index) {
					ItemItem oi = TableManager.GetInstance ().GetItemDataByKey (FurnitureItems [k].ItemId);
					if (oi != null) {
						if (oi.subType == 8) {
							return FurnitureItems [k];
						}
					}
				}
			}
			return null;
		}

		public void UpdateWindowsFengJing()
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				DeviceItem currDevice = TableManager.GetInstance ().GetDeviceDataByKey (FurnitureItems [i].DeviceId);
				if (currDevice != null) {
					// Device type 6 is the same code that CreatFurItem maps to Window.
					if (currDevice.type == 6) {
						ChangeThisWindowBg (FurnitureItems [i]);
					} 
				} 
			}
		}

		public void PlaceWindow(FurnitureData furniture)
		{
			if (furniture == null ||furniture.ItemTransform == null) {
				return;
			}
			Transform fengjingO = furniture.ItemTransform.transform.Find ("BeiJing/fengjing");
			if (fengjingO == null) {
				return;
			}
			int index = PlayerInRoom (furniture.ItemTransform);
			if (index != -1) {
				// Offsets the scenery by minus the window's offset from the room's position. A
				// window at (12.3, 7.6) in room 4 gives the scenery local position (−1.5, −1.0).
				float preX = furniture.ItemTransform.position.x - 10.8f * (index % 3);
				float preY = furniture.ItemTransform.position.y - 6.6f * (index / 3);
				fengjingO.transform.localPosition = new Vector3 (-preX, - preY, 0);
			}
		}

		/// <summary>
		/// 根据家园页面上是否有桌子之类的物件,拿到桌子桌面上是否有物件
		/// </summary>
		private void StartPlaceChairTableOrn()
		{
			//需要找到这个房间中自己的椅子和上面的物件
			for (int i = 0; i < FurnitureItems.Count; i++) {
				// For each table (or device 60) that has an object, every chair and ornament is
				// tested against its slots.
				if (FurnitureItems[i].DeviceType == HomeDeviceType.Table || FurnitureItems[i].DeviceId == 60u) {
					if (FurnitureItems [i].ItemTransform != null) {
						for (int j = 0; j < FurnitureItems.Count; j++) {
							if (FurnitureItems [j].DeviceType == HomeDeviceType.Chair || FurnitureItems [j].DeviceType == HomeDeviceType.Ornament) {
								OnTabelIsYes (FurnitureItems[j], FurnitureItems[i]);
							}
						}
					}
				}
			}
		}

		private void ChongZhiTabelPos()
		{
			for (int i = 0; i < FurnitureItems.Count; i++) {
				if (FurnitureItems [i].DeviceType == HomeDeviceType.Table || FurnitureItems[i].DeviceId == 60u) {
					if (FurnitureItems [i].ItemTransform != null) {

						//创建点和椅子
						Transform ChairPoint = FurnitureItems [i].ItemTransform.Find ("chair");
						// Re-centres the first child of each table slot.
						if (ChairPoint != null) {
							int length = ChairPoint.childCount;
							if (length > 0) {
								ChairPoint.GetChild (0).transform.localPosition = Vector3.zero;
							}
						}
						Transform ornPoint = FurnitureItems [i].ItemTransform.Find ("point");
						if (ornPoint != null) {
							int length = ornPoint.childCount;
							if (length > 0) {
								ornPoint.GetChild (0).transform.localPosition = Vector3.zero;
							}
						}
					}
				}
			}
		}
		/// <summary>
		/// 装修桌子上物件
		/// </summary>
		/// <param name="willplaceF">Willplace f.</param>
		/// <param name="tableF">Table f.</param>
		private void PlaceDeviceOnTable(FurnitureData willplaceF,FurnitureData tableF)
		{
            if (willplaceF == null ||willplaceF.ItemTransform == null ||  tableF == null || tableF.ItemTransform == null) {
				return;
			}
			int roomIndex = PlayerInRoom (willplaceF.ItemTransform);
			if (roomIndex != -1) {
				if (roomIndex != willplaceF.RoomIndex) {
					willplaceF.RoomIndex = roomIndex;
				}
				if (willplaceF.DeviceType == HomeDeviceType.Chair) { //放置椅子
					Transform ChairPoint = tableF.ItemTransform.Find ("chair");
					if (ChairPoint != null) {
						int length = ChairPoint.childCount;
						// Attaches only to an empty slot, at local z −1, then records the
						// resulting world position.
						if (length == 0) {
							willplaceF.ItemTransform.parent = ChairPoint;
							willplaceF.ItemTransform.localPosition = new Vector3 (0, 0, -1);
						}
					}
				} else if (willplaceF.DeviceType == HomeDeviceType.Ornament) { //放置摆设
					Transform ornPoint = tableF.ItemTransform.Find ("point");
					if (ornPoint != null) {
						int length = ornPoint.childCount;
						if (length == 0) {
							willplaceF.ItemTransform.parent = ornPoint;
							willplaceF.ItemTransform.localPosition = new Vector3 (0, 0, -1);
						}
					}
				}
				willplaceF.ItemX = willplaceF.ItemTransform.position.x;
				willplaceF.ItemY = willplaceF.ItemTransform.position.y;
			}
		}

		/// <summary>
		/// 检测是否存在物体是否在桌子上种昂
		/// </summary>
		/// <param name="willplaceF">Willplace f.</param>
		/// <param name="tableF">Table f.</param>
		private void OnTabelIsYes(FurnitureData willplaceF,FurnitureData tableF)
		{
			if (willplaceF == null ||willplaceF.ItemTransform == null ||  tableF == null || tableF.ItemTransform == null) {
				return;
			}
			if (willplaceF.DeviceType == HomeDeviceType.Chair) { //放置椅子
				Transform ChairPoint = tableF.ItemTransform.Find ("chair");
				if (ChairPoint != null) {
					// Exact position equality: only objects saved precisely at a slot's position
					// are re-attached to it.
					if (willplaceF.ItemTransform.position.x == ChairPoint.position.x) {
						if (willplaceF.ItemTransform.position.y == ChairPoint.position.y) {
							willplaceF.ItemTransform.parent = ChairPoint;
							willplaceF.ItemTransform.localPosition = Vector3.zero;
						}
					} 
				}
			} else if (willplaceF.DeviceType == HomeDeviceType.Ornament) { //放置摆设
				Transform ornPoint = tableF.ItemTransform.Find ("point");
				if (ornPoint != null) {
					if (willplaceF.ItemTransform.position.x == ornPoint.position.x) {
						if (willplaceF.ItemTransform.position.y == ornPoint.position.y) {
							willplaceF.ItemTransform.parent = ornPoint;
							willplaceF.ItemTransform.localPosition = Vector3.zero;
						}
					} 
				}
			} 
		}
		/// <summary>
		/// 判断桌面上是否存在物件，如果有则不能可一再放物件，如果没有则可以
		/// </summary>
		/// <returns><c>true</c>, if on table was judged, <c>false</c> otherwise.</returns>
		/// <param name="tableF">Table f.</param>
		/// <param name="placeF">Place f.</param>
		private bool JudgeIsOnTable(FurnitureData tableF, FurnitureData placeF = null)
		{
			if (tableF == null || tableF.ItemTransform == null) {
				return false;
			}
			Transform ChairPoint = tableF.ItemTransform.Find ("chair");
			if (ChairPoint != null) {
				int length = ChairPoint.childCount;
				if (length > 0) {
					// With placeF given, true only if placeF is the first child of a slot; without
					// it, true if either slot holds anything.
					if (placeF != null && placeF.ItemTransform != null) {
						if (ChairPoint.GetChild (0).name == placeF.ItemTransform.name) {
							return true;
						}
					} else {
						return true;
					}
				}
			}
			Transform ornPoint = tableF.ItemTransform.Find ("point");
			if (ornPoint != null) {
				int length = ornPoint.childCount;
				if (length > 0) {
					if (placeF != null && placeF.ItemTransform != null) {
						if (ornPoint.GetChild (0).name == placeF.ItemTransform.name) {
							return true;
						}
					} else {
						return true;
					}
				}
			}
			return false;
		}

		private bool IsCanPlaceonTable(FurnitureData willplaceF, FurnitureData tableF)
		{
			if (willplaceF == null || willplaceF.ItemTransform == null || tableF == null || tableF.ItemTransform == null) {
				return false;
			}
			// willPlaceOnTable is set whenever the arguments are valid, even if the result is
			// false.
			willPlaceOnTable = tableF;
			if (willplaceF.DeviceType == HomeDeviceType.Chair) { //放置椅子
				Transform ChairPoint = tableF.ItemTransform.Find ("chair");
				if (ChairPoint != null) {
					int length = ChairPoint.childCount;
					if (length > 0) {
						return false;
					} else {
						return true;
					}
				}
			} else if (willplaceF.DeviceType == HomeDeviceType.Ornament) { //放置摆设
				Transform ornPoint = tableF.ItemTransform.Find ("point");
				if (ornPoint != null) {
					int length = ornPoint.childCount;
					if (length > 0) {
						return false;
					} else {
						return true;
					}
				}
			} 
			// Other device types, or a table without the needed slot, return false.
			return false;
		}
    }
}
