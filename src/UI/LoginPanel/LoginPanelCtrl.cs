/*
 * Drives the login screen: it loads the panel prefab, restores saved credentials, and wires its
 * buttons. It then walks the player through account login, server selection and character
 * creation. Account login goes through the channel SDK, through the phone or account HTTP flow for
 * the iOS channel, or through a direct account and password connection when the channel id is 0.
 * Network callbacks such as SetServerList, LoginError, PwdError and RegisterSuccess push results
 * back in, and _currStep and _currClickType record where the flow stands. The view must exist, via
 * Show, before almost any other member is called, because most methods dereference _loginPanelView
 * without a check.
 */
using System;
using System.Collections.Generic;
using DataManager;
using Facebook.Unity;
using loginproto;
using Network;
using SDKCall;
using UI.HUD;
using UnityEngine;
using UnityEngine.UI;
using Utils;
using Debug = UnityEngine.Debug;
using ConstDefine;
using Manager;
using SDKCall.GarvobexSDK;
using SDKCall.U8SDK;
using InputField = UnityEngine.UI.InputField;

namespace UI.LoginPanel
{
    /// <summary>
    /// MonoBehaviour that owns the login view, which it adds to the instantiated prefab, and reacts
    /// to both UI clicks and network results; the static Instance is set in Show and cleared in
    /// Close.
    /// </summary>
    public class LoginPanelCtrl : MonoBehaviour
    {
        private LoginPanelView _loginPanelView;

        /// <summary>
        /// Records which iOS account sub-screen is active, so that the one shared confirm button
        /// (OnIosClick) and the login-success handler (IOSLoginSucc) know which inputs to read.
        /// </summary>
        public enum Click_Type
        {
            none,
            other_enter_game,
            have_acc_enter_game,
            find_pwd_1,
            find_pwd_2,
            have_acc_reinput_pwd,
            register,
            account_bd
        }

        private enum LoginPlatform
        {
            win,
            android,
            ios,
        }

        /// <summary>
        /// One means no server list has arrived yet; Two is set once SetServerList has run, and
        /// LoginError uses it to decide between a full return to the login view and only dropping
        /// the connection.
        /// </summary>
        private enum LoginStep
        {
            One,
            Two,
        }

        /// <summary>
        /// Progress bar taken from the view; it stays null until OnViewGameObjectCreated, so every
        /// progress method checks it first.
        /// </summary>
        private LoadingBarView _loadingBar;
        /// <summary>
        /// Percentage the previous SetProgress call ended on, used as the start of the next tween
        /// so the bar animates forward from where it stopped.
        /// </summary>
        private int lastValue;
        /// <summary>
        /// Top UI layer the panel is parented under; it is looked up lazily in ShowPanel and
        /// cleared in Close.
        /// </summary>
        private GameObject _parent;
        private GameObject _thisGo;
        /// <summary>
        /// Set in Show and cleared in Close, so outside code reaches the active controller only
        /// while the panel is up.
        /// </summary>
        public static LoginPanelCtrl Instance = null;

        /// <summary>
        /// Guards Init so the SDK callbacks and the change-account listener are registered once per
        /// panel lifetime; Close resets it.
        /// </summary>
        private bool _isInited = false;
        private Transform _gateListGrid;
        /// <summary>
        /// Set from Show's argument; it suppresses the initial SDK login in Init and instead
        /// triggers the timed reload that ends in LogoutSuccess.
        /// </summary>
        private bool _isReLogin = false;
        /// <summary>
        /// Latest server list from SetServerList, searched by GetServerInfoById when the chosen
        /// server's details are shown.
        /// </summary>
        private List<online_server_info_t> _onlineList;
        private bool _hasShowServerPanel = false;
        /// <summary>
        /// Static flag cleared on Awake and raised once the view is built in
        /// OnViewGameObjectCreated.
        /// </summary>
        public static bool canDoGameStart = false;
        private float alphaCount = 0f;
        private bool logoOver = false;

        /// <summary>
        /// Session string handed over by ShowCreateRolePanel and sent back with the chosen name in
        /// OnCreate.
        /// </summary>
        private string session = "";
        public bool IsCreateRole = false;

        /// <summary>
        /// Callbacks for the download prompt buttons; they are cleared in HideDownloadContainer
        /// only when the prompt was opened with isClose true.
        /// </summary>
        private System.Action _onUpdateConfirm = null;
        private System.Action _onUpdateCancel = null;

        /// <summary>
        /// Cached SDK login result; if present when LogoutSuccess runs, it is replayed once and
        /// then dropped instead of opening the SDK login again.
        /// </summary>
        private SDKLoginResult _u8LoginData = null;

        /// <summary>
        /// True when no saved iOS account list exists; OnIosTabutton then ignores tab clicks so the
        /// player stays on the other-account page.
        /// </summary>
        private bool _isIosFirstLogin = false;
        private Click_Type _currClickType = Click_Type.none;

        /// <summary>
        /// One-shot request to skip the server chooser: SetServerList enters the selected server
        /// straight away and resets this to false.
        /// </summary>
        private bool _directEnterServer = false;

        /// <summary>
        /// Raised inside IOSLoginSucc when the login was started for account binding, so the bind
        /// view opens instead of entering the game.
        /// </summary>
        private bool _accBd = false;
        /// <summary>
        /// Account row currently highlighted in the saved-account list; its name has the form
        /// "acc_&lt;account&gt;", which GetSelectAccount parses.
        /// </summary>
        private GameObject _selectAccGo = null;
        /// <summary>
        /// Phone number captured in step one of password recovery and reused in step two, where
        /// only the new password is entered.
        /// </summary>
        private string _phoneNum = string.Empty;

        private LoginStep _currStep = LoginStep.One;
        private LoginPlatform _curPlatform = LoginPlatform.win;

        /// <summary>
        /// Gate that lets OnEnterServer send one server choice at a time; it is set true again by
        /// Show, Reset, Close and LoginError.
        /// </summary>
        private bool _isCanSelectServer = true;

        //记录选择的服务器id
        private uint _currSelectServer = 0;
        /// <summary>
        /// Region tab currently shown; it starts at 0, which is also the key SetServerList stores
        /// the first server list under.
        /// </summary>
        private uint _currSelectAllServerId = 0;

        //记录excel中的服务器数据
        private Dictionary<uint, List<uint>> _serverListExcel = new Dictionary<uint, List<uint>>();

        //记录收到服务器数据
        private Dictionary<uint, List<online_server_info_t>> _serverListDic = new Dictionary<uint, List<online_server_info_t>>();

        /// <summary>
        /// Runs before Show, so the start flag stays false until the view has actually been
        /// created.
        /// </summary>
        void Awake()
        {
            canDoGameStart = false;
            _thisGo = null;
        }

        public bool DirectEnterServer
        {
            set { _directEnterServer = value;}
        }

        public SDKLoginResult SDKLoginData
        {
            set { _u8LoginData = value; }
        }

        public bool IsCanSelectServer
        {
            set { _isCanSelectServer = value; }
        }

        /// <summary>
        /// Tears everything down and resets the init and selection flags, so a later Show rebuilds
        /// the panel from the prefab and Init can run again.
        /// </summary>
        public void Close()
        {
            _isCanSelectServer = true;
            _parent = null;
            _isInited = false;

            if (_thisGo != null)
            {
               // The view field is nulled right after this, so the click handler reference is
               // dropped while the view is still reachable.
               _loginPanelView.m_btnLogin.onClick = null;
                _loadingBar = null;
                _loginPanelView = null;
                Destroy(_thisGo);
                _thisGo = null;
                // Removes this controller component as well as the panel object; the unused-asset
                // unload follows so the panel's resources can be freed.
                Destroy(this);
                Resources.UnloadUnusedAssets();

                Instance = null;
                _gateListGrid = null;
            }
            
        }

        /// <summary>
        /// Returns the screen to step One: gate list and server chooser hidden, server selection
        /// re-enabled, and the login view shown again for the current channel.
        /// </summary>
        public void Reset()
        {
            if (_gateListGrid != null)
            {
                _gateListGrid.gameObject.SetActive(false);
            }
            _isCanSelectServer = true;
            _isReLogin = false;
            ShowServerChoosePanel(false);
            _loginPanelView.m_containerChangeLogin.gameObject.SetActive(false);
            _currStep = LoginStep.One;
            SetLoginView(true);
        }

