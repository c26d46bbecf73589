/*
 * Turns a drag on the on-screen joystick into walking for the hero. OnMoveStart, OnMove and
 * OnMoveEnd are expected in that order. OnMove snaps each drag offset to the nearest of eight
 * directions and tells PlayerManager only when that snapped direction changes. Two flags can hide
 * the joystick: the close flag and the disable flag, which RefreshDisableJoystick combines. Any
 * path that hides the joystick during a drag goes through ExecuteMoveEnd, so the walk is stopped.
 */
using System;

using UnityEngine;

using Manager;
using SceneUtil;

namespace UI.Joystike {
	/// <summary>
	/// 移动左摇杆：拖动时主角按摇杆方向行走，方向按八方向变化时才发给服务器
	/// </summary>
	public class MyLeftJoystick : MonoBehaviour {
		// Singleton
		static private MyLeftJoystick _instance = null;
		/// <summary>
		/// Set in Awake, so it is null until an instance wakes and then points at the last one that
		/// did.
		/// </summary>
		static public MyLeftJoystick Instance { get { return _instance; } }

		#region private variables
		private ETCJoystick _joystick;                      // 美术图标
		private Vector2 _vMove;                             // 摇杆方向(单位向量)
		private Vector2 _gridDir;                           // 最后发给服务器的八方向
		private bool _isStart;                              // 是否正在拖动摇杆
		private bool _isCloseJoystike;                      // 打开面板时关闭摇杆
		private bool _isDisable;                            // 禁用摇杆(家园预览)
		#endregion
		#region public variables
		public const float GRID_DIR_ANGLE = 45f;                                                   // 方向的角度间隔
		public GameObject GoJumpDirectionTip;                                                       // 跳跃方向提示
		public Vector2 VMove { get { return _vMove; } }
		public bool IsStart { get { return _isStart; } }
		/// <summary>
		/// Closing ends a joystick walk under way and hides the joystick.
		/// </summary>
		public bool IsCloseJoystike {
			get { return _isCloseJoystike; }
			set {
				_isCloseJoystike = value;
				// ExecuteMoveEnd clears _isStart, so the refresh below does not end the walk a
				// second time.
				if (_isCloseJoystike && _isStart) {
					ExecuteMoveEnd();
				}
				// Passing !_isDisable leaves the disable flag unchanged and only recomputes
				// visibility with the new close flag.
				RefreshDisableJoystick(!_isDisable);
			}
		}
		#endregion

		public void Awake() {
			_instance = this;
			_joystick = gameObject.GetComponent<ETCJoystick>();
			Transform tip = gameObject.transform.Find("JumpDirectionTip");
			if (tip != null) {
				GoJumpDirectionTip = tip.gameObject;
				GoJumpDirectionTip.SetActive(false);
			}
		}

		#region public functions
		/// <summary>
		/// 刷新摇杆是否可用：不可用或已关闭时隐藏并结束摇杆行走
		/// </summary>
		public void RefreshDisableJoystick(bool isEnable = true) {
			_isDisable = !isEnable;
			bool isShow = !_isDisable && !_isCloseJoystike;
			if (!isShow && _isStart) {
				ExecuteMoveEnd();
			}
			if (_joystick != null) {
				_joystick.visible = isShow;
			}
		}
		/// <summary>
		/// 开始拖动
		/// </summary>
		public void OnMoveStart() {
			if (_isCloseJoystike || _isDisable) {
				return;
			}
			_isStart = true;
			// A zero last direction makes the first snapped direction always count as a change, so
			// the first move of a drag always reaches the server.
			_gridDir = Vector2.zero;
			PlayerManager.Instance.StartClickMyLeftJoystick();
		}
		/// <summary>
		/// 拖动中：pos 为摇杆偏移
		/// </summary>
		public void OnMove(Vector2 pos) {
			if (!_isStart || pos == Vector2.zero) {
				return;
			}
			Player hero = PlayerManager.Instance.Hero;
			// A hero that cannot walk ignores the offset, but the drag stays started.
			if (hero == null || !hero.IsCanWalk()) {
				return;
			}
			_vMove = pos.normalized;
			hero.JoystikeDown = true;
			Vector2 dir = GetGridDir(_vMove);
			// Only a change of the eight-way direction starts a new walk, so holding the stick
			// steady sends nothing more.
			if (dir != _gridDir) {
				_gridDir = dir;
				PlayerManager.Instance.SendToServerByGridDir(dir);
			}
		}
		/// <summary>
		/// 拖动结束
		/// </summary>
		public void OnMoveEnd() {
			if (!_isStart) {
				return;
			}
			ExecuteMoveEnd();
		}
		/// <summary>
		/// 结束摇杆行走。isSendServer: 主角停在当前位置并告诉服务器；否则只打断本地行走(服务器已让主角停下)
		/// </summary>
		public void ExecuteMoveEnd(bool isSendServer = true) {
			// Drag state is cleared before the hero check, so the drag ends even when there is no
			// hero.
			_isStart = false;
			_vMove = Vector2.zero;
			_gridDir = Vector2.zero;
			Player hero = PlayerManager.Instance.Hero;
			if (hero == null || hero.IsDestroy) {
				return;
			}
			hero.JoystikeDown = false;
			if (isSendServer && hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk) {
				PlayerManager.Instance.SendToServerRoad(hero.Position);
			} else {
				hero.InterruptWalk();
			}
		}
		/// <summary>
		/// 强制终止正在进行的操作(退出游戏时)
		/// </summary>
		public void ForcedStop() {
			ExecuteMoveEnd(false);
			if (_joystick != null) {
				_joystick.OnUp(true);
			}
		}
		#endregion

		/// <summary>
		/// 取最近的八方向，例如 (0.9, 0.3) 得到 (1, 0)
		/// </summary>
		private Vector2 GetGridDir(Vector2 move) {
			// For (0.6, 0.8): 53.13 degrees / 45 = 1.18, which rounds to 1. That gives 45 degrees
			// and (0.7071, 0.7071). Rounding the cosine and sine to four places turns tiny values
			// such as cos 90 degrees into exact zeros, so equal directions compare equal in
			// OnMove.
			double angle = Math.Atan2(move.y, move.x) * 180 / Math.PI;
			double gridAngle = Math.Round(angle / GRID_DIR_ANGLE) * GRID_DIR_ANGLE * Math.PI / 180;
			return new Vector2((float)Math.Round(Math.Cos(gridAngle), 4), (float)Math.Round(Math.Sin(gridAngle), 4)).normalized;
		}
	}
}
