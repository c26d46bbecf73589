/*
 * Adds walking, walk-end callbacks and bone attachment points to an interaction spine. Walks are
 * delegated to the SpineMove made in the constructor, while this class switches the action between
 * walk and idle; when WalkEnd is called with the arrival point, the callbacks registered for that
 * exact point run once. Each callback carries a walk generation, so TryRemoveWalkEndCallback,
 * called before a new walk, can drop stale ones. Attached objects sit under a single root child
 * node and remember their former parent. Destroy tears all of this down before the base teardown
 * runs.
 */
using System;
using System.Collections.Generic;
using Data.Scene;
using LuaInterface;
using SceneUtil.Move;
using UnityEngine;
using Utils;

namespace SceneUtil
{
    /// <summary>
    /// 可行走的交互NPC：主角、其他玩家、野怪、跟随精灵和nono。
    /// Moves along a path or by joystick through its SpineMove, plays the walk and idle actions,
    /// runs the callbacks registered for the point where a walk ends, and holds objects on bones.
    /// </summary>
    public class WalkInteractionSceneSpine : InteractionSceneSpine
    {
        /// <summary>
        /// 骨骼挂点根节点名字(与骨骼工具生成的节点同名)
        /// </summary>
        public const string BONE_ROOT_NAME = "SkeletonUtility-Root";

        /// <summary>
        /// 行走结束回调：按终点登记，到达该点时执行一次后移除。
        /// generation is the walk it was registered for; see TryRemoveWalkEndCallback.
        /// </summary>
        private class WalkEndCallbackData
        {
            public Vector2 pos;
            public Action<WalkInteractionSceneSpine> callback;
            public LuaFunction luaCallback;
            public int generation;
        }

        /// <summary>
        /// Null only after Destroy; every member that uses it checks for null first.
        /// </summary>
        protected SpineMove _move;                                      //移动处理
        private bool _joystikeDown;                                     //摇杆是否按下
        /// <summary>
        /// Registration order is kept, and the callbacks for one point run in that order.
        /// </summary>
        private List<WalkEndCallbackData> _walkEndCallbacks = new List<WalkEndCallbackData>();
        /// <summary>
        /// Stamped onto each new callback; it only grows, by one per TryRemoveWalkEndCallback.
        /// </summary>
        private int _walkGeneration;                                    //第几次寻路

        /// <summary>
        /// 挂在骨骼上的物体，记录原父节点以便取下时还原
        /// </summary>
        private Dictionary<GameObject, Transform> _boneGameObjects = new Dictionary<GameObject, Transform>();

        public WalkInteractionSceneSpine() : base()
        {
            _move = new SpineMove(this);
        }

        #region 属性

        public SpineMove Move
        {
            get { return _move; }
        }

        public bool JoystikeDown
        {
            get { return _joystikeDown; }
            set { _joystikeDown = value; }
        }

        #endregion

        public override void SetNpcData(NPCData npcData)
        {
            base.SetNpcData(npcData);
            // A speed from the server or the owner replaces the default walking speed.
            if (_move != null && npcData.speed > 0)
            {
                _move.Speed = npcData.speed;
            }
        }

        /// <summary>
        /// Only a loaded, living spine that is not inside a move that must not be interrupted
        /// can start a walk.
        /// </summary>
        public bool IsCanWalk()
        {
            if (_isDestroy || IsDeath || _trans == null || _move == null)
            {
                return false;
            }
            // A running action that forbids interruption blocks walking; with no action at all,
            // walking is allowed.
            if (_action != null && !_action.ExecuteActionData.canInterrupt)
            {
                return false;
            }
            return true;
        }

        public override void OnFrameUpDate(float delta)
        {
            base.OnFrameUpDate(delta);
            if (_move != null)
            {
                // The base update runs first, then the move advances by the same delta.
                _move.OnFrameUpDate(delta);
            }
        }

        #region 行走

        /// <summary>
        /// 沿路径行走，第一个点为当前位置。A non-zero vMove is a joystick walk.
        /// </summary>
        public void WalkToPath(List<Vector2> roadPos, Vector2 vMove = default(Vector2), Vector2 vMoveTrue = default(Vector2), bool isCheckWalkable = true)
        {
            // A null path is ignored without touching the action state.
            if (_move == null || roadPos == null)
            {
                return;
            }
            // The walk action is switched on before the move is handed the path.
            if (_action != null)
            {
                _action.ExecuteWalkAction();
            }
            // The joystick vectors and isCheckWalkable pass straight through to SpineMove.
            _move.WalkToPath(roadPos, vMove, vMoveTrue, isCheckWalkable);
        }

