/*
 * Runs the iOS login screens' account requests through one private Post helper: each public call
 * builds a URL-escaped form body, and Post sends it, decodes the JSON reply and calls the caller's
 * success delegate only when the call succeeds. Success delegates either report to LoginPanelCtrl
 * or store state on this singleton: Login sends the device token saved by GetToken, and a login
 * saves userId and session. UpdateIosAcountInfo and GetIosAccountInfo keep the list of remembered
 * accounts, which is loaded from local storage once and written back in full on every update.
 */
using System;
using System.Collections.Generic;
using ConfigData;
using UI.LoginPanel;
using Utils;

namespace Network
{
    /// <summary>
    /// Account calls of the iOS login page against the HTTP server that the server config names
    /// (httpserver). Every call is a form POST to &lt;httpserver&gt;/account/&lt;action&gt;; the reply is
    /// JSON {"code":0,...}: code 0 is success, 1 a wrong password, anything else an error whose
    /// "msg" is shown. Accounts that logged in are kept in local storage, the newest last.
    /// </summary>
    public class HttpLogin
    {
        public class IOSAccountInfo
        {
            public string userId;
            public string pwd;
            /// <summary>
            /// Holds the string "1" for a tourist account and "0" otherwise, the same form written
            /// to local storage.
            /// </summary>
            public string isTourist;
        }

        private const string ACCOUNT_INFO_KEY = "ios_login_account_info";
        private const string NEWEST_USER_KEY = "ios_login_newst_user_id";
        private const int CODE_SUCCESS = 0;
        private const int CODE_PWD_ERROR = 1;

        private static HttpLogin _instance;

        /// <summary>
        /// Empty until GetToken's reply arrives; Login sends whatever value it holds at that
        /// moment.
        /// </summary>
        private string _token = string.Empty;
        private string _userId = string.Empty;
        private string _session = string.Empty;
        /// <summary>
        /// Null until the first GetIosAccountInfo call loads it; after that every update edits this
        /// same instance.
        /// </summary>
        private DictionaryList<string, IOSAccountInfo> _accountInfos;

        public static HttpLogin GetInstance()
        {
            if (_instance == null)
            {
                _instance = new HttpLogin();
            }
            return _instance;
        }

        public string UserId
        {
            get { return _userId; }
        }

        public string Session
        {
            get { return _session; }
        }

        /// <summary>
        /// 取设备令牌，之后的账号请求都带上它
        /// </summary>
        public void GetToken()
        {
            // The device id is escaped so characters such as '&' or '=' cannot split the form
            // body.
            Post("token", "device=" + Uri.EscapeDataString(AndroidCall.GetUUID()), delegate (Dictionary<string, object> data)
            {
                _token = GetField(data, "token");
            });
        }

        public void LoginByPhone(string phone, string pwd)
        {
            Login("phone=" + Uri.EscapeDataString(phone), pwd);
        }

        public void LoginByMIMINum(string userId, string pwd)
        {
            Login("userId=" + Uri.EscapeDataString(userId), pwd);
        }

        /// <summary>
        /// 游客注册：服务器分配账号和密码，直接登录
        /// </summary>
        public void TouristRegistration()
        {
            Post("tourist", string.Empty, delegate (Dictionary<string, object> data)
            {
                // A tourist typed no password, so the password is taken from the reply and the
                // account is marked "1".
                OnLogin(data, GetField(data, "pwd"), "1");
            });
        }

        public void ReqPhoneVerificationCode(string phone)
        {
            // Uses the same endpoint as the reset-password code below; only the type field
            // differs.
            Post("sendcode", "phone=" + Uri.EscapeDataString(phone) + "&type=register", null);
        }

        public void ReqGetPwdVerificationCode(string phone)
        {
            Post("sendcode", "phone=" + Uri.EscapeDataString(phone) + "&type=findpwd", null);
        }

