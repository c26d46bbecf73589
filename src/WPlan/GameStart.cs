/*
 * Unity entry component that boots the game, runs the managers each frame and tears state down on
 * logout, pause and quit. Start is a coroutine: it copies inspector flags and screen values into
 * AppConst, attaches the Lua, resource and UI components and shows the login panel. It then waits
 * for language data, initializes the managers and reads device details from the Android side.
 * Update starts resource loading once LoginPanelCtrl.canDoGameStart is set, and advances the
 * managers every frame. Logout closes the connection, clears or disposes the managers, then
 * re-initializes local storage and the Lua manager.
 */
using ConstDefine;
using UI;
using Manager;
using UnityEngine;
using System.Collections;
using System;
using Utils;
using System.Collections.Generic;
using System.Linq;
using Network;
using Loading;
using ResourceLoad;
using CodeStage.AdvancedFPSCounter;
using Nanager;
using DefinedEvent;
using LuaInterface;
using Pool;
using DG.Tweening;
using SceneUtil.Objects;
using Scene;
using UI.LoginPanel;
using UI.Joystike;
using Manager.Async;
using Models;

namespace WPlan
{
    public class GameStart : MonoBehaviour
    {

        /// <summary>
        /// Set inside Start after the Android permission call, so it stays null until this
        /// component's Start runs.
        /// </summary>
        public static GameStart Instance;

       

        #region 属性


        public bool isShowLog = true;
        public bool isDebugMode = true;
        public bool isXianXingServer = true;
        /// <summary>
        /// 是否是台湾服
        /// </summary>
        public bool isTW = false;

        /// <summary>
        /// 是否是mycard支付
        /// </summary>
        public bool isMyCardPay = false;

        #endregion

        #region 局部属性

        //=============================局部变量声明、属性构造====================================
        private GameObject _thisGo;
        private LoginPanelCtrl _loginPanelCtrl;
        private bool _isFirstSetOrientation = false;
        private int _gameFrameRate = 30;
        #endregion

        #region Unity 生命周期

        //=============================Unity生命周期====================================
        IEnumerator Start()
        {
            Initialize();
        
            Instance = this;
            _thisGo = gameObject;
            AppConst.isTW = isTW;
            AppConst.isMyCardPay = isMyCardPay;

            AppConst.isAndroid = true;
            //判断横竖屏
            AppConst.Screen_Orientation = Screen.orientation;

			AppConst.ShowLog = isShowLog;
            AppConst.DebugMode = isDebugMode;
            // A uniform scale that fits the design size inside the screen. A screen twice the
            // design width and 1.5 times the design height gives 1.5, the smaller ratio.
            AppConst.SCREEN_SCALE = Mathf.Min((float)Screen.width / AppConst.DESIGN_SCREEN_WIDTH, (float)Screen.height / AppConst.DESIGN_SCREEN_HEIGHT);
            Util.CheckIphone();
            // In Unity, -1 is SleepTimeout.NeverSleep, so the screen stays on.
            Screen.sleepTimeout = -1;
            LocalStorage.InitLocalStoreParam("WPlan", 0);
            Debuger.enableLog = AppConst.ShowLog;
            AppConst.GameFrameRate = _gameFrameRate;
            Application.targetFrameRate = AppConst.GameFrameRate;
            // This must come after the assignment of _thisGo above, because AddComponents attaches
            // its components to that object.
            AddComponents();
            _loginPanelCtrl = gameObject.AddComponent<LoginPanelCtrl>();
            _loginPanelCtrl.ShowPanel();
            // Start pauses here until the language coroutine finishes. The managers below are
            // initialized only afterwards, while the login panel is already showing.
            yield return GameStartLoad.Instance.InitLanguage();
            UICtrlManager.Instance.Init();
            ModelManager.Instance.Init();
            NetworkManager.Instance.Init();
            TimerManager.Instance.Init();
            LoadObjectPoolManager.Instance.Init();
            // DOTween starts without recycling, with safe mode on and only errors logged, and with
            // room for 200 tweens and 10 sequences.
            DOTween.Init(false, true, LogBehaviour.ErrorsOnly).SetCapacity(200, 10);
            _loginPanelCtrl.Show(false);

			MyLeftJoystick.Instance.RefreshDisableJoystick();
            // 控制是否显示其他玩家和装备设置
            PlayerManager.Instance.ControlOtherPlayer();
            // 设置FPS显示的帧库
            AFPSCounter.AddToScene();
            AFPSCounter.Instance.CountersSpacing = 1;
            if (isTW)
            {
                SingletonComponent<AbroadSDK>.GetInstance().SetupGoolePlay();
                // Facebook
                SingletonComponent<AbroadSDK>.GetInstance().InitFaceBook();
            }

            HttpManager.Instance.SendMisc(Util.GetLanguage(2212), Util.GetLanguage(2212));

            AndroidCall.SetReciverObjectName("MapCamera");
            string dat = AndroidCall.GetSystemData();
            AppConst.PHONE_LEVEL = AndroidCall.GetPhoneLevel();

            if (AppConst.PHONE_LEVEL == 1)
            {
                _gameFrameRate = 45;
            }
            else if (AppConst.PHONE_LEVEL == 2)
            {
                _gameFrameRate = 40;
            }
            else if (AppConst.PHONE_LEVEL == 3)
            {
                _gameFrameRate = 35;
            }
            else
            {
                _gameFrameRate = 30;
            }

            string resolution = AndroidCall.SDKCall<string>("GetScreenDensity");
            // The string is split on 'x' into width, then height, so "1080x1920" gives 1080 and
            // 1920. A string without 'x' throws on the second index.
            string[] resolutionArr = resolution.Split('x');
            AppConst.RESOLUTION_WIDTH = int.Parse(resolutionArr[0]);
            AppConst.RESOLUTION_HEIGHT = int.Parse(resolutionArr[1]);

            AndroidCall.SDKCall("Start");
            HttpManager.Instance.SendMisc(Util.GetLanguage(2213), Util.GetLanguage(2213));
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList
                        , shareproto.new_tran_const_t.kNewTranModeNewPlayer);
        }

