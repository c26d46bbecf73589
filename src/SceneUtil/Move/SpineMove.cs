/*
 * Moves one scene spine each frame, either along a list of waypoints or, in joystick mode, along a
 * fixed direction vector. WalkToPath runs the start-move callbacks and stores the path and
 * vectors. It then starts at once, or, for a player on a sea planet, pauses frame updates until a
 * position-fixing step calls ExecuteWalkToPath back. OnFrameUpDate goes through Move to
 * ExecuteMove, which uses up waypoints as they are reached, steps toward the current one, and
 * hands over to JoystikeMove when none are left. Facing is applied by flipping the transform's
 * local Euler angles, with opposite mappings for players and most NPCs. The walk effect is shown
 * when movement starts and hidden by WalkEnd and InterruptWalk.
 */
using System;
using System.Collections.Generic;
using ConstDefine;
using Data.Scene;
using LuaInterface;
using Manager;
using UnityEngine;
using Utils;
using AStarUtil;
using Math = System.Math;

namespace SceneUtil.Move
{
    public class SpineMove
    {
        /// <summary>
        /// The object being moved; its Position is read and written every frame. After Reset it is
        /// null.
        /// </summary>
        WalkInteractionSceneSpine _spine;
        /// <summary>
        /// Index 0 is the next waypoint and the last entry is the final destination returned by
        /// TargetPos; null when no walk is in progress.
        /// </summary>
        List<Vector2> _roadPos;//当前走的路径
        /// <summary>
        /// The last target whose map path type was checked in UpdatePos, so that check runs only
        /// when the target changes.
        /// </summary>
        Vector2 _preTargetPos;
        Vector2 _targetPos; //目标位置
        /// <summary>
        /// Distance per second; every step multiplies it by the frame delta.
        /// </summary>
        float _speed = AppConst.PLAYER_SPEED;//走路速度


        PlayerConst.Direction _direction;
        /// <summary>
        /// While true, ChangeDirection(Direction) ignores every request and the facing stays as it
        /// is.
        /// </summary>
        bool _isLockDirection;

        /// <summary>
        /// False while a sea-planet position fix is pending; OnFrameUpDate then skips Move until
        /// ExecuteWalkToPath sets it back.
        /// </summary>
        bool _isCanUpdate = true;
        /// <summary>
        /// Lets Move call SetWalkEffect only once when a walk begins, rather than every frame.
        /// </summary>
        bool _isShowWalkEffect;

        /// <summary>
        /// Every entry whose IsAlive is true is called on each WalkToPath that is not rejected;
        /// entries stay until RemoveStartMoveCallback removes them or Reset clears the list.
        /// </summary>
        List<LuaFunction> _startMoveCallback; // 移动时的回调函数 ，并随着移动结束消耗
        /// <summary>
        /// Multicast C# delegate called before the Lua callbacks.
        /// </summary>
        Action _startMoveCallbackCS;

        /// <summary>
        /// In TryFixedRoadPos, a first waypoint closer than this to a non-main spine counts as
        /// already reached.
        /// </summary>
        float _wiseDistance = 0.1f;
        Vector2 _vMove = Vector2.zero;//移动目标

        /// <summary>
        /// 锁定初始移动方向(摇杆向右,近距离反向,人物向左)
        /// </summary>
        Vector2 _vMoveTrue = Vector2.zero;//真正参加计算移动方向

        /// <summary>
        /// Where this frame's joystick step would put the spine; it is checked against the vehicle
        /// rule and used for NPC facing.
        /// </summary>
        Vector2 _DirTargetPos = Vector2.zero;

        /// <summary>
        /// 是否是摇杆走
        /// </summary>
        bool _isJoystike;

        /// <summary>
        /// 是否检查可行走
        /// </summary>
        bool _isCheckWalkable;

        //是否是主角
        bool _isMainCharacter;

        /// <summary>
        /// 是否储蓄
        /// </summary>
        public bool _storageCapacity;

        /// <summary>
        /// Position before the joystick step, restored when the new spot is not walkable.
        /// </summary>
        Vector2 _updateTempPosition;



        public SpineMove(WalkInteractionSceneSpine spine)
        {
            _isCanUpdate = true;
            _spine = spine;
            _startMoveCallback = new List<LuaFunction>();
        }

        #region 属性
        public float Speed
        {
            get { return _speed; }
            set { _speed = value; }
        }

        public bool IsLockDirection
        {
            set { _isLockDirection = value; }
        }

        public Vector2 VMove
        {
            get { return _vMove; }
            set { _vMove = value; }
        }
        #endregion

        #region 接口