        /// <summary>
        /// 走到终点：回到待机，执行该终点登记的回调
        /// </summary>
        public void WalkEnd(Vector2 pos)
        {
            // Idle is set before the callbacks run, so a callback that starts a new walk leaves
            // the spine in the walk action.
            if (_action != null)
            {
                _action.ExecuteAwaitAction();
            }
            // Only callbacks registered for this point run; matching uses Unity's Vector2 ==,
            // which tolerates only a tiny difference.
            ExecuteWalkEndCallback(pos);
        }

        /// <summary>
        /// 打断行走，回到待机。The registered callbacks stay.
        /// </summary>
        public void InterruptWalk()
        {
            if (_move != null)
            {
                _move.InterruptWalk();
            }
            if (_action != null)
            {
                _action.ExecuteAwaitAction();
            }
        }

        /// <summary>
        /// 开始推箱子：锁定推动状态并面向推动方向(PushboxManager.ShouldPush)
        /// </summary>
        public void StartPush(int direction)
        {
            if (_move == null)
            {
                return;
            }
            _move.InterruptWalk();
            _currBehaviorStatus = BehaviorStatus.PushBox;
            // Only Left and Right turn the spine; any other direction keeps its current facing.
            if (direction == (int)Manager.PushboxManager.ShouldPush.Left)
            {
                _move.ChangeDirection(ConstDefine.PlayerConst.Direction.left);
            }
            else if (direction == (int)Manager.PushboxManager.ShouldPush.Right)
            {
                _move.ChangeDirection(ConstDefine.PlayerConst.Direction.right);
            }
        }

        #endregion

        #region 行走结束回调

        public void RegisterWalkEndCallback(Vector2 pos, Action<WalkInteractionSceneSpine> callback)
        {
            // A null callback is ignored; duplicate registrations are all kept and each one runs.
            if (callback == null)
            {
                return;
            }
            WalkEndCallbackData data = new WalkEndCallbackData();
            data.pos = pos;
            data.callback = callback;
            // Example: with generation 3 this entry is stamped 3; the next
            // TryRemoveWalkEndCallback keeps it and raises the generation to 4, and the call after
            // that drops it.
            data.generation = _walkGeneration;
            _walkEndCallbacks.Add(data);
        }

        public void RegisterWalkEndLuaCallBack(Vector2 pos, LuaFunction luaFunc)
        {
            if (luaFunc == null)
            {
                return;
            }
            WalkEndCallbackData data = new WalkEndCallbackData();
            data.pos = pos;
            // From here the list owns the Lua function: it is disposed when it is removed or after
            // it runs.
            data.luaCallback = luaFunc;
            data.generation = _walkGeneration;
            _walkEndCallbacks.Add(data);
        }

        /// <summary>
        /// 移除该终点的所有回调
        /// </summary>
        public void RemoveWalkEndCallback(Vector2 pos)
        {
            // Lua callbacks removed this way are disposed without being called.
            for (int i = _walkEndCallbacks.Count - 1; i >= 0; i--)
            {
                if (_walkEndCallbacks[i].pos == pos)
                {
                    RemoveWalkEndCallbackAt(i);
                }
            }
        }

        /// <summary>
        /// 移除该终点的指定回调
        /// </summary>
        public void RemoveWalkEndCallback(Vector2 pos, Action<WalkInteractionSceneSpine> callback)
        {
            for (int i = _walkEndCallbacks.Count - 1; i >= 0; i--)
            {
                WalkEndCallbackData data = _walkEndCallbacks[i];
                // Matching is by delegate equality; a null callback argument also matches the Lua
                // entries at this point, since their callback field is null.
                if (data.pos == pos && data.callback == callback)
                {
                    RemoveWalkEndCallbackAt(i);
                }
            }
        }

        public void ClearWalkEndCallback()
        {
            for (int i = _walkEndCallbacks.Count - 1; i >= 0; i--)
            {
                RemoveWalkEndCallbackAt(i);
            }
        }

        /// <summary>
        /// Called before a new walk is sent: the callbacks registered for an earlier walk are
        /// dropped, those registered since the last call (for the walk about to start) stay.
        /// </summary>
        public void TryRemoveWalkEndCallback()
        {
            // Example: with generation 2, entries stamped 0 or 1 are removed and those stamped 2
            // stay, then the generation becomes 3.
            for (int i = _walkEndCallbacks.Count - 1; i >= 0; i--)
            {
                if (_walkEndCallbacks[i].generation < _walkGeneration)
                {
                    RemoveWalkEndCallbackAt(i);
                }
            }
            _walkGeneration++;
        }

        /// <summary>
        /// Every removal passes through here, so a Lua function leaves the list exactly once and is
        /// disposed at that moment.
        /// </summary>
        void RemoveWalkEndCallbackAt(int index)
        {
            WalkEndCallbackData data = _walkEndCallbacks[index];
            _walkEndCallbacks.RemoveAt(index);
            if (data.luaCallback != null)
            {
                data.luaCallback.Dispose();
            }
        }