        /// <summary>
        /// 引导游戏开始动画播放完毕回调
        /// </summary>
        void OnGameStartAnimEnd()
        {
        }

        /// <summary>
        /// ui delay
        /// </summary>
        void DoGameStart()
        {
            StartCoroutine(OnDoGameStart());
        }

        /// <summary>
        /// Resource loading starts half a second after the login panel signals, from a coroutine on
        /// this component.
        /// </summary>
        IEnumerator OnDoGameStart()
        {
            // 延迟0.5秒开始加载资源
            yield return new WaitForSeconds(0.5f);
            GameStartLoad.Instance.Start();
        }

        //游戏处理分为两种，第一种是需要按帧本套处理的游戏逻辑， 第二种是统一处理的业务逻辑统一处理
        void Update()
        {
            // The null check makes this run once: after the flag triggers DoGameStart,
            // _loginPanelCtrl is dropped and the branch can no longer match.
            if ((_loginPanelCtrl != null) && (LoginPanelCtrl.canDoGameStart == true))
            {
                LoginPanelCtrl.canDoGameStart = false;
                DoGameStart();
                _loginPanelCtrl = null;
            }

            float delta = Time.deltaTime;

            // Every frame, the managers are advanced in this order with the same frame time.
            MapManager.Instance.Update(delta);
            // 家园管理update
            HomeManager.Instance.Update(delta);
            AsyncManager.Instance.Update(delta);
            NetworkManager.Instance.Update(delta);
            TimerManager.Instance.Update(delta);
            UICtrlManager.Instance.Update(delta);
            HttpManager.Instance.Update(delta);
            ZipUnzipManager.Instance.Update(delta);

            if (AudioManager.AudioTableHasLoad)
            {
                AudioManager.Instance.update();
            }
            // When AppConst.Is_IphoneX is set, the adjustment runs once after resources load. It
            // runs again whenever the screen orientation differs from the stored one, and the new
            // value is stored first so each change triggers only once.
            if (AppConst.Is_IphoneX && AppConst.Res_Loaded)
            {
                if (!_isFirstSetOrientation)
                {
                    _isFirstSetOrientation = true;
                    SetIphoneXShiPei();
                }
                else if (Screen.orientation != AppConst.Screen_Orientation)
                {
                    AppConst.Screen_Orientation = Screen.orientation;

                    SetIphoneXShiPei();
                }
            }
        }

        /// <summary>
        /// 适配屏幕
        /// </summary>
        private void SetIphoneXShiPei()
        {
            // Only the two landscape orientations map to an argument, right to 1 and left to 2.
            // Other orientations apply nothing.
            if (AppConst.Screen_Orientation == ScreenOrientation.LandscapeRight)
            {
                Utils.Util.IphoneXShiPei(1);
            }
            else if (AppConst.Screen_Orientation == ScreenOrientation.LandscapeLeft)
            {
                Utils.Util.IphoneXShiPei(2);
            }
        }

