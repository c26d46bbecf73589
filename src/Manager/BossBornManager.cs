/*
 * Shows a boss-arrival banner after a server call-boss message and, when the boss table asks for
 * it, pans the camera to the boss. The message stores the boss uid and loads the tips panel once;
 * the banner starts only when both the panel and the boss spine exist, so the prefab-load callback
 * retries ShowTips when the boss object loads. A repeating timer counts down BORN_DURATION seconds
 * and then fades the banner over 0.6 s; during the fade it may start the one-time camera move, and
 * a timeout later calls Clear, which restores the camera and resets all state.
 */
using Utils;
using UnityEngine;
using onlineproto;
using UnityEngine.UI;
using SceneUtil;
using DataManager;

namespace Manager
{
    class BossBornManager
    {
        private static BossBornManager _instance;

        private GameObject _goTips;
        private Image _imgTips;
        private Text _txtTips;

        /// <summary>
        /// Length of the countdown in seconds, measured with Time.time.
        /// </summary>
        private const float BORN_DURATION = 5f;

        private const string TIMER_BORN = "timer_boss_born";
        /// <summary>
        /// Timer names; ShowTips calls ClearTips first, so an older countdown timer is removed
        /// before a new one starts under the same name.
        /// </summary>
        private string TIMER_CAMERAFOLLOW = "timer_camerafollow";

        //出生boss的uid
        private uint _uidBoss;
        //boss的spine
        private BaseSceneSpine _spineBoss;
        //是否展示过演出
        private bool _flagPerformance;

