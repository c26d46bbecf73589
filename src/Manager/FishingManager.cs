/*
 * Runs the main character's fishing session and mirrors other players' fishing animations.
 * StartFishing marks the session active, plays the cast and sends the request. When the server
 * reply is assigned to FishingData, its setter rolls the fish's strength and speeds, starts the
 * time limit and fires the start callback once. A timeout or a call to EndFishing reports the
 * result. The completion notice for the hero then runs FinishActionEnd, which calls Reset.
 * _isFishing gates every step and is cleared only by Reset.
 */
using System;
using DataManager;
using ConstDefine;
using onlineproto;
using SceneUtil;
using UnityEngine;
using Utils;

namespace Manager
{
    /// <summary>
    /// 钓鱼：StartFishing 甩竿并发请求，服务器回 sc_player_start_fishing（上钩的鱼）后开始限时，
    /// Lua 的收杆小游戏用 FishPower/FishSpeed/FishASpeed，结束时 EndFishing 上报结果；
    /// 开始和结束会广播给同场景的人，各自播放钓鱼和收杆动作。
    /// </summary>
    public class FishingManager
    {
        private const string FISHING_ACTION = "fishing";
        /// <summary>
        /// The same timer key is used to arm the time limit and to cancel it.
        /// </summary>
        private const string FISHING_TIMER = "FishingManager_FishingTimer";

        private static FishingManager _instance;

        private sc_player_start_fishing _fishingData;
        /// <summary>
        /// Set by StartFishing and cleared only in Reset. EndFishing leaves it true until the
        /// completion notice comes back.
        /// </summary>
        private bool _isFishing = false;
        private float _limitTime = 0;
        private Action _startCallBack;
        private uint _fishPower = 0;
        private float _fishSpeed = 0;
        private float _fishASpeed = 0;

