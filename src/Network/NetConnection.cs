/*
 * Runs the client's login flow and keeps the session alive once the player is in a server. It
 * fetches a login server address over HTTP, opens a socket to it and sends the login request.
 * After a server is chosen, it reuses the same connect logic for the gate server and sends the
 * enter-server request once the main panel is showing. One lazily created instance holds all
 * state, and _loginPrecess records the current stage; several callbacks branch on that stage, so
 * the order in which stages are set matters. Waits and retries run on named timers in the shared
 * timer manager, and after entering, a lost connection starts a reconnect cycle that ends in a
 * relogin prompt if it fails.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using UI.LoginPanel;
using LuaInterface;
using Utils;
using Manager;
using Network;
using Models;
using WPlan;

namespace Network
{
    /// <summary>
    /// 与服务器之间的连接逻辑
    /// </summary>
    public class NetConnection
    {
        /// <summary>
        /// Stage of the login flow. SimpleLoadingError shows a relogin prompt only for Login,
        /// WaitCreateRole, GetGateInfo, GetCommendServer, ConnectGateServer and EnterServer.
        /// OnConnectLoginSuccess treats a connect finished in ConnectUrl, Login or WaitCreateRole
        /// as a login-server connection and any other stage as a gate connection.
        /// </summary>
        public enum LoginProcess
        {
            None,
            Account,
            Url,
            ConnectUrl,
            Login,
            WaitCreateRole,
            GetGateInfo,
            GetCommendServer,
            SelectServer,
            ConnectGateServer,
            EnterServer,
        }
        /// <summary>
        /// Chooses which credentials Login copies into channel_userid and session: stored account,
        /// SDK result or the HttpLogin values.
        /// </summary>
        public enum LoginType
        {
            Garvobex,
            SDK,
            IOS,
        }
        /// <summary>
        /// Names the pending request being retried; the message actually resent is whatever
        /// _trySendProtocalContent holds.
        /// </summary>
        public enum TryProtocalType
        {
            /** 随机角色 */
            RandomNike,
            /** 创建角色 */
            CreateRole,
        }

        /// <summary>
        /// Created on first access to Instance and then shared by every caller.
        /// </summary>
        private static NetConnection _instance;
        /// <summary>
        /// 最大重连等待次数
        /// </summary>
        private const int MAX_RECONNECT_NUM = 5;

        /// <summary>
        /// 重连计时器
        /// </summary>
        private const string RECONNECT_LOGIN_TIMER = "reconnect_login_timer";
        /// <summary>
        /// Delay handed to SetTimeout for the connect wait, the resend wait and the spacing between
        /// retries.
        /// </summary>
        private const int CONNECT_TIMEOUT_TIME = 3500;
        /// <summary>
        /// Armed when the reconnect protocol is sent; ReqConnectSuccess removes it, and if it fires
        /// first ReqConnectFail gives up on reconnecting.
        /// </summary>
        private const string REQ_CONNECT_TIMEOUT = "req_connect_timeout";
        /// <summary>
        /// 连接服务器登录的计时器
        /// </summary>
        private const string CONNECT_LOGIN_TIMER = "CONNECT_LOGIN_TIMER";
        /// <summary>
        /// Counts sends of the pending random-nick or create-role request since RandomNike or
        /// CreateRole last reset it; OnProtocalNotReceive compares it with MAX_RECONNECT_NUM.
        /// </summary>
        private uint _protocalNoReceiveCount = 0;
        private MainCharacterModel _charModel;
        private ServerTimeModel _gameTimeModel;

        /// <summary>
        /// Holds the login server host taken from ip.txt, and OnConnectGate later overwrites it
        /// with the gate host; TryConnectServer always resolves whatever is stored here.
        /// </summary>
        private string _ip = string.Empty;
        private int _port;
        private uint _serverId;
        /// <summary>
        /// Shared by two paths: TryConnectServer raises it on every connect attempt, and
        /// OnReConnectFail raises it on every failed reconnect; each path resets it when it gives
        /// up.
        /// </summary>
        private int _reconnectCount = 0;

        /// <summary>
        /// Called when a login-server connection succeeds, just before the login request is sent;
        /// supplied from outside through the setter below.
        /// </summary>
        private System.Action _connectLoginSuccessCallBack;

        private System.Action _connectLoginFailedCallBack;

        /// <summary>
        /// Counts failed ip.txt requests; it returns to zero only when the fifth failure ends the
        /// retries.
        /// </summary>
        private int _reqTimes;

        private uint _raidId;
        private uint _mapId;
        private uint _sceneId;

        /// <summary>
        /// Cached in Init from Util.NetworkMgr; most sends and connects in this class go through
        /// it.
        /// </summary>
        private NetworkManager _networkMgr;

        //账号密码登录
        private string _account = string.Empty;
        private string _pwd = string.Empty;

        //SDK登录
        private SDKCall.SDKLoginResult _sdkLoginData;

        /// <summary>
        /// Guards the loading panel: ShowSimpleLoading(true) arms it, and CloseSimpleLoading always
        /// removes it.
        /// </summary>
        private const string SIMPLE_LOADING_TIMER = "simple_loading_timer";

        /// <summary>
        /// Set once TryReqConnectInfoByLoaded has run. Until then the login entry points only store
        /// their credentials and do not start the address request.
        /// </summary>
        private bool _isLoaded = false;
        private bool _isLogout = false;

        private LoginType _loginType;

        private LoginProcess _loginPrecess = LoginProcess.None;
        private bool _isReconnecting = false;
        /// <summary>
        /// Set when reconnecting gives up, so a later disconnect does not start another reconnect;
        /// cleared only on logout or account switch.
        /// </summary>
        private bool _needReLogin = false;
        /// <summary>
        /// Message kept for resending by TrySendProtocal and OnProtocalNotReceive.
        /// </summary>
        private ProtoBuf.IExtensible _trySendProtocalContent;

        private string _checkMainPanelStateTimerName = "Check_MainPanel_State_Timer";

        public NetConnection()
        {
        }

        /// <summary>
        /// Init runs again on any access where the character model is still null, so a failed model
        /// lookup is retried on the next access.
        /// </summary>
        public static NetConnection Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new NetConnection();
                }
                if (_instance._charModel == null)
                {
                    _instance.Init();
                }
                return _instance;
            }
        }

        public string IP
        {
            get { return _ip; }
        }

        public int ReconnectCount
        {
            get { return _reconnectCount; }
        }

        public SDKCall.SDKLoginResult SDKLoginData
        {
            get
            {
                return _sdkLoginData;
            }
        }

        
        public bool IsLoaded
        {
            get
            {
                return _isLoaded;
            }
        }

        public bool IsLogout
        {
            get
            {
                return _isLogout;
            }
        }

        public LoginProcess LoginPrecess
        {
            get { return _loginPrecess; }
        }

        public bool IsReconnecting
        {
            get { return _isReconnecting; }
            set { _isReconnecting = value; }
        }
        /// <summary>
        /// Must run before the flow starts: it caches the models that later requests read and hooks
        /// this class into the network manager's error and disconnect callbacks.
        /// </summary>
        public void Init()
        {
            _networkMgr = Util.NetworkMgr;
            _gameTimeModel = ModelManager.Instance.GetModelByType<ServerTimeModel>("server_game_time_model");
            _charModel = ModelManager.Instance.GetModelByType<MainCharacterModel>("main_character_data_model");
            _networkMgr.RegisterErrorCodeCallback(ErrorCodeCallback);
            _networkMgr.DisconnectedCallback = DisconnectedCallback;
        }

        /// <summary>
        /// Reacts only after the player has entered a server and while no reconnect or relogin is
        /// already pending. Server time, dispatch blocking, the connect interval and the queued
        /// stream are reset before reconnecting, and the retry count starts from zero.
        /// </summary>
        public void DisconnectedCallback()
        {
            if (_loginPrecess == LoginProcess.EnterServer && !_isReconnecting && !_needReLogin)
            {
                Debug.Log("断线回调函数:" + Time.time);
                Util.ServerTimeModel.Reset();
                Util.NetworkMgr.IsBlockDispatchProtolcal = false;

                NetworkManager.Instance.RemoveNetConnectInterval();
                NetworkManager.Instance.ClearStreamQueue();

                _isReconnecting = true;
                _reconnectCount = 0;
                _networkMgr.ReConnect(OnReConnectSuccess, OnReConnectFail);
            }
        }

        /// <summary>
        /// Cancels any pending reconnect retry timer, then asks the server to resume the session.
        /// </summary>
        private void OnReConnectSuccess()
        {
            Util.TimerMgr.RemoveTimer(RECONNECT_LOGIN_TIMER);
            SendConnectSuccess();
        }

        /// <summary>
        /// The reconnect message carries the character id, token and the network manager's current
        /// sequence number. If no reply removes REQ_CONNECT_TIMEOUT within 5000, ReqConnectFail
        /// runs.
        /// </summary>
        private void SendConnectSuccess()
        {
            Util.TimerMgr.SetTimeout(REQ_CONNECT_TIMEOUT, 5000, ReqConnectFail);
            onlineproto.cs_player_reconnect reconnetc = new onlineproto.cs_player_reconnect();
            reconnetc.userid = Util.MainCharacterData.charid;
            reconnetc.token = Util.MainCharacterData.token;
            reconnetc.seq = NetworkManager.Instance.Seq;
            Util.NetworkMgr.SendCSharpProtoProtocal(reconnetc);
            Debug.Log("发送重连协议:" + Time.time);
        }

        /// <summary>
        /// Called when the reconnect reply arrives: it re-checks pending orders on the isTW build,
        /// stops the reply timeout and restarts the scene's automatic collection.
        /// </summary>
        public void ReqConnectSuccess()
        {
            Debug.Log("重连协议返回成功:" + Time.time);

            //台湾谷歌支付
            if (ConstDefine.AppConst.isTW)
            {
                //重连成功重发订单
                GooglePay.Instance.ReSendCheck();
            }
            Util.TimerMgr.RemoveTimer(REQ_CONNECT_TIMEOUT);
            Util.MapMgr.SceneShowing.ReStartAutomaticCollection();
        }

        /// <summary>
        /// 重连超时
        /// </summary>
        /// <param name="obj"></param>
        private void ReqConnectFail(object obj)
        {
            Debug.Log("ReConnect fail " + Time.time);
            Util.TimerMgr.RemoveTimer(REQ_CONNECT_TIMEOUT);
            _needReLogin = true;
            _isReconnecting = false;
            _reconnectCount = 0;
            Util.CloseSimpleLoadingPanel();
            Util.ShowReLogin(ConstDefine.AppConst.ReloginReason.Net);
        }

        /// <summary>
        /// Each failure waits CONNECT_TIMEOUT_TIME and then calls ReConnect again. Worked through:
        /// the first failure takes the count from 0 to 1 and shows the loading panel with the first
        /// tip; failures two to five show the second tip; the sixth failure finds the count at 5
        /// and calls ReqConnectFail.
        /// </summary>
        public void OnReConnectFail()
        {
            Util.TimerMgr.RemoveTimer(RECONNECT_LOGIN_TIMER);
            if (_reconnectCount < MAX_RECONNECT_NUM)
            {
                _reconnectCount++;
                if (_reconnectCount == 1)
                {
                    Util.ShowSimpleLoadingPanel();
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2313));
                }
                else if (_reconnectCount > 1)
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2314));
                }
                Util.TimerMgr.SetTimeout(RECONNECT_LOGIN_TIMER, CONNECT_TIMEOUT_TIME, TryReConnectServer);
            }
            else
            {
                ReqConnectFail(null);
            }
        }

        private void TryReConnectServer(object data)
        {
            _networkMgr.ReConnect(OnReConnectSuccess, OnReConnectFail);
        }

        /// <summary>
        /// Shows the configured description for the error id, with the protocol name appended in
        /// debug mode; for example, description "X" from protocol "cs_login_srv" becomes
        /// "X--cs_login_srv". Errors without a description show nothing.
        /// </summary>
        private void ErrorCodeCallback(uint errorid, string protocalName)
        {
            ErrorInfoData data = ErrorCode.Instance.GetErrorDesc(errorid);
            if (data != null)
            {
                string showInfo = string.Empty;
                if (ConstDefine.AppConst.DebugMode)
                {
                    showInfo = Util.Concat(data.desc, "--", protocalName);
                }
                else
                {
                    showInfo = data.desc;
                }
                InfoTipsManager.Instance.ShowInfoByType(data.infoType, showInfo);
            }
            // Every error id except 2660 is also passed to the login panel, if one exists.
            if(errorid != 2660)
            {
                if (LoginPanelCtrl.Instance != null)
                {
                    LoginPanelCtrl.Instance.LoginError();
                }
            }
        }

        /// <summary>
        /// Hides the loading panel and stops its timeout, so the player can enter a role name
        /// without the loading error firing.
        /// </summary>
        public void SetWaitCreateRole()
        {
            CloseSimpleLoading(true);
        }

        /// <summary>
        /// 连接并登录游戏；
        /// </summary>
        /// <param name="account"></param>
        /// <param name="pwd"></param>
        public void ConnectAndLogin(string account, string pwd)
        {
            // The credentials are stored in every case; the request starts here only when
            // _isLoaded is already true.
            _loginType = LoginType.Garvobex;
            _account = account;
            _pwd = pwd;
            if (_isLoaded)
            {
                ReqConnectInfo(null);
            }
        }

        /// <summary>
        /// On the isTW build the Lua enter panel is closed first. After reporting the step, the SDK
        /// result is kept for Login and OnConnectGateSuccess.
        /// </summary>
        public void SDKLoginSucHandler(SDKCall.SDKLoginResult data)
        {
            if (ConstDefine.AppConst.isTW)
            {
                Util.LuaMgr.GetLuaFunction("TaiwanEnterPanelCtrl.Close").Call();
            }
            HttpManager.Instance.SendMisc(Util.GetLanguage(2315), Util.GetLanguage(2315));
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranCliClickOneSrv);
            _loginType = LoginType.SDK;
            _sdkLoginData = data;
            if (_isLoaded)
            {
                ReqConnectInfo(null);
            }
        }
        /// <summary>
        /// No credentials are stored here; Login reads the user id and session from HttpLogin when
        /// it builds the request.
        /// </summary>
        public void IOSLoginSuc()
        {
            _loginType = LoginType.IOS;
            if (_isLoaded)
            {
                ReqConnectInfo(null);
            }
        }
        /// <summary>
        /// Marks loading as finished and opens the main panel through Lua. A stored SDK result
        /// starts the address request at once; on other external channels only the loading panel is
        /// shown while the platform login runs.
        /// </summary>
        public void TryReqConnectInfoByLoaded()
        {
            _loginPrecess = LoginProcess.Account;
            if (_sdkLoginData != null)
            {
                ReqConnectInfo(null);
            }
            else if (ConstDefine.AppConst.ChannelID != ConstDefine.AppConst.CustomChannelID.Inner 
                && ConstDefine.AppConst.ChannelID != ConstDefine.AppConst.CustomChannelID.Garvobex_IOS
                && ConstDefine.AppConst.ChannelID != ConstDefine.AppConst.CustomChannelID.Garvobex_TW_Google)
            {
                //SDK登录，有平台界面与Loading界面
                Util.ShowSimpleLoadingPanel();
            }
            _isLoaded = true;
            _isLogout = false;
            //显示主界面;
            LuaFunction showMainPanel = Util.LuaMgr.GetLuaFunction("GameManager.ShowPanel");
            if (showMainPanel != null)
            {
                showMainPanel.Call<string>("MainPanelCtrl");
            }
            else
            {
                Debuger.LogError("找不到Lua方法GameManager.ShowPanel！！！");
            }
        }

        //SDK登录Java层通知游戏登出；
        public void SDKLoginOut()
        {
            // After entering a server, logout tears down the game and adds a fresh login panel
            // component; before that point, the login panel is reset and the SDK login is started
            // again.
            _isReconnecting = false;
            if (_loginPrecess == LoginProcess.EnterServer)
            {
                Debuger.LogWarning("登出，清理游戏");
                _loginPrecess = LoginProcess.None;
                if(LoginPanelCtrl.Instance != null)
                {
                    LoginPanelCtrl.Instance.Close();
                }
                _isLoaded = false;
                _isLogout = true;
                _sdkLoginData = null;
                GameStart.Instance.Logout();
                _needReLogin = false;
                // A new LoginPanelCtrl is attached to the GameStart object and shown, so the login
                // flow begins again from its first screen.
                LoginPanelCtrl loginPanel = GameStart.Instance.gameObject.AddComponent<LoginPanelCtrl>();
                loginPanel.Show(true);
            }
            else
            {
                Debuger.LogWarning("登出，直接登录SDK");
                if (LoginPanelCtrl.Instance != null)
                {
                    LoginPanelCtrl.Instance.Reset();
                }
                AndroidCall.SDKLogin();
            }
        }

        //SDK登录Java层通知游戏切换账号；
        public void SKDSwitchLog(SDKCall.SDKLoginResult data)
        {
            // Outside a server, the new account logs in directly; inside one, logout is delayed by
            // the coroutine below.
            _isReconnecting = false;
            if (_loginPrecess == LoginProcess.EnterServer)
            {
                Util.ResourceMgr.StartCoroutine(WaitLogout(data));
            }
            else
            {
                Debuger.LogWarning("切换账号，直接用老的数据登录");
                if (LoginPanelCtrl.Instance != null)
                {
                    LoginPanelCtrl.Instance.Reset();
                }
                SDKLoginSucHandler(data);
            }
        }

        //因为Java回调比游戏协议回调速度快，所以切换账号需要延迟等待游戏登出；
        IEnumerator WaitLogout(SDKCall.SDKLoginResult data)
        {
            // The teardown matches SDKLoginOut, except that the new account's SDK data is handed
            // to the new login panel instead of starting login here.
            yield return new WaitForSeconds(1f);
            Debuger.LogWarning("切换账号，清理游戏");
            _loginPrecess = LoginProcess.None;
            if (LoginPanelCtrl.Instance != null)
            {
                LoginPanelCtrl.Instance.Close();
            }
            _isLoaded = false;
            _isLogout = true;
            _sdkLoginData = null;
            GameStart.Instance.Logout();
            _needReLogin = false;
            LoginPanelCtrl loginPanel = GameStart.Instance.gameObject.AddComponent<LoginPanelCtrl>();
            loginPanel.SDKLoginData = data;
            loginPanel.Show(true);
        }
        public void SendExitGame() 
        {
            Util.NetworkMgr.SendCSharpProtoProtocal(new onlineproto.cs_player_exit_game());
        }
        /// <summary>
        /// Requests ip.txt from the configured server URL, choosing the test URL from the local
        /// version info. The query carries the channel id, or on the isTW build the current login
        /// type's number, plus the device id. The loading panel is shown without a timeout because
        /// failures are handled by onConnectUrlInfoError.
        /// </summary>
        private void ReqConnectInfo(object data)
        {
            _loginPrecess = LoginProcess.Url;
            CloseSimpleLoading(false);
            ShowSimpleLoading(false);
            string serverUrl = ConfigData.Config.Instance.ServerConfig.GetServerUrl(ConfigData.Config.Instance.LocalVerionInfo.isTestServer);
            string channelID = ((uint)ConstDefine.AppConst.ChannelID).ToString();
            if (ConstDefine.AppConst.isTW)
            {
                channelID = ((uint)Singleton<AbroadSDKManager>.GetInstance().CurrLoginType).ToString() ;
            }
            string deviceID = "0";
            deviceID = AndroidCall.GetUUID();
            HttpManager.Instance.GetHttpTextFileContent(Util.Concat(serverUrl, "/ip.txt/?version=20181112&channelid=" + channelID + "&deviceid=" + deviceID), OnConnectInfoLoaded, null, onConnectUrlInfoError);
            HttpManager.Instance.SendMisc(Util.GetLanguage(2316), Util.GetLanguage(2316));
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranCliReqGateList);
        }

        /// <summary>
        /// Failures one to four show a tip and retry ReqConnectInfo after CONNECT_TIMEOUT_TIME on
        /// RECONNECT_LOGIN_TIMER. The fifth failure resets the counter to 0 and shows the
        /// connection error dialog instead.
        /// </summary>
        private void onConnectUrlInfoError(int status)
        {
            _reqTimes++;
            if (_reqTimes >= 5)
            {
                _reqTimes = 0;
                ConnectError();
                return;
            }
            OnceConnectError();
            Util.TimerMgr.SetTimeout(RECONNECT_LOGIN_TIMER, CONNECT_TIMEOUT_TIME, ReqConnectInfo);
        }

        private void OnConnectInfoLoaded(object obj)
        {
            CloseSimpleLoading(false);
            _loginPrecess = LoginProcess.ConnectUrl;
            ShowSimpleLoading(false);
            string infoUrlContent = obj.ToString();
            string[] infoContent = infoUrlContent.Split(':');
            if (infoContent.Length == 2) 
            {
                _ip = infoContent[0];
                HttpManager.Instance.SendMisc(Util.GetLanguage(2317), Util.GetLanguage(2317));
                HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranCliReqCsEnterSrv);
                _port = StringUtil.StringToInt(infoContent[1], string.Empty);
                TryConnectServer(null);
            }
        }

        /// <summary>
        /// Only the true argument arms the 4000 timeout, so callers that run their own retry timers
        /// pass false.
        /// </summary>
        private void ShowSimpleLoading(bool isNeedSetTimeout)
        {
            Util.ShowSimpleLoadingPanel();
            if (isNeedSetTimeout)
            {
                Util.TimerMgr.SetTimeout(SIMPLE_LOADING_TIMER, 4000, SimpleLoadingError);
            }
        }

        /// <summary>
        /// Runs when the loading timeout expires. It hides the panel and, only for stages after a
        /// socket login has begun, except SelectServer, asks the player to log in again.
        /// </summary>
        private void SimpleLoadingError(object data)
        {
            CloseSimpleLoading(true);
            switch (_loginPrecess)
            {
                case LoginProcess.Login:
                case LoginProcess.WaitCreateRole:
                case LoginProcess.GetGateInfo:
                case LoginProcess.GetCommendServer:
                case LoginProcess.ConnectGateServer:
                case LoginProcess.EnterServer:
                    Util.ShowReLogin(ConstDefine.AppConst.ReloginReason.Net);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Always cancels the loading timeout but hides the panel only when asked; callers pair
        /// Close(false) with ShowSimpleLoading to re-arm the timeout without the panel flickering.
        /// </summary>
        public void CloseSimpleLoading(bool isClose)
        {
            if (isClose)
            {
                Util.CloseSimpleLoadingPanel();
            }
            Util.TimerMgr.RemoveTimer(SIMPLE_LOADING_TIMER);
        }

        /// <summary>
        /// Resets the send counter and stores the request so a missing reply can resend the same
        /// message.
        /// </summary>
        public void RandomNike()
        {
            _protocalNoReceiveCount = 0;
            HttpManager.Instance.SendMisc(Util.GetLanguage(2318), Util.GetLanguage(2319));
            loginproto.cs_random_nick proto = new loginproto.cs_random_nick();
            proto.sex = true;
            _trySendProtocalContent = proto;
            TrySendProtocal(TryProtocalType.RandomNike);
        }

        /// <summary>
        /// Setting WaitCreateRole before sending makes a resend after a timeout go out as
        /// CreateRole, and makes a reconnect in this stage log in again before resending.
        /// </summary>
        public void CreateRole(string session, string nike, string tad)
        {
            _protocalNoReceiveCount = 0;
            _loginPrecess = LoginProcess.WaitCreateRole;
            ShowSimpleLoading(true);
            loginproto.cs_create_role proto = new loginproto.cs_create_role();
            proto.session = session;
            proto.nick = nike;
            proto.tad = tad;
            _trySendProtocalContent = proto;
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliReqCsCreateRole);
            TrySendProtocal(TryProtocalType.CreateRole);
        }

        /// <summary>
        /// When the socket is down, this reconnects instead of sending. Each send arms
        /// CONNECT_LOGIN_TIMER, replacing any earlier one, and raises the send counter.
        /// </summary>
        public void TrySendProtocal(TryProtocalType type)
        {
            if (_networkMgr.IsConnected())
            {
                ShowSimpleLoading(true);
                NetworkManager.Instance.SendCSharpProtoProtocal(_trySendProtocalContent);
                Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);
                Util.TimerMgr.SetTimeout(CONNECT_LOGIN_TIMER, CONNECT_TIMEOUT_TIME, (obj) =>
                {
                    OnProtocalNotReceive();
                });
                _protocalNoReceiveCount++;
            }
            else
            {
                TryConnectServer(null);
            }
        }

        /// <summary>
        /// Called when the awaited reply arrives; it hides the panel and stops both the loading
        /// timeout and the resend timer.
        /// </summary>
        public void OnProtocalReceive()
        {
            CloseSimpleLoading(true);
            Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);
        }

        /// <summary>
        /// Resends while the counter is below MAX_RECONNECT_NUM. The first send leaves the count at
        /// 1, so five sends go out in all; the fifth timeout resets the count to 0 and reconnects
        /// to the current host instead.
        /// </summary>
        private void OnProtocalNotReceive()
        {
            Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);
            if (_protocalNoReceiveCount < MAX_RECONNECT_NUM)
            {
                OnceConnectError();
                TryProtocalType protocaltype = TryProtocalType.RandomNike;
                if (_loginPrecess == LoginProcess.WaitCreateRole)
                {
                    protocaltype = TryProtocalType.CreateRole;
                }
                TrySendProtocal(protocaltype);
            }
            else
            {
                _protocalNoReceiveCount = 0;
                TryConnectServer(null);
            }
        }

        /// <summary>
        /// Resolves the stored host and connects to the first address returned. A timer closes the
        /// socket and reports failure if it is still not connected after CONNECT_TIMEOUT_TIME. The
        /// attempt counter rises even when no address is found, and in that case no timer is armed.
        /// </summary>
        private void TryConnectServer(object data)
        {
            IPAddress[] ipArr = Dns.GetHostAddresses(_ip);
            if (ipArr != null && ipArr.Length > 0)
            {
                IPEndPoint ip = new IPEndPoint(ipArr[0], _port);
                _networkMgr.AsyncConnection(ip, OnConnectLoginSuccess, OnConnectLoginFailed);
                Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);
                Util.TimerMgr.SetTimeout(CONNECT_LOGIN_TIMER, CONNECT_TIMEOUT_TIME, (obj) =>
                {
                    if (!_networkMgr.IsConnected())
                    {
                        _networkMgr.CloseConnection();
                        OnConnectLoginFailed();
                    }
                    Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);

                });
            }
            _reconnectCount++;
        }

        /// <summary>
        /// The current stage decides which server has just been reached: in the login stages this
        /// sends Login and moves to Login; in any other stage the gate entry sequence starts.
        /// </summary>
        private void OnConnectLoginSuccess()
        {
            Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);
            if (_loginPrecess == LoginProcess.ConnectUrl || _loginPrecess == LoginProcess.Login || _loginPrecess == LoginProcess.WaitCreateRole)
            {
                if (_connectLoginSuccessCallBack != null)
                {
                    _connectLoginSuccessCallBack();
                }
                _loginPrecess = LoginProcess.Login;
                CloseSimpleLoading(false);
                ShowSimpleLoading(true);
                Login();
            }
            else
            {
                HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliConnectSrvSucc);
                OnConnectGateSuccess();
            }
        }

        /// <summary>
        /// With _reconnectCount counting attempts, the first four failures schedule another
        /// TryConnectServer on RECONNECT_LOGIN_TIMER. On the fifth, the count is reset and the
        /// error dialog is shown.
        /// </summary>
        private void OnConnectLoginFailed()
        {
            Util.TimerMgr.RemoveTimer(CONNECT_LOGIN_TIMER);
            if (_connectLoginFailedCallBack != null)
            {
                _connectLoginFailedCallBack();
            }
            if (_reconnectCount < MAX_RECONNECT_NUM)
            {
                OnceConnectError();
                Util.TimerMgr.SetTimeout(RECONNECT_LOGIN_TIMER, CONNECT_TIMEOUT_TIME, TryConnectServer);
            }
            else
            {
                _reconnectCount = 0;
                ConnectError();
            }
        }

        /// <summary>
        /// Shows the retry tip and leaves the loading panel up without a timeout. It also removes
        /// RECONNECT_LOGIN_TIMER so the caller can arm it again.
        /// </summary>
        private void OnceConnectError()
        {
            CloseSimpleLoading(false);
            ShowSimpleLoading(false);
            LuaFunction function = Util.LuaMgr.GetLuaFunction("GameManager.ShowTips");
            if (function != null)
            {
                function.Call<string>(Util.GetLanguage(2320));
            }
            Util.TimerMgr.RemoveTimer(RECONNECT_LOGIN_TIMER);
        }

        /// <summary>
        /// Shows the connection error in a confirm dialog whose yes button retries through
        /// ConfimConnect, and lets the login panel offer server selection.
        /// </summary>
        private void ConnectError()
        {
            Util.TimerMgr.RemoveTimer(RECONNECT_LOGIN_TIMER);
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2321));
            Util.LuaMgr.GetLuaFunction("ConfirmPanelCtrl.SpacialShow").Call<string, bool, bool>(Util.GetLanguage(2321), true, false);
            Util.ConfirmPanelYesCallBack = ConfimConnect;
            //连接错误可切换服务器
            if (LoginPanelCtrl.Instance != null)
            {
                LoginPanelCtrl.Instance.IsCanSelectServer = true;
            }
        }

        /// <summary>
        /// In the Url stage no address has loaded yet, so the ip.txt request is repeated; otherwise
        /// the stored host is tried again.
        /// </summary>
        private void ConfimConnect()
        {
            if (_loginPrecess == LoginProcess.Url)
            {
                ReqConnectInfo(null);
            }
            else
            {
                TryConnectServer(null);
            }
        }

        public void SetConnectLoginSuccessCallBack(System.Action callBack)
        {
            _connectLoginSuccessCallBack = callBack;
        }

        public void SetConnectLoginFailedCallBack(System.Action callBack)
        {
            _connectLoginFailedCallBack = callBack;
        }

        /// <summary>
        /// Setting ConnectGateServer before connecting sends the coming connect success down the
        /// gate path. The chosen id and name are also written to the character data.
        /// </summary>
        public void OnChoiseServer(uint serverId, string serverName)
        {
            _loginPrecess = LoginProcess.ConnectGateServer;
            ShowSimpleLoading(false);
            _serverId = serverId;
            _charModel.MainCharacterData.serverId = _serverId.ToString();
            _charModel.MainCharacterData.serverName = serverName;
            OnConnectGate();
        }

        /// <summary>
        /// Switches _ip and _port to the gate stored on the character data and connects; if no gate
        /// info is present, no connection is attempted.
        /// </summary>
        private void OnConnectGate()
        {
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliClickOneSrv);
            loginproto.gate_server_info_t info = _charModel.MainCharacterData.gateInfo;
            if (info != null)
            {
                _ip = info.ip;
                _port = (int)info.port;
                TryConnectServer(null);
            }
        }

        private void OnLoginGameFail()
        {
        }

        /// <summary>
        /// Sends the enter-server request only once the main panel is shown, checking again every
        /// 500 until it is. channel_userid comes from the stored account on the Inner channel,
        /// otherwise from the SDK result, otherwise from HttpLogin on the Garvobex_IOS channel.
        /// </summary>
        private void OnConnectGateSuccess()
        {
            if (Util.UIMgr.IsPanelShow("MainPanelCtrl"))
            {
                _loginPrecess = LoginProcess.EnterServer;
                CloseSimpleLoading(false);
                ShowSimpleLoading(true);
                onlineproto.cs_enter_srv proto = new onlineproto.cs_enter_srv();
                proto.userid = _charModel.MainCharacterData.charid;
                proto.session = _charModel.MainCharacterData.session;
                proto.server_id = _serverId;
                proto.login_type = 0;
                proto.channel_id = (uint)ConstDefine.AppConst.ChannelID;
                if (ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Inner)
                {
                    proto.channel_userid = _account;
                }
                else if (_sdkLoginData != null)
                {
                    proto.channel_userid = _sdkLoginData.userID;
                }
                else if (ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Garvobex_IOS)
                {
                    proto.channel_userid = HttpLogin.GetInstance().UserId;
                }
                proto.channel_id = (uint)Singleton<AbroadSDKManager>.GetInstance().CurrLoginType;
                _networkMgr.SendCSharpProtoProtocal(proto);
                HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliReqCsEnterSrv);
            }
            else
            {
                Util.TimerMgr.SetTimeout(_checkMainPanelStateTimerName, 500, CheckMainPanelState);
            }
        }

        /// <summary>
        /// Timer callback that repeats the main panel check.
        /// </summary>
        private void CheckMainPanelState(object obj)
        {
            OnConnectGateSuccess();
        }

        /// <summary>
        /// Asks the login server for recommended servers using the session stored on the character
        /// data; GetServerListComplete ends this stage.
        /// </summary>
        public void GetServerList()
        {
            _loginPrecess = LoginProcess.GetCommendServer;
            CloseSimpleLoading(false);
            ShowSimpleLoading(true);
            loginproto.cs_get_recommend_svr_list proto = new loginproto.cs_get_recommend_svr_list();
            proto.session = _charModel.MainCharacterData.session;
            _networkMgr.SendCSharpProtoProtocal(proto);
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliReqSrvList);
        }

        /// <summary>
        /// Moves to SelectServer and hides the loading panel, so the loading timeout cannot prompt
        /// a relogin while the player chooses.
        /// </summary>
        public void GetServerListComplete()
        {
            _loginPrecess = LoginProcess.SelectServer;
            CloseSimpleLoading(true);
        }

        /// <summary>
        /// Builds the login request from the device id, the current login type and the credentials
        /// chosen by _loginType. A stored account that is not a number parses to 0.
        /// </summary>
        public void Login()
        {
            loginproto.cs_login_srv proto = new loginproto.cs_login_srv();
            uint account = 0;
            uint.TryParse(_account, out account);
            proto.userid = account;
            proto.passwd = "123456";
            proto.tad = ((uint)ConstDefine.AppConst.ChannelID).ToString();
            string deviceID = "0";
            deviceID = AndroidCall.GetUUID();
            proto.device_id = deviceID;
            proto.channel_id = (uint)ConstDefine.AppConst.ChannelID;
            proto.tad = ((uint)Singleton<AbroadSDKManager>.GetInstance().CurrLoginType).ToString();
            proto.channel_id = (uint)Singleton<AbroadSDKManager>.GetInstance().CurrLoginType;
            if (ConstDefine.AppConst.isTW)
            {
                // On the isTW build, a stored tourist id is sent for binding when the current
                // login is not itself a tourist login.
                if (Singleton<AbroadSDKManager>.GetInstance().TouristUserID != string.Empty && Singleton<AbroadSDKManager>.GetInstance().CurrLoginType != AbroadSDKManager.LoginType.Tourist)
                {
                    proto.bind_tourist_userid = StringUtil.StringToUint(Singleton<AbroadSDKManager>.GetInstance().TouristUserID, string.Empty);
                    
                }
            }

            if (_loginType == LoginType.SDK)
            {
                proto.channel_userid = _sdkLoginData.userID;
                proto.session = _sdkLoginData.token;
            }
            else if (_loginType == LoginType.Garvobex)
            {
                proto.channel_userid = account.ToString();
                proto.session = "123456";
            }
            else if (_loginType == LoginType.IOS)
            {
                proto.channel_userid = HttpLogin.GetInstance().UserId;
                proto.session = HttpLogin.GetInstance().Session;
            }
            // Stores the channel and user pair globally; for example, channel 3 with user "abc"
            // gives "3_abc".
            ConstDefine.AppConst.ChannelUserID = Util.Concat(proto.channel_id.ToString(), "_", proto.channel_userid);
            _networkMgr.SendCSharpProtoProtocal(proto);
            HttpManager.Instance.SendMisc(Util.GetLanguage(2322), Util.GetLanguage(2322));
            HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList, shareproto.new_tran_const_t.kNewTranGateVetifySessionSucc);
        }

        /// <summary>
        /// Asks for recommended gates using the stored session, in the GetGateInfo stage, with the
        /// loading timeout armed.
        /// </summary>
        public void GetGeteServerInfo()
        {
            _loginPrecess = LoginProcess.GetGateInfo;
            CloseSimpleLoading(false);
            ShowSimpleLoading(true);

            loginproto.cs_get_recommend_gate_list proto = new loginproto.cs_get_recommend_gate_list();
            proto.session = _charModel.MainCharacterData.session;
            _networkMgr.SendCSharpProtoProtocal(proto);
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliReqGateList);
        }
        #region 后台/前台逻辑
        /// <summary>
        /// Real time when the game was paused; 0 means no pause is recorded.
        /// </summary>
        private float _currPauseTime = 0;
        /// <summary>
        /// Works only after entering a server. For example, paused at 100 and resumed at 160 with a
        /// reloginTime of 60: the gap of 60 reaches the limit, so the socket is closed and relogin
        /// is shown. Resumed at 130, only the connection is checked, and a lost connection starts
        /// the normal reconnect.
        /// </summary>
        public void PauseGame(uint reloginTime, bool pauseGame)
        {
            if (_loginPrecess != LoginProcess.EnterServer)
            {
                return;
            }
            if (pauseGame)
            {
                _currPauseTime = Time.realtimeSinceStartup;
            }
            else
            {
                if (_currPauseTime != 0)
                {
                    float curTime = Time.realtimeSinceStartup;
                    if (curTime - _currPauseTime >= reloginTime)
                    {
                        DoDisconnect();
                        Util.ShowReLogin(ConstDefine.AppConst.ReloginReason.Net);
                    }
                    else
                    {
                        if (!Util.NetworkMgr.IsConnected())
                        {
                            DisconnectedCallback();
                        }
                    }
                }
                _currPauseTime = 0;
            }
        }

        /// <summary>
        /// Closes the socket only if it is open; PauseGame then shows the relogin prompt itself.
        /// </summary>
        private void DoDisconnect()
        {
            if (Util.NetworkMgr.IsConnected())
            {
                Util.NetworkMgr.CloseConnection();
            }
        }

        /// <summary>
        /// Tells the server about a back-end or front-end switch, but only after resources have
        /// loaded.
        /// </summary>
        public void SwapBackend(uint swap_type)
        {
            if (!ConstDefine.AppConst.Res_Loaded)
            {
                return;
            }
            onlineproto.cs_player_swap_backend proto = new onlineproto.cs_player_swap_backend();
            proto.swap_type = swap_type;
            _networkMgr.SendCSharpProtoProtocal(proto);
        }
        #endregion
    }
}