        /// <summary>
        /// Also sets _spine and the callback list to null, so this instance has nothing to move
        /// afterwards and cannot run WalkToPath or frame updates.
        /// </summary>
        public void Reset()
        {
            ResetWalk();
            _isLockDirection = false;
            _isCanUpdate = true;
            _startMoveCallbackCS = null;
            _startMoveCallback.Clear();
            _startMoveCallback = null;
            _spine = null;
            _isJoystike = false;
            _isShowWalkEffect = false;
            _preTargetPos = Vector2.zero;
            _storageCapacity = false;
        }

        public void RegisterStartMoveCallback(LuaFunction luaFunc)
        {
            if (luaFunc == null)
            {
                return;
            }
            _startMoveCallback.Add(luaFunc);
        }

        public void RegisterStartMoveCallback(Action callback)
        {
            // Removing the delegate before adding it keeps a single registration, so registering
            // the same delegate twice still calls it once.
            _startMoveCallbackCS -= callback;
            _startMoveCallbackCS += callback;
        }

        public void RemoveStartMoveCallback(LuaFunction luaFunc)
        {
            if (luaFunc == null)
            {
                return;
            }
            _startMoveCallback.Remove(luaFunc);
        }

        public void RemoveStartMoveCallback(Action callback)
        {
            _startMoveCallbackCS -= callback;
        }
        #endregion

        #region 方法
        /// <summary>
        /// Only clears state; it does not hide the walk effect, which InterruptWalk does by calling
        /// SetWalkEffect afterwards.
        /// </summary>
        void ResetWalk()
        {
            _roadPos = null;
            _vMove = Vector2.zero;
            _vMoveTrue = Vector2.zero;
            _isJoystike = false;
            _isShowWalkEffect = false;
        }

        public void InterruptWalk()
        {
            ResetWalk();
            SetWalkEffect();
        }



        /// <summary>
        /// Returns Vector2.zero when there is no path, which cannot be told apart from a real
        /// destination at the origin.
        /// </summary>
        public Vector2 TargetPos()
        {
            if (_roadPos != null && _roadPos.Count > 0)
            {
                return _roadPos[_roadPos.Count - 1];
            }
            return Vector2.zero;
        }

        /// <summary>
        /// 移动
        /// </summary>
        public void WalkToPath(List<Vector2> roadPos, Vector2 vMove, Vector2 vMoveTrue, bool isCheckWalkable)
        {
            _isMainCharacter = _spine.IsMainCharacter;

            // Joystick input (non-zero vMove) for the main character is rejected during
            // SearchPosPushBox before any callback runs; path-only requests with a zero vMove
            // still go through.
            if (_isMainCharacter
                && _spine.CurrBehaviorStatus == BehaviorStatus.SearchPosPushBox
                && vMove != Vector2.zero)
            {
                return;
            }

            //执行移动前进行的回调
            if (_startMoveCallbackCS != null)
            {
                _startMoveCallbackCS();
            }
            if (_startMoveCallback != null)
            {
                for (int i = 0, count = _startMoveCallback.Count; i < count; i++)
                {
                    LuaFunction func = _startMoveCallback[i];
                    if (func.IsAlive)
                    {
                        func.Call();
                    }
                }
            }

            // The caller's list is stored by reference, so later RemoveAt calls shrink that same
            // list.
            _roadPos = roadPos;
            _vMove = vMove;
            _vMoveTrue = vMoveTrue;
            // Joystick mode needs a non-zero vMove and _storageCapacity false; otherwise the walk
            // ends when the last waypoint is reached.
            if (_vMove != Vector2.zero && !_storageCapacity)
            {
                _isJoystike = true;
            }
            else
            {
                _isJoystike = false;
            }
            _isCheckWalkable = isCheckWalkable;

            // For a player on a sea planet, updates pause until the fix calls ExecuteWalkToPath.
            // In the IsSeaMoveNew branch, a spine that is not a Player gets no callback, so its
            // updates stay paused.
            if (_spine.NpcData.npcType == SceneObjectType.PLAYER && Util.MapMgr.IsSeaPlanet)
            {
                _isCanUpdate = false;
                if (Util.MapMgr.IsSeaMoveNew)
                {
                    if (_spine is Player)
                    {
                        (_spine as Player).PlayerMove.TryFixedSeaPlanetPosition(ExecuteWalkToPath);
                    }
                }
                else
                {
                    Scene.PlayerMove.Instance.TryFixedSeaPlanetPosition(_spine as Player, ExecuteWalkToPath);
                }
            }
            else
            {
                ExecuteWalkToPath();
            }
        }

        /// <summary>
        /// 走路结束
        /// </summary>
        void WalkEnd(Vector2 pos)
        {
            _isJoystike = false;
            _roadPos = null;
            // The path is cleared before the spine is notified, so the spine sees no pending path
            // during its WalkEnd.
            _spine.WalkEnd(pos);
            _isShowWalkEffect = false;
            SetWalkEffect();
        }