        public void Register(string phone, string verification, string pwd, string pwdConfirm)
        {
            string param = Util.Concat("phone=", Uri.EscapeDataString(phone), "&code=", Uri.EscapeDataString(verification),
                "&pwd=", Uri.EscapeDataString(pwd), "&pwdConfirm=", Uri.EscapeDataString(pwdConfirm));
            Post("register", param, delegate (Dictionary<string, object> data)
            {
                // Registration only reports success to the panel; the user still has to log in
                // separately.
                LoginPanelCtrl.Instance.RegisterSuccess();
            });
        }

        /// <summary>
        /// 找回密码第一步：校验手机验证码
        /// </summary>
        public void TryPwdVerificationCode(string phone, string verification)
        {
            Post("checkcode", "phone=" + Uri.EscapeDataString(phone) + "&code=" + Uri.EscapeDataString(verification), delegate (Dictionary<string, object> data)
            {
                LoginPanelCtrl.Instance.ShowChangePwdView();
            });
        }

        /// <summary>
        /// 找回密码第二步：用验证过的手机号设新密码
        /// </summary>
        public void ResetPwdByPhone(string phone, string pwd)
        {
            Post("resetpwd", "phone=" + Uri.EscapeDataString(phone) + "&pwd=" + Uri.EscapeDataString(pwd), delegate (Dictionary<string, object> data)
            {
                LoginPanelCtrl.Instance.IosLoginView(LoginPanelCtrl.IOS_LoginView_Res.change_pwd_by_phone);
            });
        }

        /// <summary>
        /// 用旧密码改密码（游客绑定账号也走这里）
        /// </summary>
        public void ChangePwdByPwd(string userId, string oldPwd, string newPwd)
        {
            string param = Util.Concat("userId=", Uri.EscapeDataString(userId), "&pwd=", Uri.EscapeDataString(oldPwd), "&newPwd=", Uri.EscapeDataString(newPwd));
            Post("changepwd", param, delegate (Dictionary<string, object> data)
            {
                LoginPanelCtrl.Instance.IosLoginView(LoginPanelCtrl.IOS_LoginView_Res.change_pwd_by_pwd);
            });
        }

        /// <summary>
        /// 记录登录过的账号，同一账号移到最后，作为最近登录的账号。账号为空时不记录。
        /// </summary>
        public void UpdateIosAcountInfo(string userId, string pwd, string isTourist = "0")
        {
            // An empty userId, such as one from a reply without that field, is never stored.
            if (string.IsNullOrEmpty(userId))
            {
                return;
            }
            DictionaryList<string, IOSAccountInfo> infos = GetIosAccountInfo();
            IOSAccountInfo info = infos.GetValue(userId);
            if (info != null)
            {
                // Removing and re-adding moves the account to the end: with [A, B] stored,
                // updating A gives [B, A], and A becomes the newest user.
                infos.Remove(userId);
                // 改密码时不知道是否游客，沿用原来的记录
                if (isTourist == "0")
                {
                    // Because of this, a call with the default "0" never clears an existing
                    // tourist flag; only "1" changes it.
                    isTourist = info.isTourist;
                }
            }
            info = new IOSAccountInfo();
            info.userId = userId;
            info.pwd = pwd;
            info.isTourist = isTourist;
            infos.Add(userId, info);

            // The whole list is rewritten every time as a JSON array of {userId, pwd, isTourist}
            // objects, oldest first.
            List<object> list = new List<object>();
            for (int i = 0; i < infos.Count; i++)
            {
                IOSAccountInfo item = infos.GetValueAt(i);
                Dictionary<string, object> dict = new Dictionary<string, object>();
                dict["userId"] = item.userId;
                dict["pwd"] = item.pwd;
                dict["isTourist"] = item.isTourist;
                list.Add(dict);
            }
            LocalStorage.SetString(ACCOUNT_INFO_KEY, Json.Serialize(list));
            LocalStorage.SetString(NEWEST_USER_KEY, userId);
        }

