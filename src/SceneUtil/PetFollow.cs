/*
 * Drives a pet that follows an owner spine around the scene and idles with random behaviour once
 * it has caught up. The owner calls TryForceSetPosition, TryFollow and WalkToPoint every frame.
 * _targetPos equal to Vector2.zero marks that no follow walk is pending, and WalkEndCallback sets
 * it back to zero. Between walks an idle loop runs on two per-instance timers: ExecuteWait plays
 * the await action and schedules ExecuteWaitType, whose performance and bubble branches lead back
 * to ExecuteWait. Clear cancels both timers, which stops the loop on Hide, ResetMove, WalkToPoint
 * and Destroy.
 */
using System.Collections.Generic;
using AStar_2D;
using Data.Scene;
using DataManager;
using UnityEngine;
using Utils;
using Manager;
using AStarUtil;
using ConstDefine;
using Network;

namespace SceneUtil
{
    /**
     * 精灵跟随NPC
     * */
    public class PetFollow : WalkInteractionSceneSpine
    {
        /// <summary>
        /// A follow walk starts when the owner is more than 1 unit away on x or more than 0.8 on y.
        /// </summary>
        private const float FOLLOW_X_OFFSET = 1f;
        private const float FOLLOW_Y_OFFSET = 0.8f;
        /// <summary>
        /// The GUID suffix makes the timer keys unique per instance, so removing one pet's timers
        /// in TimerMgr leaves other pets' timers alone.
        /// </summary>
        private string EXECUTE_ACTION_TIMER_NAME = "execute_action_timer_name" + System.Guid.NewGuid();
        private string BUBBLE_TIMER_NAME = "bubble_timer_name" + System.Guid.NewGuid();
        private string _awitActionName;
        private string _performanceActionName;
        private string _moveActionName;
        private string[] _bubbles;
        /// <summary>
        /// Vector2.zero means no follow target, so a target exactly at the origin cannot be told
        /// apart from none.
        /// </summary>
        private Vector2 _targetPos = Vector2.zero;
        /// <summary>
        /// Set when a walk ends while the owner is still walking; TryFollow then restarts the idle
        /// loop once the owner is close.
        /// </summary>
        private bool _isWalkEnd = false;
        /// <summary>
        /// Beyond this distance from the owner, the pet is snapped into place instead of walking.
        /// </summary>
        private const float FORCE_SET_POSTION = 2.2f;
        private int _randomSelectTime;
        private Scene.BubbleHandleData _bubbleData;
        private Logic.PetFollowAiAction _moveAi;
        /// <summary>
        /// ExecuteWait casts a random integer to this enum, so the member order decides which value
        /// picks which case.
        /// </summary>
        private enum WAIT_TYPE
        {
            PERFORMANCE,
            MOVE,
            BOBBLE
        }
        /// <summary>
        /// The owner spine given to the constructor. Its NpcData gives the pet's name id, and its
        /// action status decides what happens when a walk ends.
        /// </summary>
        private InteractionSceneSpine _spine;
        private uint petId;

        public PetFollow(InteractionSceneSpine spine) : base()
        {
            this._spine = spine;
        }

        public void SetPetId(uint id)
        {
            this.petId = id;
        }

        /// <summary>
        /// Timers are cleared first so no pending idle callback is left scheduled. The move AI is
        /// disposed before the base class destroys the object.
        /// </summary>
        protected internal override void Destroy()
        {
            Clear();
            _bubbleData = null;

            if (_moveAi != null)
            {
                _moveAi.Dispose();
            }
            _moveAi = null;

            base.Destroy();
        }

        /// <summary>
        /// A collision with the follower triggers nothing.
        /// </summary>
        public override void OnCollisionEnter2D(bool targetIdThis)
        {

        }

        /// <summary>
        /// Players are keyed by userId and other owners by serverUid. For example, userId 42 names
        /// the object "42_pet_follow".
        /// </summary>
        private uint GetOnlyId()
        {
            if (_spine.NpcData.npcType == SceneObjectType.PLAYER)
            {
                return _spine.NpcData.userId;
            }
            else
            {
                return _spine.NpcData.serverUid;
            }
        }

        public override void SetGameObjectName()
        {
            _gameObjectName = GetOnlyId().ToString() + "_pet_follow";
        }