        /// <summary>
        /// Builds the panel object only when missing: the parent layer is resolved first, because
        /// the instantiated prefab is attached to it with local position and scale reset.
        /// </summary>
        public void ShowPanel()
        {
            if (_parent == null)
            {
                UIManager uiMgr = Util.UIMgr;
                _parent = uiMgr.GetLayer<GameObject>(UILayerType.Top);
            }

            if (_thisGo == null)
            {
                string path = "LoginPanel/LoginPanel";
                UnityEngine.Object obj = Resources.Load(path);
                _thisGo = Instantiate(obj) as GameObject;
                _thisGo.name = "LoginPanel";
                // SetParent with false keeps local values rather than world position; the explicit
                // zero position and unit scale then normalize the prefab under the layer.
                _thisGo.transform.SetParent(_parent.transform, false);
                _thisGo.transform.localPosition = Vector3.zero;
                _thisGo.transform.localScale = Vector3.one;
            }
        }

        /// <summary>
        /// Entry point for showing the login screen; reLogin true marks a return after logout,
        /// which Init turns into a two-second loading animation before logging in again.
        /// </summary>
        public void Show(bool reLogin = false)
        {
            // Network and logging calls run before the view exists; the view is then created if
            // needed and wired by OnViewGameObjectCreated.
            Util.NetworkMgr.CheckTrySendNotReceive();
            HttpManager.Instance.SendMisc(Util.GetLanguage(2318), Util.GetLanguage(2288));
            Instance = this;
            _isCanSelectServer = true;
            _isReLogin = reLogin;
            if (_thisGo == null)
            {
                ShowPanel();
            }
            if (_thisGo != null)
            {
                OnViewGameObjectCreated(_thisGo);
            }
        }

        /// <summary>
        /// Adds the view component, restores the saved account and password into the inputs, hides
        /// every login sub-container, and binds the buttons. Init runs only when the channel id has
        /// already been set.
        /// </summary>
        private void OnViewGameObjectCreated(GameObject obj)
        {
            _loginPanelView = obj.AddComponent<LoginPanelView>();
            // Pre-fills the inputs from local storage with the values OnLogin saved on the last
            // attempt.
            _loginPanelView.m_Trans.Find("#container_login/#input_password").GetComponent<InputField>().text = LocalStorage.GetString("login_pwd");
            _loginPanelView.m_Trans.Find("#container_login/#input_account").GetComponent<InputField>().text = LocalStorage.GetString("login_user_id");
            _gateListGrid = _loginPanelView.m_Trans.Find("#scroll_gatelist");
            if (_gateListGrid != null)
            {
                _gateListGrid.gameObject.SetActive(false);
            }
            canDoGameStart = true;


            // All login containers start hidden; Loaded shows the one that fits the channel once
            // loading finishes.
            SetLoginView(false);

            _loginPanelView.m_Trans.Find("#container_logo").gameObject.SetActive(false);
            _loginPanelView.m_Trans.Find("img_black").gameObject.SetActive(false);
            _loginPanelView.m_Trans.Find("#img_Bg").gameObject.SetActive(true);
            _loginPanelView.m_Trans.Find("#btn_login1").gameObject.SetActive(false);

            _loginPanelView.m_btnActivity.GetComponent<Button>().onClick.AddListener(OnActivity);
            _loginPanelView.m_btnActivity.gameObject.SetActive(false);
            _loginPanelView.m_Trans.Find("#container_creatnew/#btn_random").GetComponent<Button>().onClick.AddListener(this.OnClickRandomNick);
            _loginPanelView.m_Trans.Find("#container_creatnew/#btn_confirm_creatnew").GetComponent<Button>().onClick.AddListener(this.OnCreate);
            _loginPanelView.m_Trans.Find("#container_server/#btn_changeServer").GetComponent<Button>().onClick.AddListener(this.OnChangeServer);
            _loginPanelView.m_Trans.Find("#container_server/#btn_confirm_server").GetComponent<Button>().onClick.AddListener(this.OnEnterServer);

            _loginPanelView.m_containerServerlist.SetActive(false);
            // Selects the first region tab before attaching the handler, so this initial selection
            // does not trigger a server-list request.
            _loginPanelView.m_tabtnCate.SelectButton(_loginPanelView.m_objCate0.gameObject);
            _loginPanelView.m_tabtnCate.AddTabClickEvent(ChangeServerList);

            ShowServerChoosePanel(false);

            _loadingBar = _loginPanelView.m_loadingView;

            _loginPanelView.m_Trans.Find("#container_login/#btn_login").GetComponent<Button>().onClick.AddListener(this.OnLogin);
            _loginPanelView.m_containerChangeLogin.gameObject.SetActive(false);

            // If the channel is not known yet, Init is left for a later caller.
            if (AppConst.IsSetedChannelID)
            {
                Init();
            }
        }

        public void OnClickRandomNick()
        {
            NetConnection.Instance.RandomNike();
        }

        /// <summary>
        /// Opens the Lua activity notice panel behind a loading overlay; OnActivityShowed removes
        /// the overlay once that panel reports itself shown.
        /// </summary>
        private void OnActivity()
        {
            Util.UIMgr.AddUIShowedEvent(OnActivityShowed);
            Util.ShowSimpleLoadingPanel();
            LuaInterface.LuaFunction func = Util.LuaMgr.GetLuaFunction("ActivityNoticePanelCtrl.Awake");
            // If the Lua function is missing, the listener and loading overlay added above stay in
            // place.
            if (func == null)
            {
                return;
            }

            func.Call();
        }

        /// <summary>
        /// Reacts only to the activity notice controller and unregisters itself then, so it fires
        /// once per OnActivity call.
        /// </summary>
        private void OnActivityShowed(string ctrl)
        {
            if (ctrl == "ActivityNoticePanelCtrl")
            {
                Util.UIMgr.RemoveUIShowedEvent(OnActivityShowed);
                Util.CloseSimpleLoadingPanel();
            }
        }

        /// <summary>
        /// Fills the name input with a generated nickname, the reply to OnClickRandomNick's
        /// request.
        /// </summary>
        public void OnRandomNick(string nick)
        {
            _loginPanelView.m_Trans.Find("#container_creatnew/#input_name").GetComponent<InputField>().text = nick;
        }

        /// <summary>
        /// One-time setup per panel: SDK channels get their login, switch and logout callbacks
        /// routed to the network layer, and the change-account button is bound. A relogin plays the
        /// timed loading bar before LogoutSuccess.
        /// </summary>
        public void Init()
        {
            if (_isInited)
            {
                return;
            }
            _isInited = true;
            Debuger.Log("渠道ID：" + AppConst.ChannelID);
            // Channel 0 is direct account login and the iOS channel uses the HTTP account screens,
            // so only other channels use the SDK callbacks; on relogin they are not registered
            // again here.
            if (AppConst.ChannelID != 0 && AppConst.ChannelID != AppConst.CustomChannelID.Garvobex_IOS && !_isReLogin)
            {
                Debuger.Log("添加SDK回调并登录SDK");
                AndroidCall.OnLoginSuc = NetConnection.Instance.SDKLoginSucHandler;
                AndroidCall.OnSwitchLogin = NetConnection.Instance.SKDSwitchLog;
                AndroidCall.OnLogout = NetConnection.Instance.SDKLoginOut;
                // When AppConst.isTW is set the SDK login is not opened here, because SetLoginView
                // hands that case to a Lua panel.
                if (!AppConst.isTW)
                {
                    AndroidCall.SDKLogin();
                }
            }

            if (_isReLogin)
            {
                // Two-second tween from 0 to 100; LogoutSuccess runs when it ends.
                AutoDoLoading(2, LogoutSuccess);
            }

            _currStep = LoginStep.One;
            _loginPanelView.m_containerChangeLogin.gameObject.SetActive(false);
            _loginPanelView.m_btnChangeLogin.GetComponent<Button>().onClick.AddListener(OnGarvobexChangeAccount);
        }

