/*
 * On the Cecillia planet, randomly interrupts the hero while they walk on one path type. Update
 * takes the frame delta and adds it up while the hero walks on that path; each frame past a random
 * threshold, it rolls a percentage. A hit locks the screen, stops the walk, sends scene status 6
 * to the server and plays a configured action, whose callback unlocks the screen and lets timing
 * resume. The path type, time range, percentage range, suit item and action name all come from the
 * global settings keyed 106–109 and 111.
 */
using DataManager;
using onlineproto;
using SceneUtil;
using Utils;
using UnityEngine;

namespace Manager
{
    public class CecilliaManager
    {
        private static CecilliaManager _instance;
        /// <summary>
        /// Seconds of qualifying walking. It resets to 0 when the hero stops walking, leaves the
        /// path type, or a roll is made.
        /// </summary>
        private float _totalTime = 0;
        //是否暂停计时
        private bool _stopTime;

        public static CecilliaManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CecilliaManager();
                }

                return _instance;
            }
        }

        public CecilliaManager()
        {
        }

        public void Update(float delta)
        {
            //地图加载完毕后才开始计时
            if (Util.MapMgr.EnterState == MapManager.CurrEnterState.ResourceComplte && Util.PlayerMgr.Hero != null && MapManager.Instance.IsCecilliaPlanet && !_stopTime)
            {
                //如果穿过头盔禁止触发
                if (SuitManager.Instance.HasSuitByItem(StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(109).name)))
                {
                    // Wearing the configured suit item skips the whole check and leaves _totalTime
                    // unchanged.
                    return;
                }
                
                if (Util.PlayerMgr.Hero.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk)
                {
                    uint pathType = AStarUtil.AStar.Instance.PathNodeType(Util.PlayerMgr.Hero.CurrentGrid);
                    MapPathItem pathItem = TableManager.GetInstance().GetMapPathDataByKey(pathType);
                    if (pathItem.pathTypeId == StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(106).name))
                    {
                        _totalTime += delta;
                        string[] times = TableManager.GetInstance().GetGlobalSetDataByKey(107).name.Split(',');
                        int timeMin = StringUtil.StringToInt(times[0]);
                        int timeMax = StringUtil.StringToInt(times[1]);
                        string[] percent = TableManager.GetInstance().GetGlobalSetDataByKey(108).name.Split(',');
                        int percentMin = StringUtil.StringToInt(percent[0]);
                        int percentMax = StringUtil.StringToInt(percent[1]);
                        // The integer Random.Range excludes its maximum, so +1 makes timeMax
                        // reachable; a setting of "3,6" gives 3 to 6. The threshold is drawn again
                        // on every frame.
                        int randomTime = Random.Range(timeMin, timeMax + 1);

                        //策里达困扰当前角色 
                        if (_totalTime >= randomTime)
                        {
                            // Rolls 0 to 100 inclusive; a range of "0,30" hits on 31 of the 101
                            // possible values.
                            int runPercent = Random.Range(0, 101);
                            if (runPercent >= percentMin && runPercent <= percentMax)
                            {
                                Util.LockScreen(true, "CecilliaManager.seerRoll", true);
                                // _stopTime stops all checks in Update until the action callback
                                // sets it back to false.
                                _stopTime = true;
                                _totalTime = 0f;
                                Util.PlayerMgr.Hero.InterruptWalk();
                                PlayerAddSceneStatus(6);
                                //播放角色被困扰.L的动作
                                string act = TableManager.GetInstance().GetGlobalSetDataByKey(111).name;
                                Util.PlayerMgr.Hero.Action.ExecuteAction(act, false, 
                                    delegate (string _act, InteractionSceneSpine _sceneSpine) {
                                        //打断自动行走
                                        if (Util.AutoWalkMgr.AutoWalk)
                                        {
                                            Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
                                        }

                                        //取消方向键
                                        Util.PlayerMgr.Hero.Action.ExecuteAwaitAction();
                                        Util.LockScreen(false, "CecilliaManager.seerRoll", true);
                                        _stopTime = false;
                                    });
                            }
                            else
                            {
                                // A failed roll also resets the time, so the next roll needs a
                                // full new threshold of walking.
                                _totalTime = 0f;
                            }
                        }
                    }
                    else
                    {
                        _totalTime = 0f;
                    }
                }
                else
                {
                    _totalTime = 0f;
                }
            }
        }

        /// <summary>
        /// One message instance is reused for every send, and its fields are overwritten on each
        /// call.
        /// </summary>
        private cs_player_add_scene_status _PlayerAddSceneStatusProto = new cs_player_add_scene_status();

        //增加玩家状态
        public void PlayerAddSceneStatus(uint status_id)
        {
            // The reason is always the fall reason, whatever status_id is passed.
            _PlayerAddSceneStatusProto.reason = player_add_status_reason_t.add_status_reason_fall;
            _PlayerAddSceneStatusProto.status_id = status_id;
            Util.NetworkMgr.SendCSharpProtoProtocal(_PlayerAddSceneStatusProto);
        }

    }
}