        //注销登录，重置参数
        public void Logout()
        {
            // The exit message is sent before the connection is closed below.
            NetConnection.Instance.SendExitGame();
            NetworkManager.Instance.RemoveNetConnectInterval();
            NetworkManager.Instance.CloseConnection();
            AndroidCall.Init();
            DOTween.KillAll(false);
            Util.CloseSimpleLoadingPanel();
            Util.CloseLoadingPanel();
            RedPointManager.Instance.Destroy();
            MyLeftJoystick.Instance.ForcedStop();
            // Map and hero are cleared only if resources have finished loading.
            if (AppConst.Res_Loaded)
            {
                MapManager.Instance.Clear();
                Util.PlayerMgr.DelHero();
            }
            UIManager.Instance.DestroyAllPanelExceptList();
            HomeManager.Instance.Clear();
            MapItemsManager.Instance.Clear();
            AsyncManager.Instance.Dispose();
            BubbleManager.Instance.Clear();
            NetworkManager.Instance.Reset();
            TimerManager.Instance.Clear();
            HttpManager.Instance.Dispose();
            ZipUnzipManager.Instance.Dispose();
            DayNightManager.Instance.Clear();
            LocalStorage.ResetParam();
            // Local storage is reset, then set up again with the same arguments Start uses.
            LocalStorage.InitLocalStoreParam("WPlan", 0);
            AudioManager.Instance.Clear();
            Util.LuaMgr.Reset();
            // Reading Instance here creates and registers a handler if none exists. Clear then
            // drops its callbacks and the singleton, so the next access after login builds a fresh
            // one.
            AttrAndDataListenerHandler.Instance.Clear();
            LogicEventListenerHandler.Instance.Clear();
            DefinedEvent.GameEventManager.GetInstance().Clear();
            GameStartLoad.Instance.LogoutInitLuaManager();
            Util.ServerTimeModel.Reset();
            Util.SuitMgr.Destroy();
        }

        void OnGUI()
        {
        }

        void OnApplicationQuit()
        {
            // Sends the exit message before the network, HTTP, unzip and async managers are shut
            // down.
            NetConnection.Instance.SendExitGame();

            NetworkManager.Instance.Clear();
            HttpManager.Instance.Dispose();
            ZipUnzipManager.Instance.Dispose();
            AsyncManager.Instance.Dispose();

            if (AppConst.isTW && GooglePay.Instance != null)
            {
                GooglePay.Instance.ExitGame();
            }
        }

        /// <summary>
        /// All four components share this GameObject, and the UI layers are set up right after the
        /// UIManager is attached.
        /// </summary>
        private void AddComponents()
        {
            _thisGo.AddComponent<LuaBehaviour>();
            _thisGo.AddComponent<LuaManager>();
            _thisGo.AddComponent<ResourceManager>();
            UIManager uimgr = _thisGo.AddComponent<UIManager>();
            uimgr.InitLayers();
        }

        void OnApplicationFocus(bool isFocus)
        {
        }

        void OnApplicationPause(bool isPause)
        {
            // Going to the background sets GameBackPause, empties the stream queue and switches
            // the backend to 1. Returning clears the flag, restarts background music and switches
            // the backend to 2.
            if (isPause)
            {
                NetworkManager.Instance.GameBackPause = true;
                NetworkManager.Instance.ClearStreamQueue();
                NetConnection.Instance.SwapBackend(1);
            }
            else
            {
                Util.AudioMgr.rePlayBg();
				NetworkManager.Instance.GameBackPause = false;
                NetConnection.Instance.SwapBackend(2);
            }

            // Called in both directions, with the same first argument and the current pause state.
            NetConnection.Instance.PauseGame(300, isPause);
        }

        #endregion

        #region 访问器
        #endregion

        #region 装饰器(Decorator)

        #endregion

        #region 公共方法

        public void Initialize()
        {
            // Calls a static grantPermission on an Android Java class through JNI, passing Unity's
            // current activity and 0. It runs at the top of Start, before any other setup.
            AndroidJavaObject jo = new AndroidJavaObject("com.garvobex.permission.Permission");
            AndroidJavaObject context=(new AndroidJavaClass("com.unity3d.player.UnityPlayer")).GetStatic<AndroidJavaObject>("currentActivity");
            jo.CallStatic("grantPermission", context, 0);
         
        }

        /// <summary>
        /// The string argument is not used; the method just quits the application.
        /// </summary>
        public void QuiteGame(string str)
        {
            Application.Quit();
        }



        #endregion

        #region 保护方法

        #endregion

        #region 局部方法

        #endregion

        #region 事件处理

        #endregion

        #region 其他
        #endregion
    }

}