        /// <summary>
        /// 退出成功
        /// </summary>
        private void LogoutSuccess()
        {
            // Loaded first restores the login view, then SDK channels log in again: from the
            // cached result if SDKLoginData was set, otherwise by opening the SDK login.
            Loaded();
            if (AppConst.ChannelID != 0 && AppConst.ChannelID != AppConst.CustomChannelID.Garvobex_IOS)
            {
                if (_u8LoginData != null)
                {
                    Debuger.Log("LogoutSuccess有数据直接调用登录");
                    NetConnection.Instance.SDKLoginSucHandler(_u8LoginData);
                    // Cleared after use so a later relogin does not replay the same result.
                    _u8LoginData = null;
                }
                else
                {
                    Debuger.Log("LogoutSuccess登录");
                    AndroidCall.SDKLogin();
                }
            }
        }

        /// <summary>
        /// 显示包下载提示
        /// </summary>
        /// <param name="txt">提示文本</param>
        /// <param name="confirm">确定按钮的回调函数</param>
        /// <param name="cancel">取消按钮的回调函数</param>
        /// <param name="isClose">回调函数是否要关闭container</param>
        public void ShowDownloadTip(string txt, System.Action confirm, System.Action cancel = null, bool isClose = true)
        {
            _loginPanelView.m_containerUpdate.SetActive(true);
            _loginPanelView.m_containerUpdate.transform.SetAsLastSibling();
            _loginPanelView.m_txtUpdateinfo.text = txt;
            _onUpdateConfirm = confirm;
            _onUpdateCancel = cancel;
            _isCloseDownloadContainer = isClose;
            if (_onUpdateCancel == null)
            {
                _loginPanelView.m_btnCancel_update.gameObject.SetActive(false);
                Vector2 anchoredPosition = _loginPanelView.m_btnConfirm_update.GetComponent<RectTransform>().anchoredPosition;
                _loginPanelView.m_btnConfirm_update.GetComponent<RectTransform>().anchoredPosition = new Vector2(0f, anchoredPosition.y);
            }
            else
            {
                _loginPanelView.m_btnCancel_update.gameObject.SetActive(true);
            }
            // The confirm listeners are cleared before adding, so repeated prompts bind
            // OnUpdateConfirm only once.
            _loginPanelView.m_btnConfirm_update.onClick.RemoveAllListeners();
            _loginPanelView.m_btnConfirm_update.onClick.AddListener(OnUpdateConfirm);
            _loginPanelView.m_btnCancel_update.onClick.AddListener(OnUpdateCancel);
        }

        private bool _isCloseDownloadContainer = true;

        /// <summary>
        /// With isClose false this does nothing, so the prompt and its callbacks stay after a
        /// button press and the caller must close it another way.
        /// </summary>
        public void HideDownloadContainer()
        {
            if (_isCloseDownloadContainer)
            {
                _onUpdateConfirm = null;
                _onUpdateCancel = null;
                _loginPanelView.m_btnConfirm_update.onClick.RemoveAllListeners();
                _loginPanelView.m_containerUpdate.SetActive(false);
            }
        }

        /// <summary>
        /// Runs the stored callback before hiding, because hiding may clear the callback fields;
        /// with no callback stored the click does nothing.
        /// </summary>
        private void OnUpdateConfirm()
        {
            if (_onUpdateConfirm != null)
            {
                _onUpdateConfirm();
                HideDownloadContainer();
            }
        }

        private void OnUpdateCancel()
        {
            if (_onUpdateCancel != null)
            {
                _onUpdateCancel();
                HideDownloadContainer();
            }
        }

        /// <summary>
        /// Hides the login container and lists one button per gate server, with the port in the
        /// name label and the ip in the id label. Choosing one stores it as the character's gate
        /// and requests the server list, which later arrives in SetServerList.
        /// </summary>
        public void ShowGateList(List<gate_server_info_t> list)
        {
            if (_gateListGrid != null)
            {
                _loginPanelView.m_containerLogin.SetActive(false);
                _gateListGrid.gameObject.SetActive(true);
                Transform grid_transform = _gateListGrid.Find("#grid_server");
                int i = 0;
                for (int count = list.Count; i < count; i++)
                {
                    gate_server_info_t gateInfo = list[i];
                    GameObject item = UnityEngine.Object.Instantiate(_loginPanelView.m_btnServer.gameObject) as GameObject;
                    item.SetActive(true);
                    item.transform.SetParent(grid_transform, true);
                    item.transform.localPosition = Vector3.zero;
                    item.transform.localScale = Vector3.one;
                    item.transform.Find("txt_servername").GetComponent<Text>().text = gateInfo.port.ToString();
                    item.transform.Find("txt_serverid").GetComponent<Text>().text = gateInfo.ip;
                    // gateInfo is declared inside the loop, so each button's delegate keeps its
                    // own gate entry.
                    UIEventListener.Get(item).onClickCSharp = delegate(GameObject go)
                    {
                        _gateListGrid.gameObject.SetActive(false);
                        Util.MainCharacterData.gateInfo = gateInfo;
                        NetConnection.Instance.GetServerList();
                    };
                }
            }
        }

        /// <summary>
        /// Always hides the server list and chooser containers and shows the server container only
        /// when isShow is true. The account label uses the SDK user id parsed to uint when SDK data
        /// exists, or the character id otherwise.
        /// </summary>
        private void ShowServerChoosePanel(bool isShow)
        {
            _loginPanelView.m_Trans.Find("#container_serverlist").gameObject.SetActive(false);
            _loginPanelView.m_Trans.Find("#container_serverchoose").gameObject.SetActive(false);
            _loginPanelView.m_Trans.Find("#container_server").gameObject.SetActive(isShow);
            uint charId;
            if (NetConnection.Instance.SDKLoginData != null)
            {
                charId = NetConnection.Instance.SDKLoginData.userID.StringToUint();
            }
            else
            {
                charId = Util.MainCharacterModel.MainCharacterData.charid;
            }
            _loginPanelView.m_containerBacktologin.transform.Find("txt_account").GetComponent<Text>().text = charId.ToString();
            _loginPanelView.m_btnConfirm.gameObject.SetActive(isShow);
            if (!isShow)
            {
                return;
            }
            // Only a shown panel gets the selected server id written into the chooser input.
            _loginPanelView.m_inputServerchoose.text = _currSelectServer.ToString();
        }

        /// <summary>
        /// 设置登录界面是否显示
        /// </summary>
        /// <param name="value"></param>
        private void SetLoginView(bool value)
        {
            if (!value)
            {
                _loginPanelView.m_containerLogin.gameObject.SetActive(false);
                _loginPanelView.m_containerIos.SetActive(false);
                _loginPanelView.m_containerServer.gameObject.SetActive(false);
            }
            else
            {
                if(AppConst.isTW)
                {
                    Util.LuaMgr.GetLuaFunction("TaiwanEnterPanelCtrl.Awake").Call();
                }
                else if (AppConst.ChannelID == 0)
                {
                    _loginPanelView.m_containerLogin.gameObject.SetActive(true);
                    _loginPanelView.m_containerIos.SetActive(false);
                }
                else if (AppConst.ChannelID == AppConst.CustomChannelID.Garvobex_IOS)
                {
                    _loginPanelView.m_containerLogin.gameObject.SetActive(false);
                    _loginPanelView.m_containerIos.SetActive(true);
                    ShowIosLogin();
                }
                else
                {
                    _loginPanelView.m_containerLogin.gameObject.SetActive(false);
                    _loginPanelView.m_containerIos.SetActive(false);
                    _loginPanelView.m_containerServer.gameObject.SetActive(false);
                }
            }
            
        }

        public Click_Type CurrClickType
        {
            get { return _currClickType; }
            set { _currClickType = value; }
        }

        /// <summary>
        /// Requests a token, then binds each iOS button after clearing old listeners so repeated
        /// entries do not stack handlers. The guest and bind buttons start hidden, and the first
        /// page comes from IosLoginView.
        /// </summary>
        private void ShowIosLogin()
        {
            HttpLogin.GetInstance().GetToken();
            _loginPanelView.m_btnGo1.onClick.RemoveAllListeners();
            _loginPanelView.m_btnGo1.onClick.AddListener(OnIosClick);
            _loginPanelView.m_btnYouke.onClick.RemoveAllListeners();
            _loginPanelView.m_btnYouke.onClick.AddListener(OnIosVisitors);
            _loginPanelView.m_btnYouke.gameObject.SetActive(false);
            _loginPanelView.m_btnBd.onClick.RemoveAllListeners();
            _loginPanelView.m_btnBd.onClick.AddListener(OnIosAccountBd);
            _loginPanelView.m_btnBd.gameObject.SetActive(false);
            _loginPanelView.m_btnBack.onClick.RemoveAllListeners();
            _loginPanelView.m_btnBack.onClick.AddListener(OnIosBack);
            IosLoginView(IOS_LoginView_Res.start);
        }