        /// <summary>
        /// The signature matches Action&lt;Player&gt; so it can be passed as the sea-planet
        /// callback; the player argument is not used.
        /// </summary>
        void ExecuteWalkToPath(Player player = null)
        {
            _isCanUpdate = true;
            TryFixedRoadPos();
        }

        void TryFixedRoadPos()
        {
            if (_roadPos != null && _roadPos.Count > 0)
            {
                Vector2 lastRoadPos = _roadPos[0];
                // The main character drops its first waypoint unconditionally, taking it as the
                // spot it is already standing on.
                if (_isMainCharacter)
                {
                    _roadPos.RemoveAt(0);
                }
                else
                {
                    // PetFollow keeps its first waypoint as it is. For other spines at (0,0): a
                    // waypoint at (0.05,0) is dropped, one at (0.5,0) is kept and walked to, and
                    // one at (2,0) is dropped with the spine snapped to (2,0).
                    if (!(_spine is PetFollow))
                    {
                        Vector2 pos = _spine.Position;
                        float distance = Vector2.Distance(lastRoadPos, pos);

                        if (distance < _wiseDistance)
                        {
                            _roadPos.RemoveAt(0);
                        }
                        else if (distance > 1)
                        {
                            _roadPos.RemoveAt(0);
                            _spine.Position = lastRoadPos;
                        }
                    }
                }


                // If that removal emptied a one-point path outside joystick mode, the walk ends at
                // once at that point.
                if (_roadPos.Count == 0 && !_isJoystike)
                    WalkEnd(lastRoadPos);
            }
        }


        #endregion

        #region 私有方法

        /// <summary>
        /// 逻辑更新
        /// </summary>
        public void OnFrameUpDate(float delta)
        {
            if (_isCanUpdate)
            {
                Move(delta);
            }
        }


        void Move(float delta)
        {
            // Runs while waypoints remain or joystick mode is active; the first such frame turns
            // the walk effect on.
            if ((_roadPos != null && _roadPos.Count > 0) || _isJoystike)
            {
                ExecuteMove(delta);
                if (!_isShowWalkEffect)
                {
                    _isShowWalkEffect = true;
                    SetWalkEffect();
                }
            }
        }

        void ExecuteMove(float delta)
        {
            int strokeCount = _roadPos.Count;
            // With two or more waypoints, reaching the first one removes it and targets the next
            // in the same frame. For a path [A,B] with the spine at A, it moves toward B right
            // away.
            if (strokeCount > 1)
            {
                _targetPos = _roadPos[0];
                if (Util.HasArrived(_spine.Position, _targetPos))
                {
                    _roadPos.RemoveAt(0);
                    _targetPos = _roadPos[0];
                }
            }
            else if (strokeCount == 1)
            {
                _targetPos = _roadPos[0];
                if (Util.HasArrived(_spine.Position, _targetPos))
                {
                    // On the last waypoint, joystick mode removes it and continues by direction;
                    // otherwise the walk ends and no step is taken.
                    if (_isJoystike)
                    {
                        _roadPos.RemoveAt(0);
                        JoystikeMove(delta);
                        return;
                    }
                    else
                    {
                        WalkEnd(_targetPos);
                        return;
                    }
                }
            }
            else
            {
                // No waypoints left: only joystick movement remains.
                JoystikeMove(delta);
                return;
            }
            UpdatePos(delta, _targetPos);
        }

        /// <summary>
        /// 摇杆移动
        /// </summary>
        void JoystikeMove(float delta)
        {
            _updateTempPosition = _spine.Position;
            // The step is the true direction times speed times delta; for example, _vMoveTrue
            // (1,0), speed 3 and delta 0.02 give a target 0.06 to the right.
            _DirTargetPos = _spine.Position + _vMoveTrue * Speed * delta;
            // The main character faces by the sign of the input vector _vMove, which can differ
            // from the _vMoveTrue used for the step; other spines face the step target.
            if (_isMainCharacter)
            {
                //转向
                ChangeDirection();
            }
            else
            {
                ChangeDirection(_DirTargetPos);
            }
            //检查座驾移动
            if (!VechileManager.Instance.CheckVichileCanMove(_spine, _DirTargetPos))
            {
                // A refused vehicle move interrupts the spine's whole walk, not just this step.
                _spine.InterruptWalk();
                return;
            }

            // The position is applied first so CurrentGrid reflects the new spot, then rolled back
            // if that spot is unwalkable.
            _spine.Position = _DirTargetPos;
            // Outside Home, the grid check runs only when the walk asked for it; in Home, the home
            // walkability check always runs.
            if (Util.MapMgr.CurrMapType != MapManager.MapType.Home && _isCheckWalkable)
            {
                Vector2 destGrid = _spine.CurrentGrid;
                if (!AStar.Instance.IsWalkable(destGrid))
                {
                    _spine.Position = _updateTempPosition;
                }
            }
            else if (Util.MapMgr.CurrMapType == MapManager.MapType.Home && !Util.HomeMgr.IsWalkable(_spine.Position))
            {
                _spine.Position = _updateTempPosition;
            }
        }