        /// <summary>
        /// The callbacks of the point are taken out before they run, so a callback may register a
        /// new one for the same point.
        /// </summary>
        void ExecuteWalkEndCallback(Vector2 pos)
        {
            // The list is created only on a match, so an arrival with no callbacks allocates
            // nothing.
            List<WalkEndCallbackData> list = null;
            for (int i = 0; i < _walkEndCallbacks.Count; i++)
            {
                if (_walkEndCallbacks[i].pos == pos)
                {
                    if (list == null)
                    {
                        list = new List<WalkEndCallbackData>();
                    }
                    list.Add(_walkEndCallbacks[i]);
                    // Decrementing i keeps the index on the element that has just shifted into
                    // this slot.
                    _walkEndCallbacks.RemoveAt(i);
                    i--;
                }
            }
            if (list == null)
            {
                return;
            }
            for (int i = 0; i < list.Count; i++)
            {
                WalkEndCallbackData data = list[i];
                if (data.callback != null)
                {
                    // The spine is passed in so that the callback can act on it.
                    data.callback(this);
                }
                if (data.luaCallback != null)
                {
                    // A Lua function that is no longer alive is skipped but still disposed.
                    if (data.luaCallback.IsAlive)
                    {
                        data.luaCallback.Call(this);
                    }
                    data.luaCallback.Dispose();
                }
            }
        }

        #endregion

        #region 骨骼挂点

        /// <summary>
        /// 把物体挂到骨骼上(如手 RPalm)，物体放在骨骼原点
        /// </summary>
        public void AddBoneGameObject(string boneName, GameObject go)
        {
            // Without a transform there is nowhere to attach; a null object is ignored.
            if (_trans == null || go == null)
            {
                return;
            }
            // Creates the root and bone nodes on demand, so attaching works for any new bone name.
            Transform bone = GetBoneTransform(boneName, true);
            // Only the first attach records a parent, so an object moved between bones still goes
            // back to its parent from before any attach.
            if (!_boneGameObjects.ContainsKey(go))
            {
                _boneGameObjects.Add(go, go.transform.parent);
            }
            // With worldPositionStays false the object keeps its local values and is then snapped
            // to the bone origin.
            go.transform.SetParent(bone, false);
            go.transform.localPosition = Vector3.zero;
        }

        /// <summary>
        /// 从骨骼上取下物体。isResetParent: 放回挂上前的父节点，否则放到根节点；世界位置不变
        /// </summary>
        public void RemoveBoneGameObject(string boneName, string goName, bool isResetParent = true)
        {
            // The lookup does not create nodes, so removing from a bone that never had anything
            // attached does nothing.
            Transform bone = GetBoneTransform(boneName, false);
            if (bone == null)
            {
                return;
            }
            // Finds a direct child of the bone by name.
            Transform child = bone.Find(goName);
            if (child == null)
            {
                return;
            }
            GameObject go = child.gameObject;
            Transform parent = null;
            if (_boneGameObjects.TryGetValue(go, out parent))
            {
                _boneGameObjects.Remove(go);
            }
            // An object missing from the map has a null parent here, so it goes to the scene root
            // even when isResetParent is true.
            child.SetParent(isResetParent ? parent : null, true);
        }

        /// <summary>
        /// 删除骨骼挂点和挂在上面的物体
        /// </summary>
        public void DelSpineBoneGo()
        {
            // The map is cleared even when there is no transform, so no recorded parents outlive
            // the attached objects.
            _boneGameObjects.Clear();
            if (_trans == null)
            {
                return;
            }
            Transform root = _trans.Find(BONE_ROOT_NAME);
            if (root != null)
            {
                // Detaching first means a later Find on _trans no longer returns this root, even
                // before it is destroyed.
                root.SetParent(null);
                Util.SafeDestroy(root.gameObject);
            }
        }

        Transform GetBoneTransform(string boneName, bool isCreate)
        {
            if (_trans == null)
            {
                return null;
            }
            Transform root = _trans.Find(BONE_ROOT_NAME);
            if (root == null)
            {
                if (!isCreate)
                {
                    return null;
                }
                // The root is created under the spine transform and each bone under the root, both
                // at zero local offset.
                root = new GameObject(BONE_ROOT_NAME).transform;
                root.SetParent(_trans, false);
            }
            Transform bone = root.Find(boneName);
            if (bone == null && isCreate)
            {
                bone = new GameObject(boneName).transform;
                bone.SetParent(root, false);
            }
            return bone;
        }

        #endregion

        protected internal override void Destroy()
        {
            // Callbacks are cleared first, so their Lua functions are disposed rather than called.
            ClearWalkEndCallback();
            _boneGameObjects.Clear();
            _joystikeDown = false;
            if (_move != null)
            {
                // After the move is reset and dropped, every move-related method returns early on
                // its null check.
                _move.Reset();
            }
            _move = null;
            base.Destroy();
        }
    }
}