        //账号页面返回状态
        public enum IOS_LoginView_Res
        {
            start,
            change_pwd_by_phone,
            register,
            back,
            change_pwd_by_pwd
        }

        /// <summary>
        /// Resets to the first iOS container. start and register clear both inputs,
        /// change_pwd_by_pwd saves the new password for the bound account, and back clears only the
        /// password. The tab shown then depends on the stored account list.
        /// </summary>
        public void IosLoginView(IOS_LoginView_Res res)
        {
            _loginPanelView.m_container1.SetActive(true);
            _loginPanelView.m_container5.SetActive(false);
            _loginPanelView.m_container6.SetActive(false);
            _loginPanelView.m_container2.SetActive(false);
            if (res == IOS_LoginView_Res.start || res == IOS_LoginView_Res.register)
            {
                _loginPanelView.m_inputIosAcc.text = string.Empty;
                _loginPanelView.m_inputIospwd.text = string.Empty;
            }
            else if (res == IOS_LoginView_Res.change_pwd_by_pwd)
            {
                // The bound account is read from the bind view label and saved with the password
                // typed there before those fields are emptied.
                string userId = _loginPanelView.m_txtBdaccount.text;
                HttpLogin.GetInstance().UpdateIosAcountInfo(userId, _loginPanelView.m_inputBdpwd.text);
                _loginPanelView.m_inputBdpwd.text = string.Empty;
                _loginPanelView.m_inputBdconformpwd.text = string.Empty;
            }
            else
            {
                _loginPanelView.m_inputIospwd.text = string.Empty;
            }
            string info = LocalStorage.GetString("ios_login_account_info");
            _loginPanelView.m_btnBack.gameObject.SetActive(false);
            _loginPanelView.m_tabtnSelectAccount.EventIsValid = true;
            // With no stored accounts the account tab is disabled and the first-login flag set;
            // back also lands on the other-account tab even when accounts exist.
            if (string.IsNullOrEmpty(info) || res == IOS_LoginView_Res.back)
            {
                if (string.IsNullOrEmpty(info))
                {
                    _isIosFirstLogin = true;
                    _loginPanelView.m_tabtnSelectAccount.EventIsValid = false;
                }
                ShowIosOtherAcc();
                _loginPanelView.m_tabtnSelectAccount.SelectButton(_loginPanelView.m_objOther.gameObject);
            }
            else
            {
                // Only here does the tab handler get attached, when saved accounts exist and the
                // saved-account page is shown.
                _loginPanelView.m_tabtnSelectAccount.AddTabClickEvent(OnIosTabutton);
                _isIosFirstLogin = false;
                ShowIosHaveAcc();
                _loginPanelView.m_tabtnSelectAccount.SelectButton(_loginPanelView.m_objHave.gameObject);
            }
        }

        /// <summary>
        /// Called after a successful HTTP login. Explicit userId and pwd win; otherwise the
        /// credentials come from the inputs matching _currClickType. They are saved as a stored
        /// account, then either the bind view opens or the game login continues.
        /// </summary>
        public void IOSLoginSucc(string userId, string pwd = null, string isTourist = "0")
        {
            _accBd = false;
            string acc = null;
            string accPwd = null;
            if (!string.IsNullOrEmpty(userId) && !string.IsNullOrEmpty(pwd))
            {
                acc = userId;
                accPwd = pwd;
            }
            else if (_currClickType == Click_Type.other_enter_game)
            {
                acc = _loginPanelView.m_inputIosAcc.text;
                accPwd = _loginPanelView.m_inputIospwd.text;
            }
            else if (_currClickType == Click_Type.have_acc_enter_game)
            {
                HttpLogin.IOSAccountInfo selectedAccInfo = GetSelectAccount();
                if (selectedAccInfo != null)
                {
                    acc = selectedAccInfo.userId;
                    accPwd = selectedAccInfo.pwd;
                }
            }
            else if (_currClickType == Click_Type.have_acc_reinput_pwd)
            {
                acc = _loginPanelView.m_txt5.text;
                accPwd = _loginPanelView.m_inputIosHavepwd.text;
            }
            else if (_currClickType == Click_Type.account_bd)
            {
                _accBd = true;
            }
            HttpLogin.GetInstance().UpdateIosAcountInfo(acc, accPwd, isTourist);
            // Binding stops here: the flag is reset and the iOS container stays open so the player
            // can set a password.
            if (_accBd)
            {
                ShowAccBdView();
                _accBd = false;
                return;
            }
            _loginPanelView.m_containerIos.SetActive(false);
            NetConnection.Instance.IOSLoginSuc();
        }

        /// <summary>
        /// Shows the bind container with the highlighted saved account as the account to bind; the
        /// bind button is hidden while this view is up.
        /// </summary>
        private void ShowAccBdView()
        {
            _loginPanelView.m_btnBd.gameObject.SetActive(false);
            _loginPanelView.m_container1.SetActive(false);
            _loginPanelView.m_container2.SetActive(true);
            HttpLogin.IOSAccountInfo selectedAccInfo = GetSelectAccount();
            if (selectedAccInfo != null)
            {
                _loginPanelView.m_txtBdaccount.text = selectedAccInfo.userId;
            }
        }