        /// <summary>
        /// The NPC row and the pet row are looked up only when npcItem is not set yet, so bubble
        /// texts are read only on that first lookup. If the NPC row is missing, the method logs and
        /// returns before the action names, the move AI and base.SetTableData are set up.
        /// </summary>
        protected override void SetTableData()
        {
            _bubbleData = new Scene.BubbleHandleData();
            if (_npcData.npcItem == null)
            {
                NpcItem NpcItem = TableManager.GetInstance().GetNpcDataByKey(_npcData.tableID);

                if (NpcItem == null)
                {
                    Debuger.LogError("精灵跟随NPC表找不到：" + _npcData.tableID);
                    return;
                }

                var petItem = TableManager.GetInstance().GetPetDataByKey(NpcItem.petID);
                if (petItem != null && !string.IsNullOrEmpty(petItem.Bubble))
                {
                    // Bubble texts are separated by ';', and ShowBubble picks one of them at
                    // random.
                    _bubbles = petItem.Bubble.Split(';');
                }

                _npcData.npcItem = NpcItem;
            }

            // Each action name is the resource name with "scene" removed, plus a suffix from
            // global set rows 14, 15 and 16 respectively.
            string petBehaviorName = _npcData.npcItem.resource.Replace("scene", string.Empty);
            _moveActionName = petBehaviorName + TableManager.GetInstance().GetGlobalSetDataByKey(14).name;
            _awitActionName = petBehaviorName + TableManager.GetInstance().GetGlobalSetDataByKey(15).name;
            _performanceActionName = petBehaviorName + TableManager.GetInstance().GetGlobalSetDataByKey(16).name;
            _moveAi = new Logic.PetFollowAiAction(2f, 1.6f, this);
            base.SetTableData();
        }

        /// <summary>
        /// A skin id of 0 leaves everything unchanged. Otherwise the action data gets the skin, the
        /// special name is set from the pet id and the skin, and the action names are rebuilt.
        /// </summary>
        public void CheckHasSkin(uint skin_id)
        {
            if(skin_id != 0)
            {
                Action.resetHasSkinId(skin_id);
                this.SetPetSpecialName(NpcItem.petID, skin_id);
                ResetPetFollowActionData();
            }
        }


        /// <summary>
        /// Uses the same naming rule as SetTableData but starts from _specialName, then swaps the
        /// walk and await actions in the running action object.
        /// </summary>
        public void ResetPetFollowActionData()
        {
            string petBehaviorName = _specialName.Replace("scene", string.Empty);
            _moveActionName = petBehaviorName + TableManager.GetInstance().GetGlobalSetDataByKey(14).name;
            _awitActionName = petBehaviorName + TableManager.GetInstance().GetGlobalSetDataByKey(15).name;
            _performanceActionName = petBehaviorName + TableManager.GetInstance().GetGlobalSetDataByKey(16).name;
            _action.ResetWalkAction(_moveActionName);
            _action.ResetAwaitAction(_awitActionName);
        }

        protected override void InitPrefab(GameObject go)
        {
            base.InitPrefab(go);
            // Idle behaviour starts as soon as the model is ready.
            ExecuteWait();
        }

        public override void OnFrameUpDate(float delta)
        {
            base.OnFrameUpDate(delta);
        }

        public override void Hide()
        {
            base.Hide();
            Clear();
        }

        public void SetPlayerPos(Vector2 vpos)
        {
            if (_moveAi != null)
            {
                _moveAi.SetCenterPoint(vpos);
            }
        }

        public void ResetMove()
        {
            // Called when the owner is shown again. It stops any walk, cancels the timers, clears
            // the follow target and restarts the idle loop from the await action.
            InterruptWalk();
            Clear();
            if (_action != null)
            {
                _action.ExecuteAwaitAction();
            }
            _targetPos = Vector2.zero;
            ExecuteWait();
        }

        protected override void Clear()
        {
            Util.TimerMgr.RemoveTimer(EXECUTE_ACTION_TIMER_NAME);
            Util.TimerMgr.RemoveTimer(BUBBLE_TIMER_NAME);
        }

