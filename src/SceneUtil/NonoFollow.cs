/*
 * Drives the Nono pet that follows a player, with a small state machine layered over a scene
 * spine. AWAIT loops an idle animation and arms a random 3–5 second timer that switches to
 * PERFORMANCE, which plays a random show animation, or to BOBBLE, which shows a text bubble and
 * returns to AWAIT after 5 seconds. MOVE loops a move animation and LEVELUP plays once and then
 * returns to AWAIT. Following is handed to NonoFollowAiAction through SetPlayerPos and resetPos.
 * Each frame keeps the pet drawn one sorting order below its player and turns NONE into AWAIT.
 */
using System;
using Logic;
using Manager;
using Scene;
using UnityEngine;
using Utils;


namespace SceneUtil
{
    public class NonoFollow : WalkInteractionSceneSpine
    {
        public enum NONO_ACTIONSTATE
        {
            NONE = 0, AWAIT, MOVE, PERFORMANCE,BOBBLE, LEVELUP
        }

        enum WAIT_TYPE
        {
            PERFORMANCE = 0,
            BOBBLE
        }
        /// <summary>
        /// UpdateState acts only on a change, so some callers set this field directly first to
        /// force a state to be entered again.
        /// </summary>
        public NONO_ACTIONSTATE state;
        public NonoFollowAiAction nonoFollowAiAction;

        string _performanceActionName = "Anima_nono_show1";

        BubbleHandleData _bubbleData;
        /// <summary>
        /// These timer names carry a per-instance suffix, so each NonoFollow clears only its own timers.
        /// </summary>
        String BUBBLE_TIMER_NAME = "bubble_timer_name2" + Guid.NewGuid();
        String EXECUTE_ACTION_TIMER_NAME = "execute_action_timer_name2" + Guid.NewGuid();
        /// <summary>
        /// Delay in milliseconds of the current idle timer.
        /// </summary>
        int _randomSelectTime;
        /// <summary>
        /// Set from the first SetPlayerPos call and not replaced later; it is used for sorting
        /// order.
        /// </summary>
        Player player;
        /// <summary>
        /// Set to 100 on entering PERFORMANCE; resetAction counts it down before the pet returns to
        /// idle.
        /// </summary>
        private int _performanceTime;

        public string PlayerId;

        /// <summary>
        /// The npc id serves as both table id and server uid; the bubble later uses that uid to
        /// find this pet.
        /// </summary>
        public NonoFollow(uint npcId = 500)
        {
            nonoFollowAiAction = new NonoFollowAiAction(this);
            _bubbleData = new BubbleHandleData();
            _npcData = new Data.Scene.NPCData();
            _npcData.tableID = npcId;
            _npcData.serverUid = npcId;
            _npcData.isMainCharacter = false;
            _npcData.isInteract = 0;
            _npcData.npcType = Data.Scene.SceneObjectType.Pet;
            _npcData.scale = new Vector2(1, 1);
            _npcItem = DataManager.TableManager.GetInstance().GetNpcDataByKey(npcId);
            _npcData.npcItem = _npcItem;
            _npcItem.walkableRect = "0";


            SetNpcData(_npcData);

            // Idle starts here only if the spine already has a transform; otherwise the frame
            // update starts it once state is NONE.
            if (Transform != null)
            {
                Await();
            }
        }


        public override void SetGameObjectName()
        {
            _gameObjectName = PlayerId + "_NONO";
        }

        public void SetPlayerPos(Player p)
        {
            if (nonoFollowAiAction != null && p != null && Transform != null)
            {
                if (player == null)
                {
                    player = p;
                }
                // Only has an effect while performing, where it counts down toward returning to
                // idle.
                resetAction();
                nonoFollowAiAction.ResetTargetPos(p);
                ShowMove(p);
                nonoFollowAiAction.checkIsArrive(p);
            }
        }

        public void resetPos(Player player)
        {
            if (Transform == null)
            {
                return;
            }
            nonoFollowAiAction.ResetTargetPos(player);
            nonoFollowAiAction.ResetPos(player);
        }

        public override void OnFrameUpDate(float delta)
        {
            base.OnFrameUpDate(delta);
            
            if (Transform != null)
            {
                if (player != null && MeshRenderer != null)
                {
                    // Each frame this copies the player's sorting order minus one onto the
                    // skeleton's renderer, so the pet draws behind its player.
                    Transform.gameObject.GetComponent<Spine.Unity.SkeletonAnimation>().GetComponent<MeshRenderer>().sortingOrder =
                        player.MeshRenderer.sortingOrder-1;
                }

                // NONE is a transient state; the next frame with a transform moves it to AWAIT.
                if (state == NONO_ACTIONSTATE.NONE)
                {
                    UpdateState(NONO_ACTIONSTATE.AWAIT);
                }
            }
        }

        public void ClearTime()
        {
            Util.TimerMgr.RemoveTimer(EXECUTE_ACTION_TIMER_NAME);
            Util.TimerMgr.RemoveTimer(BUBBLE_TIMER_NAME);
        }