        public static FishingManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new FishingManager();
                }
                return _instance;
            }
        }

        public bool IsFishing
        {
            get { return _isFishing; }
        }

        /// <summary>
        /// 服务器确认开始钓鱼：按上钩的鱼定出力量和速度，开始限时，回调开始钓鱼的调用方
        /// </summary>
        public sc_player_start_fishing FishingData
        {
            get { return _fishingData; }
            set
            {
                _fishingData = value;
                // A reply that arrives after Reset, or while not fishing, is stored but starts no
                // timer and triggers no callback.
                if (value == null || !_isFishing)
                {
                    return;
                }
                FishItem fish = TableManager.GetInstance().GetFishDataByKey(value.fish_id);
                if (fish != null)
                {
                    // Random.Range with ints excludes the maximum, so +1 makes StrengthMax
                    // reachable; with a minimum of 3 and a maximum of 5 the roll is 3, 4 or 5. The
                    // float ranges include both ends. If no table row is found, the stats stay at
                    // the zeros Reset left.
                    _fishPower = (uint)UnityEngine.Random.Range((int)fish.StrengthMin, (int)fish.StrengthMax + 1);
                    _fishSpeed = UnityEngine.Random.Range((float)fish.VSpeedMin, (float)fish.VSpeedMax);
                    _fishASpeed = UnityEngine.Random.Range((float)fish.AspeedMin, (float)fish.AspeedMax);
                }
                if (_limitTime > 0)
                {
                    // The limit is in seconds and the timer takes milliseconds, so 2.5 becomes
                    // 2500. A limit of 0 or less arms no timer.
                    Util.TimerMgr.SetTimeout(FISHING_TIMER, (int)(_limitTime * 1000), delegate (object obj)
                    {
                        EndTimer(true);
                    });
                }
                if (_startCallBack != null)
                {
                    // Cleared before the call, so a reply assigned again from inside the callback
                    // cannot run it a second time.
                    Action callBack = _startCallBack;
                    _startCallBack = null;
                    callBack();
                }
            }
        }

        /// <summary>
        /// 向 pos 甩竿：limitTime 秒内没收杆算鱼跑了，pack 是鱼竿所在的背包格
        /// </summary>
        public void StartFishing(Vector2 pos, float limitTime, grid_data_t pack = null, Action callBack = null)
        {
            Player hero = Util.PlayerMgr.Hero;
            // A second cast during a session, or a cast with no hero, is ignored, so the first
            // callback and limit stay in place.
            if (_isFishing || hero == null)
            {
                return;
            }
            _isFishing = true;
            // Clears any earlier reply, so FishingData stays null until the server answers this
            // cast.
            _fishingData = null;
            _limitTime = limitTime;
            _startCallBack = callBack;
            PlayFishing(hero, pos);

            cs_player_start_fishing req = new cs_player_start_fishing();
            // Without a pack the index keeps its default value.
            if (pack != null)
            {
                req.index = pack.index;
            }
            req.pos_x = pos.x;
            req.pos_y = pos.y;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 停止限时；isTimeOut 为到时，鱼跑了，按失败结束
        /// </summary>
        public void EndTimer(bool isTimeOut = false)
        {
            // Always cancels the limit. Only a timeout that fires while still fishing reports a
            // failure.
            Util.TimerMgr.RemoveTimer(FISHING_TIMER);
            if (isTimeOut && _isFishing)
            {
                EndFishing((uint)scene_fishing_result_t.fishing_result_fail_one);
            }
        }

        /// <summary>
        /// 上报钓鱼结果（scene_fishing_result_t）
        /// </summary>
        public void EndFishing(uint result)
        {
            // Cancels the limit first, so a timeout cannot send a second, failing result after
            // this one.
            EndTimer(false);
            if (!_isFishing)
            {
                return;
            }
            cs_player_complete_fishing req = new cs_player_complete_fishing();
            req.result = result;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void FinishActionEnd(uint userId)
        {
            // Players not found in the scene are skipped; this overload always passes isSuccess as
            // false.
            Player player = Util.PlayerMgr.GetPlayerByUserId(userId);
            if (player != null)
            {
                FinishActionEnd(player, false);
            }
        }

        /// <summary>
        /// 收杆动作播完：回到待机；主角的这次钓鱼到此结束
        /// </summary>
        public void FinishActionEnd(Player player, bool isSuccess = false)
        {
            if (player == null)
            {
                return;
            }
            // Returns the player to the await action. For the hero, this is also where the session
            // ends.
            player.Action.ExecuteAwaitAction();
            if (player.IsMainCharacter)
            {
                Reset();
            }
        }

        public uint FishPower()
        {
            return _fishPower;
        }

        public float FishSpeed()
        {
            return _fishSpeed;
        }

        public float FishASpeed()
        {
            return _fishASpeed;
        }

        /// <summary>
        /// 别人开始钓鱼
        /// </summary>
        public void SyncOtherFishingStart(sc_player_start_fishing_noti data)
        {
            Player player = Util.PlayerMgr.GetPlayerByUserId(data.userid);
            // The hero is skipped because StartFishing has already played its cast locally.
            if (player == null || player.IsMainCharacter)
            {
                return;
            }
            PlayFishing(player, new Vector2(data.pos_x, data.pos_y));
        }

        /// <summary>
        /// 有人钓鱼结束（包括自己）：钓到了播收杆动作，没钓到直接收杆
        /// </summary>
        public void SyncOtherFishingEnd(sc_player_complete_fishing_noti data)
        {
            Player player = Util.PlayerMgr.GetPlayerByUserId(data.userid);
            if (player == null)
            {
                return;
            }
            // Every result except fishing_result_success counts as not caught.
            bool isSuccess = data.result == (uint)scene_fishing_result_t.fishing_result_success;
            FinishActionEnd(player, isSuccess);
        }

        /// <summary>
        /// 主角去做别的事（重新寻路等）时放弃这次钓鱼
        /// </summary>
        public void Reset()
        {
            // The only place that clears _isFishing. It also cancels the limit and zeroes the fish
            // stats that Lua reads.
            Util.TimerMgr.RemoveTimer(FISHING_TIMER);
            _isFishing = false;
            _fishingData = null;
            _startCallBack = null;
            _limitTime = 0;
            _fishPower = 0;
            _fishSpeed = 0;
            _fishASpeed = 0;
        }

        private void PlayFishing(Player player, Vector2 pos)
        {
            player.InterruptWalk();
            // Faces right only when the target is strictly to the right; an equal x faces left.
            player.Move.ChangeDirection(pos.x > player.Position.x ? PlayerConst.Direction.right : PlayerConst.Direction.left);
            player.Action.ExecuteAction(FISHING_ACTION, true);
            // Not idle while fishing, so FinishActionEnd's await action plays again.
            player.CurrActionStatus = InteractionSceneSpine.ActionStatus.Other;
        }
    }
}
