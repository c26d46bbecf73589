/*
 * Drives the throw joystick for the quick-bar cells. A pointer-down on a cell first runs
 * RefreshJoystikeUsing, which checks the hero's state and the cell's item, sets the throw radius,
 * and only on success stores the cell in _goCell. OnTouchStart then moves the joystick onto that
 * cell and starts a hold timer. A quick release goes through OnClick, while a drag runs
 * OnDragStart, OnDrag and OnDragEnd, which draw a sector around the hero and turn the arrow. These
 * calls share _flagDrag, _touchTime and _vMove, and every timer name is built from _touchTime so
 * each touch's timers can be removed; outcomes go to Lua QuickBarCtrl handlers.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.EventSystems;

using Utils;

using Manager;
using onlineproto;

namespace UI.Joystike {
	/// <summary>
	/// 投掷右摇杆
	/// </summary>
	public class MyRightJoystick : MonoBehaviour {
		// Singleton
		static private MyRightJoystick _instance = null;
		static public MyRightJoystick Instance { get { return _instance; } }

		#region private variables
		/// <summary>
		/// The ETCJoystick on this same GameObject; this class drives its recordPED, rightTouch,
		/// visible and OnUp.
		/// </summary>
		private ETCJoystick _joystick;                      // 美术图标
		/// <summary>
		/// Cell accepted by RefreshJoystikeUsing; while it is null, touches, clicks and drags do
		/// nothing.
		/// </summary>
		private GameObject _goCell;
		private GameObject _goArrow;
		private GameObject _goCancel;
		private float _touchTime;                           // 触摸时间
		/// <summary>
		/// Set to 1 by OnTouchStart, to 2 by the hold timer and to 3 by OnDragStart; OnClick and
		/// OnDragEnd reset it to 0.
		/// </summary>
		private uint _flagDrag;                             // 拖拽标志   0-未知    1-可拖拽   2-强制拖拽   3-拖拽中
		private bool _flagCancel;							// 取消拖拽标志，用来记录在拖拽过程中是否有进入过取消拖拽按钮的区域
		private float _radius;                              // 半径
		private float _minRadius;                           // 最小圆形区域
		private grid_data_t[] _packs = new grid_data_t[3];  // 快捷栏道具
		private bool _disableClick;                         // 只能拖拽使用物品
		/// <summary>
		/// Last non-zero drag direction, which OnDragEnd passes to the throw handler.
		/// </summary>
		private Vector2 _vMove;
		#endregion
		#region public variables
		public const int DURATION_HOLD = 400;                                                       // 按住时间
		public const int DURATION_DRAG = 600;                                                       // 拖动时间
		/// <summary>
		/// Used as _minRadius when the item's skill1 is 2.
		/// </summary>
		public const float HALIEUTICS_MIN_RADIUS = 0.4f;                                            // 自来水炮的特殊格式，指定最小点
		public const float PRESSED_STATE_SCALE = 0.9f;                                              // 按压状态下的缩放值
		public Vector2 vMove { get { return _vMove; } }
		#endregion

		/// <summary>
		/// Expects child objects named "Arrow" and "BtnCancel"; both stay hidden until a drag
		/// starts.
		/// </summary>
		public void Awake() {
			_instance = this;
			_joystick = gameObject.GetComponent<ETCJoystick>();
			_goArrow = gameObject.transform.Find("Arrow").gameObject;
			_goArrow.SetActive(false);
			_goCancel = gameObject.transform.Find("BtnCancel").gameObject;
			_goCancel.SetActive(false);
		}
		/// <summary>
		/// 绑定事件监听
		/// </summary>
		public void AddEventListeners(List<GameObject> goCells) {
			// Routes each cell's pointer-down to RecordPointerEventData; subscribing the same cell
			// twice adds the handler twice.
			for (int i = 0, max = goCells.Count; i < max; ++i) {
				EventListener.Get(goCells[i]).onDownData += RecordPointerEventData;
			}
		}
		public void AddEventListener(GameObject goCell) {
			EventListener.Get(goCell).onDownData += RecordPointerEventData;
		}
		/// <summary>
		/// 记录Pointer的数据对象
		/// </summary>
		private void RecordPointerEventData(GameObject go, BaseEventData data, ExecuteEvents.EventFunction<IPointerDownHandler> func) {
			// If data is not a PointerEventData, the `as` cast stores null.
			_joystick.recordPED = data as PointerEventData;
		}

		#region public functions
		/// <summary>
		/// 刷新快捷栏使用情况
		/// </summary>
		public void RefreshJoystikeUsing(GameObject goRaycast) {
			// Any exception thrown inside is logged and swallowed.
			try {
				if (goRaycast == null || goRaycast.transform.parent == null || goRaycast.transform.parent.gameObject == null) {
					return;
				}
				if (gameObject == null) {
					return;
				}
				// Cleared first, so every early return below that doesn't set it rejects the cell.
				// The empty-slot and no-grab returns accept the cell with _radius 0, so a drag on
				// it falls back to OnClick.
				_goCell = null;
				GameObject goCell = goRaycast.transform.parent.gameObject;
				if (global::Manager.PlayerManager.Instance.Hero == null) {
					return;
				}
				if (global::Manager.PlayerManager.Instance.Hero.CurrActionStatus == SceneUtil.InteractionSceneSpine.ActionStatus.Other) {
					return;
				}
				bool ret = false;
				// The "#container_usage" cell throws the grabbed unit instead of a pack item, and
				// it is the only cell allowed while the hero holds an NPC.
				bool onlyForUser = goCell.name == "#container_usage";
				if (!onlyForUser && global::Manager.PlayerManager.Instance.Hero.GrabNpcUid != 0) {
					return;
				}
				_radius = 0;
				_minRadius = 0;
				_disableClick = false;
				if (onlyForUser) {
					uint uid = global::Manager.PlayerManager.Instance.Hero.GrabNpcUid;
					if (uid == 0) {
						_goCell = goCell;
						return;
					}
					// The radius comes from the item or NPC table depending on the unit type; any
					// other type keeps radius 0.
					unit_data_t tb = MapManager.Instance.GetServerCreateNpcDataByUid(uid);
					if (tb == null || tb.id == 0) {
						return;
					}
					if (tb.type == enum_unit_type.unit_type_item) {
						DataManager.ItemItem itemItem = DataManager.TableManager.GetInstance().GetItemDataByKey(tb.id);
						if (itemItem == null) {
							Debuger.LogError("dev_rowan: 配置出错 item=" + tb.id);
							return;
						}
						_radius = StringUtil.StringToFloat(itemItem.throwRadius);
						if (itemItem.skill1 == 2) {
							_minRadius = HALIEUTICS_MIN_RADIUS;
						}
					} else if (tb.type == enum_unit_type.unit_type_npc) {
						DataManager.NpcItem npcItem = DataManager.TableManager.GetInstance().GetNpcDataByKey(tb.id);
						if (npcItem == null) {
							Debuger.LogError("dev_rowan: 配置出错 npc=" + tb.id);
							return;
						}
						_radius = StringUtil.StringToFloat(npcItem.throwRadius);
					}
				} else {
					// For example, "@cell2" becomes StringToInt("2") - 1 = slot 1.
					grid_data_t tb = _packs[StringUtil.StringToInt(goCell.name.Replace("@cell", string.Empty)) - 1];
					if (tb == null || tb.item_count == 0) {
						_goCell = goCell;
						return;
					}
					if (tb.item_id == 0) {
						return;
					}
					DataManager.ItemItem itemItem = DataManager.TableManager.GetInstance().GetItemDataByKey(tb.item_id);
					if (itemItem == null) {
						Debuger.LogError("dev_rowan: 配置出错 item=" + tb.item_id);
						return;
					}
					_radius = StringUtil.StringToFloat(itemItem.throwRadius);
					if (itemItem.skill1 == 2) {
						_minRadius = HALIEUTICS_MIN_RADIUS;
					}
					// Item 10012 can only be dragged; OnClick shows a tip instead of using it.
					if (itemItem.id == 10012) {
						// 竖起大拇指
						_disableClick = true;
					}
					if (itemItem.id == 10006) {
						// Global set row 77 holds a comma-separated list of map ids; on those maps
						// item 10006 gets radius 0 and a tip is shown.
						List<string> mapidAll = new List<string>(DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(77).name.Split(','));
						if (mapidAll.IndexOf(MapManager.Instance.MapId.ToString()) >= 0) {
							_radius = 0;
							Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2379));
						}
					}
					// Type-5 items get radius 0 but set ret, which is the only way past the
					// vehicle check below.
					if (itemItem.type == 5) {
						_radius = 0;
						ret = true;
					} else {
						ret = false;
					}
					// Item 10010 off a sea planet, and the listed ids on a sea planet, get radius
					// 0 and a tip.
					List<uint> type = new List<uint>() { 10010 /*幼崽*/};
					if (type.IndexOf(itemItem.id) >= 0 && !MapManager.Instance.IsSeaPlanet) {
						_radius = 0;
						Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2379));
					}
					List<uint> type2 = new List<uint>() { 10006, 10004 /*鱼竿*/, 10005 /*潜水衣*/, 35001, 35002, 36001 };
					if (type2.IndexOf(itemItem.id) >= 0 && MapManager.Instance.IsSeaPlanet) {
						_radius = 0;
						Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2379));
					}
				}
				// On a vehicle only type-5 items pass; the "#container_usage" path never sets ret,
				// so it is always rejected here.
				if (global::Manager.PlayerManager.Instance.Hero.IsOnVechile && !ret) {
					Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(561));
					return;
				}
				_goCell = goCell;
			} catch {
				Debuger.LogError("dev_rowan: MyRightJoystick.RefreshJoystikeUsing");
			}
		}
		/// <summary>
		/// 开始触摸
		/// </summary>
		public void OnTouchStart() {
			if (_goCell == null) {
				return;
			}
			_flagDrag = 1;
			_flagCancel = false;
			_touchTime = Time.time;
			// Saved and restored below so that moving the joystick leaves the cancel button where
			// it was on screen.
			Vector3 posTemp = _goCancel.transform.position;
			try {
                // Places the joystick at the cell's local position plus the UI-camera equivalent
                // of (width/2, -height/2) screen pixels.
                gameObject.transform.localPosition = _goCell.transform.localPosition + (Vector3)PositionUtil.ScreenPositionToUICameraPosition(new Vector2(Screen.width, -Screen.height) / 2);
            } catch {
				Debuger.LogError("MyRightJoystick.OnTouchStart error");
				return;
			}
			_goCancel.transform.position = posTemp;
			_goCell.transform.localScale = Vector3.one * PRESSED_STATE_SCALE;
            _joystick.rightTouch = true;
            // The _touchTime suffix keeps this timer apart from those of other touches; after
            // DURATION_HOLD, StartHoldHandler runs.
            Util.TimerMgr.SetTimeout("timer_MyRightJoystick_hold_" + _touchTime, DURATION_HOLD, StartHoldHandler);
		}
		/// <summary>
		/// 持续按住一段时间
		/// </summary>
		private void StartHoldHandler(System.Object data) {
			Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_hold_" + _touchTime);
			// Only promotes a touch still in state 1; a drag in progress (3) or a finished touch
			// (0) is left as it is.
			if (_flagDrag != 1) {
				return;
			}
			_flagDrag = 2;
		}
		/// <summary>
		/// 点击结束
		/// </summary>
		public void OnClick() {
			if (_goCell == null) {
				return;
			}
			_goCell.transform.localScale = Vector3.one;
            _joystick.rightTouch = false;
            // _disableClick overrides both the click and the hold-release paths with a tip.
            if (_disableClick) {
				Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2380));
			} else if (_flagDrag == 2) {
				// 长按松手
				Util.LuaMgr.GetLuaFunction("QuickBarCtrl.ThrowHoldHandler").Call(_goCell);
			} else {
				// 点击
				Util.LuaMgr.GetLuaFunction("QuickBarCtrl.ThrowClickHandler").Call(_goCell);
			}
			_flagDrag = 0;
			_flagCancel = false;
            // Removing the timers makes sure a pending hold can't set state 2 after the touch has
            // ended.
            Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_hold_" + _touchTime);
            Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_click_" + _touchTime);
		}
		/// <summary>
		/// 强制拖拽
		/// </summary>
		private void ForceDragHander(System.Object data) {
			// Starts a drag only while the touch is still at state 1 or 2.
			Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_click_" + _touchTime);
			if (_flagDrag != 1 && _flagDrag != 2) {
				return;
			}
			OnDragStart();
		}
		/// <summary>
		/// 拖拽开始
		/// </summary>
		public void OnDragStart() {
            // Removing both timers first stops a hold timer from firing during the drag.
            Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_hold_" + _touchTime);
            Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_click_" + _touchTime);
            if (_goCell == null) {
				return;
			}
            _joystick.rightTouch = false;            _flagDrag = 3;
            // Radius 0 means there is nothing to aim, so the drag is finished as a click. OnClick
            // resets _flagDrag to 0, so a later OnDragEnd calls no Lua handler.
            if(_radius == 0) {
                OnClick();
                return;
            }
			_joystick.visible = true;
			_goArrow.SetActive(true);
            _goCancel.SetActive(true);
			DrawSectorUtil.Instance.StartDraw(global::Manager.PlayerManager.Instance.Hero.Transform.gameObject, _radius, _minRadius);
			Util.LuaMgr.GetLuaFunction("QuickBarCtrl.ThrowDragStartHandler").Call(_goCell);
		}
		/// <summary>
		/// 拖拽中
		/// </summary>
		public void OnDrag(Vector2 pos) {
			if (_goCell == null) {
				return;
			}
			// visible becomes true only in OnDragStart with a non-zero radius.
			if (!_joystick.visible) {
				return;
			}
			if (pos == Vector2.zero) {
				return;
			}
			_vMove = pos;
			// Gives the drag angle plus 180°. (1,1) → 45+180 = 225; (-1,1) → -45+0 = -45 (315);
			// (0,1) → -90 (270). The x == 0 branch avoids dividing by zero.
			if (pos.x == 0) {
                if (pos.y > 0) {
                    _goArrow.transform.localEulerAngles = new Vector3(0, 0, -90);
                } else {
                    _goArrow.transform.localEulerAngles = new Vector3(0, 0, +90);
                }
            } else {
                _goArrow.transform.localEulerAngles = new Vector3(0, 0, (float)(System.Math.Atan((double)(pos.y / pos.x)) / Math.PI * 180) + (pos.x < 0 ? 0 : 180));
			}
			DrawSectorUtil.Instance.ChangeRotation(_vMove, true);
		}
		/// <summary>
		/// 当拖拽过程中取消拖拽时
		/// </summary>
		public void OnCancelDrag(PointerEventData eventData) {
			// Once any hit is the cancel button, _flagCancel stays true until the drag ends, even
			// if the pointer leaves the button.
			List<RaycastResult> retList = new List<RaycastResult>();
			EventSystem.current.RaycastAll(eventData, retList);
			for (int i = 0, max = retList.Count; i < max; ++i) {
				if (retList[i].gameObject == _goCancel) {
					_flagCancel = true;
					break;
				}
			}
		}
		/// <summary>
		/// 拖拽结束
		/// </summary>
		public void OnDragEnd() {
			// Hides the drag visuals and removes timers on every call, whatever the state.
			_joystick.visible = false;
			_goArrow.SetActive(false);
            _goCancel.SetActive(false);
			DrawSectorUtil.Instance.EndDraw();
            Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_hold_" + _touchTime);
            Util.TimerMgr.RemoveTimer("timer_MyRightJoystick_click_" + _touchTime);
			if (_goCell != null) {
				_goCell.transform.localScale = Vector3.one;
				// Only a real drag (state 3) reports: cancel if the pointer ever reached the
				// cancel button, otherwise a throw in the last _vMove direction.
				if (_flagDrag == 3) {
					if (_flagCancel) {
						Util.LuaMgr.GetLuaFunction("QuickBarCtrl.ThrowDragCancelHandler").Call(_goCell);
					} else {
						Util.LuaMgr.GetLuaFunction("QuickBarCtrl.ThrowDragHandler").Call(_goCell, _vMove);
					}
				}
			}
			_flagDrag = 0;
			_flagCancel = false;
		}
        /// <summary>
        /// 刷新快捷栏内容
        /// </summary>
        public void RefreshContent() {
            // 清空旧数据
            _packs = new grid_data_t[3];
            // Each entry with UI location overwrites slot temp.index, so the index must be 0 to 2;
            // a later duplicate index replaces an earlier one.
            for (int i = 0, max = Util.PackageData.listPackbags.Count; i < max; ++i) {
                grid_data_t temp = Util.PackageData.listPackbags[i];
                if (temp.location_type == enum_item_location_type.enum_item_location_type_ui) {
                    _packs[temp.index] = temp;
                }
            }
        }
		/// <summary>
		/// 强制终止正在进行的操作
		/// </summary>
		public void ForcedStop() {
			// Set before OnUp so that, if this ends the drag through OnDragEnd, it reports a
			// cancel rather than a throw.
			_flagCancel = true;
			_joystick.OnUp(true);
		}
        #endregion
    }
}