        /// <summary>
        /// Single confirm handler for every iOS sub-screen, dispatched on _currClickType. Each
        /// branch checks its inputs, shows a localized tip through the Lua ShowTips function on bad
        /// input, and otherwise starts the HTTP request.
        /// </summary>
        private void OnIosClick()
        {
            if (_currClickType == Click_Type.none)
            {
                Debuger.LogError("当前ios点击类型为none");
                return;
            }
            switch (_currClickType)
            {
                // Logs in with the highlighted saved account's stored password; with nothing
                // highlighted the click does nothing.
                case Click_Type.have_acc_enter_game:
                    HttpLogin.IOSAccountInfo info = GetSelectAccount();
                    if (info != null)
                    {
                        IosLogin(info.userId, info.pwd);
                    }
                    break;
                case Click_Type.other_enter_game:
                    string acc = _loginPanelView.m_inputIosAcc.text;
                    string pwd = _loginPanelView.m_inputIospwd.text;
                    IosLogin(acc, pwd);
                    break;
                // Step one of recovery: the phone is stored in _phoneNum even when checks fail,
                // and the code is verified only when the phone passes IsPhoneNum and the code is
                // not empty.
                case Click_Type.find_pwd_1:
                    string phone = _loginPanelView.m_inputIosFindPwd.text;
                    _phoneNum = phone;
                    string verification = _loginPanelView.m_inputIosVerificationCode.text;
                    if (IsPhoneNum(phone) && !string.IsNullOrEmpty(verification))
                    {
                        HttpLogin.GetInstance().TryPwdVerificationCode(phone, verification);
                    }
                    else
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2381));
                    }
                    break;
                // Step two uses the phone kept from step one together with the new password.
                case Click_Type.find_pwd_2:
                    string pwd1 = _loginPanelView.m_inputIosNewPwd.text;
                    if (!string.IsNullOrEmpty(pwd1))
                    {
                        HttpLogin.GetInstance().ResetPwdByPhone(_phoneNum, pwd1);
                    }
                    else
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2382));
                    }
                    break;
                case Click_Type.have_acc_reinput_pwd:
                    string acc1 = _loginPanelView.m_txt5.text;
                    string pwdHave = _loginPanelView.m_inputIosHavepwd.text;
                    IosLogin(acc1, pwdHave);
                    break;
                // Checks run in order (account, both passwords, code, then match), and the first
                // failure shows its tip and returns before Register is called.
                case Click_Type.register:
                    string accName = _loginPanelView.m_inputRegisteriosAcc.text;
                    string pwdRegister = _loginPanelView.m_inputRegisteriospwd.text;
                    string pwdConform = _loginPanelView.m_inputRegisteriosconformpwd.text;
                    string verfication = _loginPanelView.m_inputRegisteriosVerification.text;
                    if (string.IsNullOrEmpty(accName))
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2383));
                        return;
                    }
                    if (string.IsNullOrEmpty(pwdRegister) || string.IsNullOrEmpty(pwdConform))
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2384));
                        return;
                    }
                    if (string.IsNullOrEmpty(verfication))
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2385));
                        return;
                    }
                    if (pwdRegister != pwdConform)
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2386));
                        return;
                    }
                    HttpLogin.GetInstance().Register(accName, verfication, pwdRegister, pwdConform);
                    break;
                // Binding changes the password from the highlighted saved account's stored
                // password to the new one. Without a highlighted account it logs an error and
                // falls back to the other-account page.
                case Click_Type.account_bd:
                    string bdAcc = _loginPanelView.m_txtBdaccount.text;
                    string pwdNew = _loginPanelView.m_inputBdpwd.text;
                    string pwdResure = _loginPanelView.m_inputBdconformpwd.text;
                    if (string.IsNullOrEmpty(pwdNew) || string.IsNullOrEmpty(pwdResure) || string.IsNullOrEmpty(bdAcc))
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2387));
                        return;
                    }
                    if (pwdNew != pwdResure)
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2386));
                        return;
                    }
                    HttpLogin.IOSAccountInfo tourist = GetSelectAccount();
                    if (tourist != null)
                    {
                        HttpLogin.GetInstance().ChangePwdByPwd(bdAcc, tourist.pwd, pwdNew);
                    }
                    else
                    {
                        Debuger.LogError("绑定账号发请求时选择的账号不能为空");
                        ShowIosOtherAcc();
                    }
                    break;
            }
        }

        /// <summary>
        /// 游客模式
        /// </summary>
        private void OnIosVisitors()
        {
            HttpLogin.GetInstance().TouristRegistration();
        }

        /// <summary>
        /// 绑定账号
        /// </summary>
        private void OnIosAccountBd()
        {
            _currClickType = Click_Type.account_bd;
            HttpLogin.IOSAccountInfo selectedAccInfo = GetSelectAccount();
            if (selectedAccInfo != null)
            {
                IosLogin(selectedAccInfo.userId, selectedAccInfo.pwd);
            }
            else
            {
                Debuger.LogError("绑定账号时选择的账号不能为空");
                ShowIosOtherAcc();
            }
        }

        /// <summary>
        /// Shows the small background again and, only from registration or recovery step one,
        /// clears that form and returns to the account page through the back path.
        /// </summary>
        private void OnIosBack()
        {
            _loginPanelView.m_imgSmallBG.gameObject.SetActive(true);
            switch (_currClickType)
            {
                case Click_Type.register:
                    ClearRegisterView();
                    _loginPanelView.m_container5.SetActive(false);
                    IosLoginView(IOS_LoginView_Res.back);
                    break;
                case Click_Type.find_pwd_1:
                    ClearFindPwd1View();
                    _loginPanelView.m_container6.SetActive(false);
                    IosLoginView(IOS_LoginView_Res.back);
                    break;
                default:
                    break;
            }
        }

        private void ClearFindPwd1View()
        {
            _loginPanelView.m_inputIosFindPwd.text = string.Empty;
            _loginPanelView.m_inputIosVerificationCode.text = string.Empty;
        }

        private void ClearRegisterView()
        {
            _loginPanelView.m_inputRegisteriosAcc.text = string.Empty;
            _loginPanelView.m_inputRegisteriospwd.text = string.Empty;
            _loginPanelView.m_inputRegisteriosconformpwd.text = string.Empty;
            _loginPanelView.m_inputRegisteriosVerification.text = string.Empty;
        }

        /// <summary>
        /// Empty account or password shows a tip. Otherwise an 11-character account is sent as a
        /// phone login and anything else as an account-number login.
        /// </summary>
        private void IosLogin(string acc, string pwd)
        {
            if (string.IsNullOrEmpty(acc) || string.IsNullOrEmpty(pwd))
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2388));
            }
            else
            {
                if (IsPhoneNum(acc))
                {
                    HttpLogin.GetInstance().LoginByPhone(acc, pwd);
                }
                else
                {
                    HttpLogin.GetInstance().LoginByMIMINum(acc, pwd);
                }
            }
        }

        /// <summary>
        /// Ignored on first login. It refuses to switch while the stored account count is above the
        /// limit, which defaults to 10 or is read as an integer from the name field of global-set
        /// row 201, then shows the page for the clicked tab.
        /// </summary>
        private void OnIosTabutton(GameObject go)
        {
            if (_isIosFirstLogin)
            {
                return;
            }
            DictionaryList<string, HttpLogin.IOSAccountInfo> dict = HttpLogin.GetInstance().GetIosAccountInfo();
            GlobalSetItem tabelData = TableManager.GetInstance().GetGlobalSetDataByKey(201);
            int acc_max = 10;
            if (tabelData != null)
            {
                acc_max = tabelData.name.StringToInt();
            }
            // The check is strictly greater, so with a limit of 10, ten stored accounts still pass
            // and eleven are blocked.
            if (dict.Count > acc_max)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(3052, new string[] { acc_max.ToString() }));
                return;
            }
            // Cleared before either page is built; ShowIosHaveAcc selects a row again and the
            // other-account page leaves none.
            _selectAccGo = null;
            if (go.name == _loginPanelView.m_objHave.name)
            {
                ShowIosHaveAcc();
            }
            else
            {
                ShowIosOtherAcc();
            }
        }

        /// <summary>
        /// Typed-account page: guest login is offered, binding is hidden, and the find-password and
        /// register links are bound. It also sets the click type the confirm button relies on.
        /// </summary>
        private void ShowIosOtherAcc()
        {
            _loginPanelView.m_containerReinput.SetActive(false);
            _loginPanelView.m_btnYouke.gameObject.SetActive(true);
            _loginPanelView.m_btnBd.gameObject.SetActive(false);
            _currClickType = Click_Type.other_enter_game;
            _loginPanelView.m_containerOther.SetActive(true);
            _loginPanelView.m_scrollAcc.gameObject.SetActive(false);
            UIEventListener.Get(_loginPanelView.m_txt7.gameObject).onClickCSharp = this.OnFindIOSPwd;
            UIEventListener.Get(_loginPanelView.m_txt8.gameObject).onClickCSharp = this.OnRegisterIos;
        }

        /// <summary>
        /// Opens the registration form with a back button and binds the verification-code link.
        /// </summary>
        private void OnRegisterIos(GameObject go)
        {
            _loginPanelView.m_btnBack.gameObject.SetActive(true);
            _currClickType = Click_Type.register;
            _loginPanelView.m_container1.SetActive(false);
            _loginPanelView.m_container5.SetActive(true);
            _loginPanelView.m_imgSmallBG.gameObject.SetActive(false);
            UIEventListener.Get(_loginPanelView.m_txt12.gameObject).onClickCSharp = this.OnGetRegisterVerificationCode;
        }

        /// <summary>
        /// Requests a registration code only for an input that passes IsPhoneNum; otherwise it
        /// shows a tip.
        /// </summary>
        private void OnGetRegisterVerificationCode(GameObject go)
        {
            string phoneNum = _loginPanelView.m_inputRegisteriosAcc.text;
            if (IsPhoneNum(phoneNum))
            {
                HttpLogin.GetInstance().ReqPhoneVerificationCode(phoneNum);
            }
            else
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2683));
            }
        }
        /// <summary>
        /// Saves the just-registered account and password before returning to the account page and
        /// clearing the form, because clearing would erase the inputs read here.
        /// </summary>
        public void RegisterSuccess()
        {
            _loginPanelView.m_imgSmallBG.gameObject.SetActive(true);
            string acc = _loginPanelView.m_inputRegisteriosAcc.text;
            string pwd = _loginPanelView.m_inputRegisteriospwd.text;
            _loginPanelView.m_container5.SetActive(false);
            HttpLogin.GetInstance().UpdateIosAcountInfo(acc, pwd);
            IosLoginView(IOS_LoginView_Res.register);
            ClearRegisterView();
        }

        /// <summary>
        /// Opens recovery step one with its sub-container and back button, and binds the code link
        /// to GetVerificationCode.
        /// </summary>
        private void OnFindIOSPwd(GameObject go)
        {
            _loginPanelView.m_btnBack.gameObject.SetActive(true);
            _loginPanelView.m_container1.SetActive(false);
            _loginPanelView.m_container6.SetActive(true);
            _loginPanelView.m_container4.SetActive(false);
            _loginPanelView.m_containerChangePwd.SetActive(true);
            _currClickType = Click_Type.find_pwd_1;
            UIEventListener.Get(_loginPanelView.m_txt20.gameObject).onClickCSharp = this.GetVerificationCode;
        }

        private void GetVerificationCode(GameObject go)
        {
            string phoneNum = _loginPanelView.m_inputIosFindPwd.text;
            if (IsPhoneNum(phoneNum))
            {
                HttpLogin.GetInstance().ReqGetPwdVerificationCode(phoneNum);
            }
            else
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2683));
            }
        }

        /// <summary>
        /// Moves recovery to step two: the back button is hidden, the new-password container shown,
        /// and the step-one inputs cleared; _phoneNum keeps the phone for ResetPwdByPhone.
        /// </summary>
        public void ShowChangePwdView()
        {
            _loginPanelView.m_btnBack.gameObject.SetActive(false);
            _loginPanelView.m_container4.SetActive(true);
            _loginPanelView.m_containerChangePwd.SetActive(false);
            _currClickType = Click_Type.find_pwd_2;
            ClearFindPwd1View();
        }

        /// <summary>
        /// Rebuilds the saved-account list from the HTTP layer's store. The remembered last account
        /// is highlighted if it is still stored, otherwise the last row. Guest accounts get the
        /// guest icon.
        /// </summary>
        private void ShowIosHaveAcc()
        {
            _loginPanelView.m_containerReinput.SetActive(false);
            _loginPanelView.m_btnYouke.gameObject.SetActive(false);
            _currClickType = Click_Type.have_acc_enter_game;
            _loginPanelView.m_containerOther.SetActive(false);
            _loginPanelView.m_scrollAcc.gameObject.SetActive(true);
            Util.ClearChild(_loginPanelView.m_gridAcc.transform);
            DictionaryList<string, HttpLogin.IOSAccountInfo> dict = HttpLogin.GetInstance().GetIosAccountInfo();
            string lastAcc = LocalStorage.GetString("ios_login_newst_user_id");
            if (!string.IsNullOrEmpty(lastAcc))
            {
                // A remembered account that is no longer stored is treated as absent, so the last
                // row is selected instead.
                if (!dict.HasKey(lastAcc))
                {
                    lastAcc = string.Empty;
                }
            }
            _selectAccGo = null;
            for (int i = 0, count = dict.Count; i < count; i++)
            {
                GameObject item = Instantiate(_loginPanelView.m_containerAccountItem) as GameObject;
                item.transform.SetParent(_loginPanelView.m_gridAcc.transform, false);
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;
                item.SetActive(true);
                string acc = dict.GetKeyAt(i);
                item.transform.Find("#txt_1").GetComponent<Text>().text = acc;
                // Row names encode the account as "acc_<account>", which GetSelectAccount splits
                // back apart.
                item.name = string.Format("acc_{0}", acc);
                UIEventListener.Get(item.gameObject).onClickCSharp = this.OnClickHaveAcc;
                if (string.IsNullOrEmpty(lastAcc))
                {
                    if (i == count - 1)
                    {
                        SetSelect(item);
                    }
                }
                else
                {
                    if (acc == lastAcc)
                    {
                        SetSelect(item);
                    }
                }
                HttpLogin.IOSAccountInfo accInfo = dict.GetValueAt(i);
                // isTourist is compared as the string "1"; any other value shows the regular
                // account icon.
                if (accInfo.isTourist == "1")
                {
                    item.transform.Find("#img_youke").gameObject.SetActive(true);
                    item.transform.Find("#img_garvobex").gameObject.SetActive(false);
                }
                else
                {
                    item.transform.Find("#img_youke").gameObject.SetActive(false);
                    item.transform.Find("#img_garvobex").gameObject.SetActive(true);
                }
            }
            // A 100-unit delay lets the list lay out before scrolling; a normalized position of 0
            // scrolls a ScrollRect to its bottom, where the last row is. The null check covers a
            // panel closed in the meantime.
            Util.TimerMgr.SetTimeout("ShowIosHaveAcc_timername", 100, delegate(object obj)
            {
                if (_loginPanelView != null)
                {
                    _loginPanelView.m_scrollAcc.verticalNormalizedPosition = 0;
                }
            });
        }

        private void OnClickHaveAcc(GameObject go)
        {
            SetSelect(go);
        }

        /// <summary>
        /// Restores the old row's normal background, highlights the new one, and shows the bind
        /// button only when the selected stored account is a guest.
        /// </summary>
        private void SetSelect(GameObject go)
        {
            if (_selectAccGo != null)
            {
                _selectAccGo.transform.Find("#img_numberBG").gameObject.SetActive(true);
                _selectAccGo.transform.Find("#img_numberBGSelect").gameObject.SetActive(false);
            }
            _selectAccGo = go;
            _selectAccGo.transform.Find("#img_numberBG").gameObject.SetActive(false);
            _selectAccGo.transform.Find("#img_numberBGSelect").gameObject.SetActive(true);
            HttpLogin.IOSAccountInfo info = GetSelectAccount();
            if (info != null && info.isTourist == "1")
            {
                _loginPanelView.m_btnBd.gameObject.SetActive(true);
            }
            else
            {
                _loginPanelView.m_btnBd.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// A wrong password for a saved account switches to the re-enter page with that account
        /// shown and an empty password field. Other click types are left as they are.
        /// </summary>
        public void PwdError()
        {
            if (_currClickType == Click_Type.have_acc_enter_game)
            {
                HttpLogin.IOSAccountInfo info = GetSelectAccount();
                if (info != null)
                {
                    _currClickType = Click_Type.have_acc_reinput_pwd;
                    _loginPanelView.m_scrollAcc.gameObject.SetActive(false);
                    _loginPanelView.m_containerReinput.SetActive(true);
                    _loginPanelView.m_txt5.text = info.userId;
                    _loginPanelView.m_inputIosHavepwd.text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Recovers the account from the highlighted row's name and looks it up in the stored
        /// accounts. "acc_12345" splits into two parts and yields "12345"; a name with another
        /// underscore, like "acc_a_b", gives three parts and returns null.
        /// </summary>
        private HttpLogin.IOSAccountInfo GetSelectAccount()
        {
            if (_selectAccGo != null)
            {
                string selectAccName = _selectAccGo.name;
                string[] acc_name = selectAccName.Split('_');
                if (acc_name.Length == 2)
                {
                    string acc = acc_name[1];
                    HttpLogin.IOSAccountInfo accInfo = HttpLogin.GetInstance().GetIosAccountInfo().GetValue(acc);
                    return accInfo;
                }
            }
            return null;
        }

        /// <summary>
        /// Only length decides: any 11-character string counts as a phone number, and a null value
        /// would throw on Length.
        /// </summary>
        private bool IsPhoneNum(string value)
        {
            if (value.Length == 11)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 设置加载完成
        /// </summary>
        public void Loaded()
        {
            if (_loadingBar != null)
            {
                _loadingBar.gameObject.SetActive(false);
            }
            ShowTipText(false);
            SetLoginView(true);

            string activityNoticeVersion = LocalStorage.GetString("Activity_Notice_Panel_Version");
            string configVersion = ConfigData.Config.Instance.GetPresentVersion();
            if (activityNoticeVersion != configVersion)
            {
                OnActivity();
            }
            // The activity button is only made visible here, after loading, even though its
            // listener was bound at view creation.
            _loginPanelView.m_btnActivity.gameObject.SetActive(true);

            NetConnection.Instance.TryReqConnectInfoByLoaded();
        }

        /// <summary>
        /// 设置loading条当前进度
        /// </summary>
        /// <param name="current"></param>
        /// <param name="total"></param>
        public void SetProgress(int current, int total)
        {
            if (_loadingBar != null)
            {
                _loadingBar.gameObject.SetActive(true);
                int newValue = (int)((current / (float)total) * 100);
                _loadingBar.SetTweenValue(lastValue, newValue, 0.2f);
                lastValue = newValue;
            }
        }

        /// <summary>
        /// Tweens between caller-given values without touching lastValue, so a later count-based
        /// call still starts from the old percentage.
        /// </summary>
        public void SetProgress(int curr, int end, float time)
        {
            if (_loadingBar != null)
            {
                _loadingBar.gameObject.SetActive(true);
                _loadingBar.SetTweenValue(curr, end, time);
            }
        }

        /// <summary>
        /// 自动加载
        /// </summary>
        /// <param name="seconds">加载时间</param>
        /// <param name="action">完成后调用</param>
        public void AutoDoLoading(float seconds, System.Action action=null)
        {
            if (_loadingBar != null)
            {
                _loadingBar.gameObject.SetActive(true);
                _loadingBar.SetTweenValue(0,100,seconds,action);
            }
        }

        /// <summary>
        /// 设置加载中的提示文字
        /// </summary>
        /// <param name="tipStr"></param>
        public void SetTipText(string tipStr)
        {
            if (_loginPanelView != null)
            {
                _loginPanelView.m_txtContent.text = tipStr;
            }
        }

        /// <summary>
        /// 设置加载中的提示文字是否显示
        /// </summary>
        /// <param name="value"></param>
        public void ShowTipText(bool value)
        {
            if (_loginPanelView != null)
            {
                _loginPanelView.m_txtContent.gameObject.SetActive(value);
            }
        }

        /// <summary>
        /// 进入游戏
        /// </summary>
        private void OnEnterServer()
        {
            if (_isCanSelectServer)
            {
                TrackingEventsManager.Instance.TrackingEvents("login");
                NetConnection.Instance.OnChoiseServer(_currSelectServer, string.Empty);
                _isCanSelectServer = false;
            }
        }

        /// <summary>
        /// 换服
        /// </summary>
        
        private void OnChangeServer()
        {
            _loginPanelView.m_Trans.Find("#container_serverlist").gameObject.SetActive(true);
            _loginPanelView.m_Trans.Find("#container_serverchoose").gameObject.SetActive(false);
            _loginPanelView.m_Trans.Find("#container_server").gameObject.SetActive(false);
        }

        /// <summary>
        /// 创建角色
        /// </summary>
        private void OnCreate()
        {
            if (_loginPanelView.m_Trans.Find("#container_creatnew/#input_name/Text").GetComponent<Text>().text.Length < 2 || _loginPanelView.m_Trans.Find("#container_creatnew/#input_name/Text").GetComponent<Text>().text.Length > 7)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2684));
                return;
            }
            HttpManager.Instance.SendMisc(Util.GetLanguage(2318), Util.GetLanguage(2685));
            NetConnection.Instance.CreateRole(session, _loginPanelView.m_Trans.Find("#container_creatnew/#input_name/Text").GetComponent<Text>().text, AppConst.ChannelID.ToString());
        }

        /// <summary>
        /// 登录
        /// </summary>
        private void OnLogin()
        {
            string password = _loginPanelView.m_Trans.Find("#container_login/#input_password").GetComponent<InputField>().text;
            string account = _loginPanelView.m_Trans.Find("#container_login/#input_account").GetComponent<InputField>().text;
            LocalStorage.SetString("login_user_id", account);
            LocalStorage.SetString("login_pwd", password);

            NetConnection.Instance.SetConnectLoginFailedCallBack(OnConnectLoginFail);
            NetConnection.Instance.SetConnectLoginSuccessCallBack(OnConnectLoginSuccess);
            NetConnection.Instance.ConnectAndLogin(account, password);
        }

        private void OnConnectLoginSuccess()
        {
        }

        private void OnConnectLoginFail()
        {
        }

        /// <summary>
        /// Linear search of _onlineList by id; it returns null when the list has not arrived or the
        /// id is absent.
        /// </summary>
        private online_server_info_t GetServerInfoById(uint id)
        {
            if (_onlineList != null)
            {
                for (int i = _onlineList.Count, j = 0; j < i; j++)
                {
                    online_server_info_t data = _onlineList[j];
                    if (data.id == id)
                    {
                        return data;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Region tab handler: the region is the single character at index 9 of the tab's name, so
        /// a name with '2' there selects region 2. Cached lists are shown at once; otherwise the
        /// region's id range is requested and the reply arrives in SetAllServerList.
        /// </summary>
        private void ChangeServerList(GameObject go)
        {
            string name = go.name;
            string numStr = name.Substring(9, 1);
            uint n = numStr.StringToUint();
            // Clicking the tab already shown does nothing.
            if (n == _currSelectAllServerId)
            {
                return;
            }

            _currSelectAllServerId = n;

            if (_serverListDic.ContainsKey(_currSelectAllServerId))
            {
                SetServerListView(_serverListDic[_currSelectAllServerId]);
                return;
            }
            
            // The table is grouped by region only once; later tab changes reuse the grouping.
            if (_serverListExcel.Count == 0)
            {
                var data = DataManager.TableManager.GetInstance().GetServerListDataList();
                for (int i = 0, count = data.Length; i < count; ++i)
                {
                    DataManager.ServerListItem item = data[i];
                    List<uint> list;
                    if (_serverListExcel.ContainsKey(item.ServerRegion))
                    {
                        list = _serverListExcel[item.ServerRegion];
                    }
                    else
                    {
                        list = new List<uint>();
                        _serverListExcel.Add(item.ServerRegion, list);
                    }

                    list.Add(item.id);
                }
            }

            List<uint> serverList = _serverListExcel[_currSelectAllServerId];
            if (serverList != null)
            {
                Util.ShowSimpleLoadingPanel();
                cs_get_all_svr_list packet = new cs_get_all_svr_list();
                packet.session = "sample_session";
                // The request covers the first to the last table id of the region in table order.
                // For example ids [101, 102, 105] send start 101 and end 105.
                packet.start_id = serverList[0];
                packet.end_id = serverList[serverList.Count - 1];
                Util.NetworkMgr.SendCSharpProtoProtocal(packet);
            }

        }

        /// <summary>
        /// Reply to a region request: it closes the overlay, caches the list under the current
        /// region, and shows it. A tab already cached never gets here, because ChangeServerList
        /// returns before requesting.
        /// </summary>
        public void SetAllServerList(List<online_server_info_t> list)
        {
            Util.CloseSimpleLoadingPanel();
            _serverListDic.Add(_currSelectAllServerId, list);
            SetServerListView(list);
        }

        /// <summary>
        /// Initial server list: replaces every cached region with this list under key 0 and picks
        /// the selected server. It then moves to step Two and either enters directly or shows the
        /// chooser.
        /// </summary>
        public void SetServerList(List<online_server_info_t> list)
        {
            _serverListDic.Clear();
            _serverListDic.Add(0, list);
            NetConnection.Instance.GetServerListComplete();
            SetLoginView(false);
            _onlineList = list;
            int ms_count = list.Count;
            if (_loginPanelView != null && ms_count > 0)
            {
                // Prefers the server id last stored on the character; if that id is missing from
                // the list or was never set, a random server from the list is chosen instead.
                string serverId = Util.MainCharacterData.serverId;
                if (!string.IsNullOrEmpty(serverId))
                {
                    _currSelectServer = serverId.StringToUint();
                    bool hasSerer = false;
                    for (int i = 0; i < ms_count; i++)
                    {
                        online_server_info_t data = list[i];
                        if (data.id == _currSelectServer)
                        {
                            hasSerer = true;
                            break;
                        }
                    }
                    if (!hasSerer)
                    {
                        Debuger.Log("你上一次选择的服务器不存在，我替你随机了一个新的!!!!");
                        ShowRandomServer(list);
                    }
                    else
                    {
                        SetServerInfo(_currSelectServer);
                    }
                }
                else
                {
                    ShowRandomServer(list);
                }
                // Only this branch fills the list view; an empty list leaves the grid and
                // selection as they were.
                SetServerListView(list);
                
            }
            _currStep = LoginStep.Two;
            if (_directEnterServer)
            {
                OnEnterServer();
                _directEnterServer = false;
            }
            else
            {
                ShowServerChoosePanel(true);
                // The change-login container is offered only on SDK paths that support switching
                // accounts, which OnGarvobexChangeAccount handles.
                if (Util.IsGarvobexSDK() || AppConst.ChannelID == AppConst.CustomChannelID.Tencent)
                {
                    _loginPanelView.m_containerChangeLogin.gameObject.SetActive(true);
                }
            }
            //发送登录成功日志
            HttpManager.Instance.SendMisc(Util.GetLanguage(2328), Util.GetLanguage(2686));
        }

        /// <summary>
        /// Rebuilds the server grid from a template button: names come from the server table when a
        /// row exists, ids are always shown, and clicking enters that server unless its user_num is
        /// 0, which shows a tip instead.
        /// </summary>
        private void SetServerListView(List<online_server_info_t> list)
        {
            Util.ClearChild(_loginPanelView.m_gridServer2.transform);

            int i = 0;
            for (int count = list.Count; i < count; i++)
            {
                // Declared per iteration, so each click delegate keeps its own server.
                online_server_info_t dataItem = list[i];
                GameObject item = UnityEngine.Object.Instantiate(_loginPanelView.m_btnServer.gameObject) as GameObject;
                item.SetActive(true);
                item.transform.SetParent(_loginPanelView.m_gridServer2.transform, true);
                item.transform.localPosition = Vector3.zero;
                item.transform.localScale = Vector3.one;

                DataManager.ServerListItem serverListItem = TableManager.GetInstance().GetServerListDataByKey(dataItem.id);
                if (serverListItem != null)
                {
                    item.transform.Find("txt_servername").GetComponent<Text>().text = serverListItem.ServerName;
                }
                item.transform.Find("txt_serverid").GetComponent<Text>().text = dataItem.id.ToString();
                UIEventListener.Get(item).onClickCSharp = delegate(GameObject go)
                {
                    if (dataItem.user_num == 0)
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2687));
                    }
                    else
                    {
                        _currSelectServer = dataItem.id;
     
                        OnEnterServer();
                    }
                };
                SetServerState(dataItem, item);
            }
        }

        /// <summary>
        /// Hides all three state indicators, then shows one: user_num 1 the first, 2 the second,
        /// and any other value, 0 included, the third.
        /// </summary>
        private void SetServerState(online_server_info_t data, GameObject item)
        {
            Transform container0 = item.transform.Find("img_serverstat");
            Transform txt0 = item.transform.Find("#txt_serverstat");
            container0.gameObject.SetActive(false);
            txt0.gameObject.SetActive(false);
            Transform container1 = item.transform.Find("img_serverstat1");
            Transform txt1 = item.transform.Find("#txt_serverstat1");
            container1.gameObject.SetActive(false);
            txt1.gameObject.SetActive(false);
            Transform container2 = item.transform.Find("img_serverstat2");
            Transform txt2 = item.transform.Find("#txt_serverstat2");
            container2.gameObject.SetActive(false);
            txt2.gameObject.SetActive(false);
            if (data.user_num == 1)
            {
                container0.gameObject.SetActive(true);
                txt0.GetComponent<Text>().text = Util.GetLanguage(2688);
            }
            else if (data.user_num == 2)
            {
                container1.gameObject.SetActive(true);
                txt1.GetComponent<Text>().text = Util.GetLanguage(2689);
            }
            else
            {
                container2.gameObject.SetActive(true);
                txt2.GetComponent<Text>().text = Util.GetLanguage(2690);
            }
        }

        /// <summary>
        /// One channel constant logs out and back in through its SDK; every other channel asks the
        /// other SDK to change account.
        /// </summary>
        private void OnGarvobexChangeAccount()
        {
            if (AppConst.ChannelID == AppConst.CustomChannelID.Tencent)
            {
                U8SDKAbstract.Instance.Logout();
                U8SDKAbstract.Instance.Login();
            }
            else
            {
                GarvobexSDKAbstract.Instance.GarvobexChangeAccount();
            }
        }

        /// <summary>
        /// In step One it reopens role creation when that was pending; otherwise it hides the
        /// server containers, closes the connection, restarts SDK login for SDK channels, and shows
        /// the login view. In step Two it only closes the connection. Both reopen server selection.
        /// </summary>
        public void LoginError()
        {
            if (_currStep == LoginStep.One)
            {
                if (IsCreateRole)
                {
                    ShowCreateRolePanel(true, "");
                }
                else
                {
                    ShowCreateRolePanel(false, "");
                    _loginPanelView.m_Trans.Find("#container_serverlist").gameObject.SetActive(false);
                    _loginPanelView.m_Trans.Find("#container_serverchoose").gameObject.SetActive(false);
                    _loginPanelView.m_Trans.Find("#container_server").gameObject.SetActive(false);
                    NetworkManager.Instance.CloseConnection();
                    // Channel 0, the iOS channel and the TW Google channel are excluded because
                    // they do not log in through this SDK call.
                    if (AppConst.ChannelID != 0 && AppConst.ChannelID != AppConst.CustomChannelID.Garvobex_IOS
                        && AppConst.ChannelID != AppConst.CustomChannelID.Garvobex_TW_Google)
                    {
                        Debug.Log("登录错误，重新登录！！！");
                        AndroidCall.SDKLogin();
                    }
                    SetLoginView(true);
                }
            }
            else if (_currStep == LoginStep.Two)
            {
                NetworkManager.Instance.CloseConnection();
            }
            _isCanSelectServer = true;
            NetConnection.Instance.CloseSimpleLoading(true);
        }

        /// <summary>
        /// Picks a list index with the random helper, stores that server as selected and shows its
        /// details; callers reach it only with a non-empty list.
        /// </summary>
        public void ShowRandomServer(List<online_server_info_t> list)
        {
            int randomNum = RandomNumGenerator.GetRandomNum(0, list.Count);
            online_server_info_t data = list[randomNum];
            _currSelectServer = data.id;
            SetServerInfo(data.id);
        }

        /// <summary>
        /// The lookup uses _currSelectServer while the label shows id; both callers set
        /// _currSelectServer to that id first, so the two agree.
        /// </summary>
        private void SetServerInfo(uint id)
        {
            online_server_info_t serverInfo = GetServerInfoById(_currSelectServer);
            if (serverInfo != null)
            {
                SetServerState1(serverInfo, _loginPanelView.m_Trans.Find("#container_server/#container_serverinfo").gameObject);
            }
            _loginPanelView.m_Trans.Find("#container_server/#container_serverinfo/txt_serverid_choosed").GetComponent<Text>().text = id.ToString();
        }

        /// <summary>
        /// Summary version of SetServerState with two indicators: user_num 1 or 2 shows its
        /// indicator, and any other value leaves both hidden. The name label is set only when the
        /// server table has the id.
        /// </summary>
        private void SetServerState1(online_server_info_t data, GameObject item)
        {
            ServerListItem serverListItem = TableManager.GetInstance().GetServerListDataByKey(data.id);
            if (serverListItem != null)
            {
                item.transform.Find("txt_servername_choosed").GetComponent<Text>().text = serverListItem.ServerName;
            }
            Transform container0 = item.transform.Find("img_serverstat_choosed");
            Transform txt0 = item.transform.Find("#txt_serverstat_choosed");
            container0.gameObject.SetActive(false);
            txt0.gameObject.SetActive(false);
            Transform container1 = item.transform.Find("img_serverstat1_choosed");
            Transform txt1 = item.transform.Find("#txt_serverstat1_choosed");
            container1.gameObject.SetActive(false);
            txt1.gameObject.SetActive(false);
            if (data.user_num == 1)
            {
                container0.gameObject.SetActive(true);
                txt0.GetComponent<Text>().text = Util.GetLanguage(2688);
            }
            else if (data.user_num == 2)
            {
                container1.gameObject.SetActive(true);
                txt1.GetComponent<Text>().text = Util.GetLanguage(2689);
            }
        }

        /// <summary>
        /// Tells the network layer a role creation is awaited and stores the session for OnCreate.
        /// It hides the login view and, when vis is true, plays the creation music. The name input
        /// is always cleared.
        /// </summary>
        public void ShowCreateRolePanel(bool vis, string sess)
        {
            NetConnection.Instance.SetWaitCreateRole();
            session = sess;
            SetLoginView(false);
            if (vis)
            {
                Util.AudioMgr.PlayBgm(null, "Sound_CreateRole");
            }
            _loginPanelView.m_Trans.Find("#container_creatnew").gameObject.SetActive(vis);
            _loginPanelView.m_Trans.Find("#container_creatnew/#input_name").GetComponent<InputField>().text = string.Empty;
        }
    }
}