        public DictionaryList<string, IOSAccountInfo> GetIosAccountInfo()
        {
            if (_accountInfos == null)
            {
                _accountInfos = new DictionaryList<string, IOSAccountInfo>();
                string str = LocalStorage.GetString(ACCOUNT_INFO_KEY);
                // A missing value, or one that is not a JSON array, gives an empty list instead of
                // an error.
                List<object> list = string.IsNullOrEmpty(str) ? null : Json.Deserialize(str) as List<object>;
                if (list != null)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        Dictionary<string, object> dict = list[i] as Dictionary<string, object>;
                        IOSAccountInfo info = new IOSAccountInfo();
                        info.userId = GetField(dict, "userId");
                        info.pwd = GetField(dict, "pwd");
                        info.isTourist = GetField(dict, "isTourist");
                        // Entries without a userId are dropped, and when an id repeats the first
                        // one read is kept.
                        if (!string.IsNullOrEmpty(info.userId) && !_accountInfos.HasKey(info.userId))
                        {
                            _accountInfos.Add(info.userId, info);
                        }
                    }
                }
            }
            return _accountInfos;
        }

        private void Login(string accountParam, string pwd)
        {
            // Every value is escaped: a password "a&b" goes out as "a%26b" so it is not read as a
            // new field.
            string param = Util.Concat(accountParam, "&pwd=", Uri.EscapeDataString(pwd), "&token=", Uri.EscapeDataString(_token));
            Post("login", param, delegate (Dictionary<string, object> data)
            {
                // Any isTourist value other than "1", including a missing one, is recorded as "0".
                OnLogin(data, pwd, GetField(data, "isTourist") == "1" ? "1" : "0");
            });
        }

        private void OnLogin(Dictionary<string, object> data, string pwd, string isTourist)
        {
            // Missing fields become empty strings, so UserId and Session read as empty rather than
            // null.
            _userId = GetField(data, "userId");
            _session = GetField(data, "session");
            LoginPanelCtrl.Instance.IOSLoginSucc(_userId, pwd, isTourist);
        }

        private void Post(string action, string param, Action<Dictionary<string, object>> onSuccess)
        {
            string baseUrl = Config.Instance.ServerConfig.GetHttpServerUrl(Config.Instance.LocalVerionInfo.isTestServer);
            // Trailing slashes are trimmed so the path never doubles: a base "srv/" and action
            // "login" give "srv/account/login".
            string url = Util.Concat(baseUrl.TrimEnd('/'), "/account/", action);
            HttpManager.Instance.Request(url, param, HttpMethods.POST, delegate (object obj)
            {
                Dictionary<string, object> data = Json.Deserialize(obj.ToString()) as Dictionary<string, object>;
                // A reply that is not a JSON object is treated as code -1 and goes to the generic
                // error branch, where msg is empty and no tip is shown.
                int code = data == null ? -1 : StringUtil.StringToInt(GetField(data, "code"));
                if (code == CODE_SUCCESS)
                {
                    if (onSuccess != null)
                    {
                        onSuccess(data);
                    }
                }
                else if (code == CODE_PWD_ERROR)
                {
                    // A wrong password skips the success delegate and only tells the panel.
                    LoginPanelCtrl.Instance.PwdError();
                }
                else
                {
                    string msg = GetField(data, "msg");
                    Debuger.LogError(Util.Concat("HttpLogin ", action, " 失败：", msg));
                    if (!string.IsNullOrEmpty(msg))
                    {
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(msg);
                    }
                }
            }, delegate (int status)
            {
                // Transport failures are only logged; neither the success delegate nor the panel
                // hears about them.
                Debuger.LogError(Util.Concat("HttpLogin ", action, " 请求失败：", status.ToString()));
            });
            HttpManager.Instance.ContinueCommonRequest();
        }

        private static string GetField(Dictionary<string, object> data, string key)
        {
            object value;
            // Values become text through ToString, so a numeric code 0 turns into "0" for
            // StringToInt.
            if (data != null && data.TryGetValue(key, out value) && value != null)
            {
                return value.ToString();
            }
            return string.Empty;
        }
    }
}