        /**
         * 执行等待
         * */
        private void ExecuteWait()
        {
            // Clearing first keeps at most one idle timer per pet. The delay is a random value
            // between 3000 and 5000 passed to TimerMgr, and when it ends a random wait type is
            // chosen.
            Clear();

            if (_action != null)
            {
                _action.ExecuteAwaitAction();
            }
            _randomSelectTime = RandomNumGenerator.GetRandomNum(3000, 5000);
            Util.TimerMgr.SetTimeout(EXECUTE_ACTION_TIMER_NAME, _randomSelectTime, (object obj) =>
            {
                int waitTypeInt = RandomNumGenerator.GetRandomNum(0, 3);
                ExecuteWaitType((WAIT_TYPE)waitTypeInt);
            });
        }

        /**
         * 执行等待类型
         * */
        private void ExecuteWaitType(WAIT_TYPE waitType)
        {
            // The timer that fired is removed explicitly. IsDestroy stops a pet that was destroyed
            // while the timer was pending.
            Util.TimerMgr.RemoveTimer(EXECUTE_ACTION_TIMER_NAME);

            if (IsDestroy)
            {
                Debuger.LogError("ExecuteWaitType时spine已经被销毁！！！");
                return;
            }

            switch (waitType)
            {
                case WAIT_TYPE.PERFORMANCE:
                    if (_action != null)
                    {
                        _action.ExecuteAction(_performanceActionName, false, PerformanceComplete);
                    }
                    break;
                case WAIT_TYPE.MOVE:
                    this.ShowMove();
                    break;
                case WAIT_TYPE.BOBBLE:
                    this.ShowBubble();
                    break;
            }
        }

        /**
         * 表演完之后的回调
         * */
        private void PerformanceComplete(string actionName, object obj)
        {
            // Completion callbacks for other action names are ignored, so only the end of the
            // performance action resumes idling.
            if (actionName == _performanceActionName)
            {
                ExecuteWait();
            }
        }

        /**
         * 显示移动
         * */
        private void ShowMove()
        {
            // Unlike the other two wait types, no timer is set here to return to ExecuteWait.
            if (_moveAi != null)
            {
                _moveAi.StartAction();
            }
        }

        /**
         * 显示气泡
         * */
        private void ShowBubble()
        {
            // With no bubble texts nothing is shown, but the timer of 5000 still returns to
            // ExecuteWait.
            if (_bubbles != null)
            {
                _bubbleData.id = _npcData.serverUid;
                _bubbleData.type = _npcData.npcType;
                int index = RandomNumGenerator.GetRandomNum(0, _bubbles.Length);
                _bubbleData.txt = _bubbles[index];
                Scene.BubbleManager.Instance.AddBubble(_bubbleData);
            }

            Util.TimerMgr.SetTimeout(BUBBLE_TIMER_NAME, 5000, (object obj) =>
            {
                ExecuteWait();
            });
        }

        /**
         * 尝试强制设置位置
         * */
        public bool TryForceSetPosition(Vector2 targetPos)
        {
            // While a follow walk is pending, the pet is never snapped. For example, a distance of
            // 3 exceeds 2.2 and returns true, and the owner then sets the pet's position directly.
            if (_targetPos != Vector2.zero)
            {
                return false;
            }

            float distance = Vector2.Distance(targetPos, Position);

            if (distance > FORCE_SET_POSTION)
            {
                return true;
            }

            return false;
        }

        /**
         * 尝试跟随
         * */
        public bool TryFollow(Vector2 targetPos)
        {
            // A pending target blocks a new one, so the walk is not replanned every frame.
            if (_targetPos != Vector2.zero)
            {
                return false;
            }

            //计算x轴距离
            float xDis = targetPos.x - Position.x;
            //计算y轴距离
            float yDis = targetPos.y - Position.y;

            // Example: pet at (0,0) and owner at (3,0). xDis is 3, which exceeds 1; vec has length
            // 3, dis is 2.5, and the target becomes (2.5,0), half a unit short of the owner. Since
            // one axis exceeds at least 0.8, the length is over 0.8 and dis stays positive.
            if (Mathf.Abs(xDis) > FOLLOW_X_OFFSET || Mathf.Abs(yDis) > FOLLOW_Y_OFFSET)
            {
                Vector2 vec = targetPos - Position;
                float dis = vec.magnitude - 0.5f;
                Vector2 normalVec = vec.normalized;
                Vector2 result = normalVec * dis;
                _targetPos = Position + result;
                return true;
            }
            else
            {
                // Inside the follow box, a walk that ended while the owner was moving now resumes
                // the idle loop.
                if (_isWalkEnd)
                {
                    _isWalkEnd = false;
                    ExecuteWait();
                }
            }

            return false;
        }