        public void UpdateState(NONO_ACTIONSTATE st)
        {
            if (Transform == null)
            {
                return;
            }
            if (state != st)
            {
                state = st;
                if (state == NONO_ACTIONSTATE.AWAIT)
                {
                    NonoAction("Anima_nono_1", true);
                    SkeletonAnimation.timeScale = 1;

                    // Every entry into AWAIT clears both timers and arms a new random idle timer.
                    ExecuteWait();
                }
                else if (state == NONO_ACTIONSTATE.MOVE)
                {
                    NonoAction("Anima_nono_move", true);
                }
                else if (state == NONO_ACTIONSTATE.PERFORMANCE)
                {
                    _performanceTime = 100;
                    _performanceActionName = GetRandomAction();
                    // resetAction is passed as the completion callback, so each callback from the
                    // action counts the performance counter down.
                    NonoAction(_performanceActionName, false, resetAction);
                }
                else if(state == NONO_ACTIONSTATE.BOBBLE)
                {
                    ShowBubble();
                }
                else if (state == NONO_ACTIONSTATE.LEVELUP)
                {
                    NonoAction("Anima_nono_levelup", false,Await);
                }
            }
        }

        private string GetRandomAction()
        {
            // Next(1, 100) returns 1 to 99, so 49 of the 99 values pick show1 and the other 50
            // pick show2.
            System.Random ri = new System.Random();
            uint no = 2;
            int i = ri.Next(1, 100);
            if (i < 50) no = 1;
            return "Anima_nono_show" + no;
        }
        public void NonoAction(string actionName, bool IsLoop, Action CallBack = null)
        {
            // Without an Action component nothing plays and the callback is never called.
            if (Action != null)
            {
                Action.ExecuteAction(actionName, IsLoop,
                    (string obj, InteractionSceneSpine act) =>
                    {
                        if (CallBack != null)
                        {
                            CallBack();
                        }
                    });
            }
        }

        public void Await()
        {
            UpdateState(NONO_ACTIONSTATE.AWAIT);
        }

        public void Stop()
        {
            // Only MOVE is stopped; performance, bubble and level-up run on.
            if (state == NONO_ACTIONSTATE.MOVE)
            {
                Await();
            }
        }

        public void resetAction()
        {
            // The state leaves PERFORMANCE this way only after the counter has gone from 100 to 0;
            // until then each call just decrements it.
            if (state == NONO_ACTIONSTATE.PERFORMANCE)
            {
                if (_performanceTime > 0)
                {
                    _performanceTime--;
                }
                else
                {
                    state = NONO_ACTIONSTATE.NONE;
                    Await();
                }
            }
        }

        public void ActionMove()
        {
            UpdateState(NONO_ACTIONSTATE.MOVE);
        }

        public void ExecuteWait()
        {
            ClearTime();
            // The idle pause is a random number of milliseconds between 3000 and 5000.
            _randomSelectTime = RandomNumGenerator.GetRandomNum(3000, 5000);
            Util.TimerMgr.SetTimeout(EXECUTE_ACTION_TIMER_NAME, _randomSelectTime, obj =>
            {
                // The random number is cast to WAIT_TYPE; only 0 and 1 match a case in
                // ExecuteWaitType.
                int no = RandomNumGenerator.GetRandomNum(0, 2);
                ExecuteWaitType((WAIT_TYPE)no);
            }, null);
        }

        private void ExecuteWaitType(WAIT_TYPE waitType)
        {
            Util.TimerMgr.RemoveTimer(EXECUTE_ACTION_TIMER_NAME);
            switch (waitType)
            {
                case WAIT_TYPE.PERFORMANCE:
                    // The state is forced to AWAIT so the following UpdateState sees a change even
                    // if the pet is already in the target state.
                    state = NONO_ACTIONSTATE.AWAIT;
                    UpdateState(NONO_ACTIONSTATE.PERFORMANCE);
                    break;
                case WAIT_TYPE.BOBBLE:
                    state = NONO_ACTIONSTATE.AWAIT;
                    UpdateState(NONO_ACTIONSTATE.BOBBLE);
                    break;
            }
        }

        private void ShowMove(Player player)
        {
            nonoFollowAiAction.StartAction(player);
        }

        private void ShowBubble()
        {

            // The bubble is keyed by this pet's server uid and type and shows language entry 2347.
            _bubbleData.id = _npcData.serverUid;
            _bubbleData.type = _npcData.npcType;
            _bubbleData.txt = Utils.Util.GetLanguage(2347);
            BubbleManager.Instance.AddBubble(_bubbleData);

            // After 5000 ms the pet returns to AWAIT, which re-arms the idle timer.
            Utils.Util.TimerMgr.SetTimeout(BUBBLE_TIMER_NAME, 5000, obj =>
            {
                Await();
            }, null);
        }

        public void WalkToPath(float x, float y)
        {
            Vector2 targetPos = new Vector2(x, y);
            // Moves at 2 units per second using this frame's Time.deltaTime, so it must be called
            // every frame to arrive.
            Transform.position = Vector3.MoveTowards(Transform.position, targetPos, Time.deltaTime * 2f);
        }
    }
}