        public static BossBornManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new BossBornManager();
                }
                return _instance;
            }
        }

        private BossBornManager()
        {
            Util.MapMgr.RegisterPrefabLoadCompleteCallback(SpineLoadedHandler);
        }

        public void RecieveBossBornHandler(object msg)
        {
            sc_call_boss info = msg as sc_call_boss;
            _uidBoss = info.boss_uid;
            // MapManager drops its load callbacks whenever a map is entered, so they are given again.
            Util.MapMgr.RegisterPrefabLoadCompleteCallback(SpineLoadedHandler);

            if (_goTips == null)
            {
                // The panel is created once and parented to the top UI layer; later messages reuse
                // it and only call ShowTips.
                Util.ResourceMgr.LoadPrefab("BossBornTipsPanel", "BossBornTipsPanel", delegate (Object[] res)
                {
                    if (res == null || res.Length == 0)
                    {
                        return;
                    }
                    _goTips = Object.Instantiate(res[0] as GameObject);
                    _goTips.transform.SetParent(Util.UIMgr.GetLayerByType(UILayerType.Top).transform);
                    _goTips.transform.localEulerAngles = Vector3.zero;
                    _goTips.transform.localScale = Vector3.one;
                    _imgTips = _goTips.transform.Find("#img_background").gameObject.GetComponent<Image>();
                    _txtTips = _goTips.transform.Find("#img_background/#txt_tips").gameObject.GetComponent<Text>();
                    ShowTips();
                });
            }
            else
            {
                ShowTips();
            }
        }

        public void SpineLoadedHandler(GameObject go, uint uid)
        {
            // A uid of 0 means no boss is pending, either before any message arrives or after
            // Clear.
            if (_uidBoss == 0)
            {
                return;
            }

            // Matches the numeric prefix of the loaded object's name, so "1024_boss" matches boss
            // uid 1024.
            if (StringUtil.StringToUint(go.name.Split('_')[0]) == _uidBoss)
            {
                ShowTips();
            }
        }

        private void ShowTips()
        {
            if (_goTips == null)
            {
                return;
            }

            // Without the boss spine the banner does not start; SpineLoadedHandler calls this
            // again once the boss object loads.
            _spineBoss = Manager.PlayerManager.Instance.GetSpineByServerUid<BaseSceneSpine>(_uidBoss);
            if (_spineBoss == null)
            {
                return;
            }

            //先清理
            ClearTips();

            // ClearTips has already hidden the panel and removed any running timer, so a repeated
            // call restarts the countdown from zero.
            _goTips.SetActive(true);

            float startTime = Time.time;

            //组装文字 区域+boss名称
            string raid = SceneManager.Instance.GetCurrentSceneData().name;
            string bossname = _spineBoss.NpcItem.name;


            Vector3 posStart = Camera.main.transform.position;

            Util.TimerMgr.SetInterval(TIMER_BORN, 10, (obj) =>
            {
                float runTime = Time.time - startTime;

                if (runTime < BORN_DURATION)
                {
                    // Shows the whole seconds left, rounded up: at runTime 1.2 it shows
                    // CeilToInt(3.8) = 4.
                    _txtTips.text = raid + Util.GetLanguage(2253) + bossname + Util.GetLanguage(2254) + Mathf.CeilToInt(BORN_DURATION - runTime).ToString() + Util.GetLanguage(24); 
                }
                else if (runTime < BORN_DURATION + 0.6)
                {
                    // In the fade phase runTime is rebased to 0–0.6, so alpha falls from 1 to 0.4
                    // and the panel rises from y -200 to -80 before ClearTips resets it.
                    runTime = runTime - BORN_DURATION;
                    _txtTips.text = raid + Util.GetLanguage(2253) + bossname + Util.GetLanguage(2255); 
                    _imgTips.color = new Color(1, 1, 1, 1 - runTime);
                    _txtTips.color = new Color(1, 1, 1, 1 - runTime);
                    _goTips.transform.localPosition = new Vector3(0, -200 + runTime * 200);

                    if (_spineBoss != null && _spineBoss.NpcData != null)
                    {
                        uint bossId = _spineBoss.NpcData.bossId;
                        SceneBossItem config = DataManager.TableManager.GetInstance().GetSceneBossDataByKey(bossId);
                        //如果需要镜头移动
                        if (config != null && config.isMoveCarema == 1 && !_flagPerformance)
                        {
                            _flagPerformance = true;
                            showPerformance();
                        }
                    }
                }
                else
                {
                    ClearTips();
                }
            });
        }

        private void showPerformance()
        {
            // Resets the camera and releases the lock first, so the lock taken next under the same
            // key is the only one held.
            ClearPerformance();

            Util.LockScreen(true, "BossBornManager", true);

            //镜头移过去
            InteractionSceneSpine bossSpine = PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(_uidBoss);
            // When no boss spine is found, the lock is released at once and no camera move or
            // bubble happens.
            if (bossSpine == null)
            {
                Util.LockScreen(false, "BossBornManager", true);
                return;
            }

            PlayerManager.Instance.CameraFollow.MoveToTarget(bossSpine);

            //气泡
            onlineproto.unit_data_t monster = MapManager.Instance.GetServerCreateNpcDataByUid(_uidBoss);
            SceneBossItem bossconfig = TableManager.GetInstance().GetSceneBossDataByKey(bossSpine.NpcData.bossId);
            // When this timeout fires, ResumeCameraFollow calls Clear, which unlocks the screen
            // and moves the camera back to the hero.
            Util.TimerMgr.SetTimeout(TIMER_CAMERAFOLLOW, 5000, ResumeCameraFollow, null);
            
            Scene.BubbleHandleData bubble = new Scene.BubbleHandleData();
            bubble.id = _uidBoss;
            bubble.type = Data.Scene.SceneObjectType.Npc;
            bubble.forced = true;
            bubble.txt = bossconfig.createBubble;
            Scene.BubbleManager.Instance.AddBubble(bubble);
        }

        //镜头跟回主角
        private void ResumeCameraFollow(object obj)
        {
            Util.TimerMgr.RemoveTimer(TIMER_CAMERAFOLLOW);
            // Clear also sets _uidBoss to 0, so later spine loads no longer bring the banner back.
            Clear();
        }

        //清理入场演出
        private void ClearTips()
        {
            Util.TimerMgr.RemoveTimer(TIMER_BORN);

            // Restores the starting pose that the fade phase changes: y -200, full alpha and empty
            // text.
            _goTips.transform.localPosition = new Vector3(0, -200, 0);
            _imgTips.color = new Color(1, 1, 1, 1);
            _txtTips.color = new Color(1, 1, 1, 1);
            _txtTips.text = string.Empty;

            _goTips.SetActive(false);
        }

        private void ClearPerformance()
        {
            //解锁屏幕
            Util.LockScreen(false, "BossBornManager", true);
            //镜头复位
            PlayerManager.Instance.CameraFollow.MoveToTarget(PlayerManager.Instance.Hero);
        }

        public void Clear()
        {
            ClearTips();
            ClearPerformance();

            _uidBoss = 0;
            _spineBoss = null;
            _flagPerformance = false;
        }
    }
}