        private void UpdatePos(float delta, Vector2 targetPos)
        {
            // The target is converted to a grid cell for the map path-type check only once per new
            // target.
            if (_preTargetPos != targetPos)
            {
                Vector2 destGrid = Vector2.zero;
                PositionUtil.WorldPositionToGrid(targetPos, ref destGrid);
                Util.MapMgr.TryCheckMapPathType(_spine, destGrid);
                _preTargetPos = targetPos;
            }
            ChangeDirection(targetPos);
            // MoveTowards stops at the target, so a large delta never overshoots the waypoint.
            _spine.Position = Vector3.MoveTowards(_spine.Position, targetPos, delta * Speed);
        }

        #endregion

        #region 转向

        /// <summary>
        /// 方向
        /// </summary>
        public PlayerConst.Direction Direction
        {
            get { return _direction; }
        }

        /// <summary>
        /// 方向转向
        /// </summary>
        void ChangeDirection()
        {
            // An x of zero, including no input, counts as left.
            if (_vMove.x > 0)
            {
                ChangeDirection(PlayerConst.Direction.right);
            }
            else
            {
                ChangeDirection(PlayerConst.Direction.left);
            }
        }


        void ChangeDirection(Vector2 targetPos)
        {
            float currentPosX = _spine.Position.x;
            float newX = targetPos.x;
            // Equal x leaves the facing unchanged, so purely vertical movement keeps the previous
            // direction.
            if (currentPosX < newX)
            {
                ChangeDirection(PlayerConst.Direction.right);
            }
            else if (currentPosX > newX)
            {
                ChangeDirection(PlayerConst.Direction.left);
            }
        }

        public void ChangeDirection(float x)
        {
            if (x < _spine.Position.x)
            {
                ChangeDirection(PlayerConst.Direction.left);
            }
            else if (x > _spine.Position.x)
            {
                ChangeDirection(PlayerConst.Direction.right);
            }
        }
        public void ChangeDirection(PlayerConst.Direction dire)
        {
            if (_isLockDirection)
            {
                return;
            }

            // _direction is stored before the push check, so while a box is being pushed a
            // player's stored direction can change without the transform flipping.
            if (_spine.Transform != null && _direction != dire)
            {
                _direction = dire;
                if (_spine.NpcData.npcType != SceneObjectType.PLAYER)
                {
                    ChangeDirectionNpc(dire);
                }
                else
                {
                    if (PushboxManager.Instance.IsPush)
                        return;

                    ChangeDirectionPlayer(dire);
                }
            }
        }

        void ChangeDirectionPlayer(PlayerConst.Direction dire)
        {
            // Players use the flipped angles for left and the default angles for right.
            if (dire == PlayerConst.Direction.left)
            {
                _spine.Transform.localEulerAngles = AppConst.GAMEOBJECT_FLIPX;
            }
            else if (dire == PlayerConst.Direction.right)
            {
                _spine.Transform.localEulerAngles = AppConst.GAMEOBJECT_FLIPX_DEFAULT;
            }
        }

        void ChangeDirectionNpc(PlayerConst.Direction dire)
        {
            // For NPCs on the ignore list the transform is never flipped, although _direction has
            // already been updated.
            if (Util.PlayerMgr.IgnoreDirectionNpcList.Contains(_spine.NpcData.tableID))
            {
                return;
            }
            uint tableID = _spine.NpcData.tableID;
            //部分角色按照主角思路修改方向
            if (Util.PlayerMgr.ResSeerNpc.Contains(tableID))
            {
                ChangeDirectionPlayer(dire);
            }
            else
            {
                if (_spine.SkeletonAnimation.skeleton == null)
                {
                    return;
                }

                // Other NPCs use the opposite mapping to players: left keeps the default angles
                // and right flips.
                if (dire == PlayerConst.Direction.left)
                {
                    _spine.Transform.localEulerAngles = AppConst.GAMEOBJECT_FLIPX_DEFAULT;
                }
                else if (dire == PlayerConst.Direction.right)
                {
                    _spine.Transform.localEulerAngles = AppConst.GAMEOBJECT_FLIPX;
                }
            }
        }

        #endregion

        void SetWalkEffect()
        {
            // Only players have a walk effect; other spines skip this.
            if (_spine.NpcData != null
                && _spine.NpcData.npcType == SceneObjectType.PLAYER)
            {//设定脚步特效
                Player temp = _spine as Player;
                if (_isShowWalkEffect)
                {
                    temp.WalkEffect.ShowWalkEffect();
                }
                else
                {
                    temp.WalkEffect.HideWalkEffect();
                }
            }
        }
    }
}