        /**
         * 走到目标点
         * */
        public void WalkToPoint()
        {
            // Does nothing when no target is pending.
            if (_targetPos == Vector2.zero)
            {
                return;
            }

            WalkToPoint(_targetPos.x, _targetPos.y);
        }

        /**
         * 走到指定的点
         * */
        public void WalkToPoint(float x, float y)
        {
            // Stops the idle timers, since walking replaces idling.
            Clear();

            Vector2 targetCorrectionPos = new Vector2(x, y);

            // On the Home map, the pet walks straight to the point without a path search.
            if (Util.MapMgr.CurrMapType == MapManager.MapType.Home)
            {
                RegisterWalkEndCallback(targetCorrectionPos, WalkEndCallback);
                var targetPosList = new List<Vector2>();
                targetPosList.Add(targetCorrectionPos);
                WalkToPath(targetPosList);
                return;
            }

            //转换回Grid坐标
            PositionUtil.WorldPositionToGrid(ref targetCorrectionPos);

            // The target is converted to grid coordinates and searched from CurrentGrid, and the
            // result arrives in the callback.
            bool isOk = AStarUtil.AStar.Instance.SearchPath(CurrentGrid, targetCorrectionPos, (Path path, PathRequestStatus status) =>
            {
                // Results are dropped if they arrive outside the EnterServer login stage or after
                // the owner or the transform is gone.
                if (NetConnection.Instance.LoginPrecess != NetConnection.LoginProcess.EnterServer)
                {
                    return;
                }

                if (_spine == null || _trans == null)
                {
                    return;
                }

                if (status == PathRequestStatus.PathFound)
                {
                    //下一步的坐标
                    PathRouteNode nextWorldPosition = path.getNextNode();
                    var targetPosList = new List<Vector2>();

                    // The first node is taken before this loop and never added. Nodes are then
                    // taken while more than one remains and converted from pixels by dividing by
                    // UNITY_TO_PIXELS. The last path node is left out, and the exact requested (x,
                    // y) is appended instead.
                    while (path.NodeCount > 1)
                    {
                        PathRouteNode PathRouteNode = path.getNextNode();
                        //坐标要从像素转Unity
                        targetPosList.Add(PathRouteNode.WorldPosition / (float)AppConst.UNITY_TO_PIXELS);
                    }
                    var walkPos = new Vector2(x, y);
                    targetPosList.Add(walkPos);

                    RegisterWalkEndCallback(walkPos, WalkEndCallback);
                    WalkToPath(targetPosList);
                }
                else
                {
                    // A failed search clears the target so the next TryFollow can plan again.
                    _targetPos = Vector2.zero;
                }
            });

            // When isOk is false, the method only logs a warning.
            if (!isOk)
            {
                Debuger.LogWarning("精灵随机移动到屏幕外了");
            }
        }

        /**
         * 走动结束的回调
         * */
        void WalkEndCallback(WalkInteractionSceneSpine spine)
        {
            // Clearing the target lets TryFollow plan again. If the owner is still walking, idling
            // waits on _isWalkEnd until TryFollow finds the owner close.
            _targetPos = Vector2.zero;

            if (_spine.CurrActionStatus != InteractionSceneSpine.ActionStatus.Walk)
            {
                ExecuteWait();
            }
            else
            {
                _isWalkEnd = true;
            }
        }

        public void ChangeModel(uint suitId)
        {
            // The current GameObject is deactivated and destroyed before the special name is set
            // from suitId with skin 0 and the prefab is reloaded.
            if (Transform != null)
            {
                Transform.gameObject.SetActive(false);
                UnityEngine.Object.Destroy(Transform.gameObject);
            }

            SetPetSpecialName(suitId, 0);
            LoadPrefab();
        }

        public void AddPetFollowEffect()
        {
            PetItem petItem = TableManager.GetInstance().GetPetDataByKey(petId);

            int lightVariant = (int)petItem.LightVariant;
            // A LightVariant of 0, or a missing Transform, leaves the model without a highlight.
            // Otherwise a white highlight is applied with that variant.
            if ((lightVariant != 0) && Transform != null)
            {
                Utils.Util.SetObjHighLight(  
                    Transform.gameObject,
                    Color.white,
                    lightVariant,
                    1,
                    0.2f);
            }
        }
    }
}
