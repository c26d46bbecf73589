// Stand-in for the game's servers: the account service of the HTTP server, called by the login
// page's HttpLogin with form POSTs to <httpserver>/account/<action>. Accounts live in memory for the
// run: register makes one for a phone with the code that sendcode gave it, tourist makes a guest
// with a generated password, login checks the password and gives a new session, which the login
// server then asks for in cs_login_srv. Verification codes are made here and printed to the log,
// where the player reads them. Replies are JSON {"code":0,...}: 1 is a wrong password, 2 a refusal
// whose msg the client shows.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text.Json;

namespace StandInServer
{
    public class AccountService
    {
        private const int CodeOk = 0;
        private const int CodeWrongPwd = 1;
        private const int CodeRefused = 2;

        private readonly object _lock = new object();
        private readonly Dictionary<string, UserAccount> _users = new Dictionary<string, UserAccount>();
        private readonly Dictionary<string, UserAccount> _phones = new Dictionary<string, UserAccount>();
        /// <summary>
        /// The codes sendcode gave, by "type:phone" (type register or findpwd).
        /// </summary>
        private readonly Dictionary<string, string> _codes = new Dictionary<string, string>();
        /// <summary>
        /// Phones whose findpwd code checked out; each may reset its password once.
        /// </summary>
        private readonly HashSet<string> _verified = new HashSet<string>();
        private uint _nextUserId = 20000001;

        /// <summary>
        /// The JSON reply to one call, or null for an action this service does not have.
        /// </summary>
        public string Handle(string action, Dictionary<string, string> form)
        {
            lock (_lock)
            {
                switch (action)
                {
                    case "token": return Token(form);
                    case "login": return Login(form);
                    case "tourist": return Tourist();
                    case "sendcode": return SendCode(form);
                    case "register": return Register(form);
                    case "checkcode": return CheckCode(form);
                    case "resetpwd": return ResetPwd(form);
                    case "changepwd": return ChangePwd(form);
                    default: return null;
                }
            }
        }

        /// <summary>
        /// True when userId is an account of this service and session is not the one its last
        /// login got; an id the service never gave is not its business.
        /// </summary>
        public bool Refuses(string userId, string session)
        {
            lock (_lock)
            {
                UserAccount user;
                return userId != null && _users.TryGetValue(userId, out user) && (user.Session == null || user.Session != session);
            }
        }

        private string Token(Dictionary<string, string> form)
        {
            string token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            Log.Info("account", "token for device " + Field(form, "device"));
            return Reply(CodeOk, "token", token);
        }

        /// <summary>
        /// By phone or by the number the service gave.
        /// </summary>
        private string Login(Dictionary<string, string> form)
        {
            UserAccount user = Find(form.ContainsKey("phone") ? Field(form, "phone") : Field(form, "userId"));
            if (user == null)
            {
                return Reply(CodeRefused, "msg", "账号不存在");
            }
            if (user.Pwd != Field(form, "pwd"))
            {
                return Reply(CodeWrongPwd, "msg", "密码错误");
            }
            user.Session = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            Log.Info("account", "login " + user.UserId + (user.IsTourist ? " (guest)" : string.Empty));
            return Reply(CodeOk, "userId", user.UserId, "session", user.Session, "isTourist", user.IsTourist ? "1" : "0");
        }

        private string Tourist()
        {
            UserAccount user = NewUser(null, RandomNumberGenerator.GetInt32(10000000, 100000000).ToString(), true);
            user.Session = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            Log.Info("account", "guest " + user.UserId);
            return Reply(CodeOk, "userId", user.UserId, "pwd", user.Pwd, "session", user.Session, "isTourist", "1");
        }

        /// <summary>
        /// type register wants a phone not yet registered, findpwd a registered one.
        /// </summary>
        private string SendCode(Dictionary<string, string> form)
        {
            string phone = Field(form, "phone");
            string type = Field(form, "type");
            if (type == "register" && _phones.ContainsKey(phone))
            {
                return Reply(CodeRefused, "msg", "该手机号已注册");
            }
            if (type == "findpwd" && !_phones.ContainsKey(phone))
            {
                return Reply(CodeRefused, "msg", "该手机号未注册");
            }
            if (type != "register" && type != "findpwd")
            {
                return Reply(CodeRefused, "msg", "验证码类型错误");
            }
            string code = RandomNumberGenerator.GetInt32(100000, 1000000).ToString();
            _codes[type + ":" + phone] = code;
            Log.Info("account", "verification code for " + phone + " (" + type + "): " + code);
            return Reply(CodeOk);
        }

        private string Register(Dictionary<string, string> form)
        {
            string phone = Field(form, "phone");
            string pwd = Field(form, "pwd");
            if (!TakeCode("register", phone, Field(form, "code")))
            {
                return Reply(CodeRefused, "msg", "验证码错误");
            }
            if (pwd.Length == 0 || pwd != Field(form, "pwdConfirm"))
            {
                return Reply(CodeRefused, "msg", "两次输入的密码不一致");
            }
            if (_phones.ContainsKey(phone))
            {
                return Reply(CodeRefused, "msg", "该手机号已注册");
            }
            UserAccount user = NewUser(phone, pwd, false);
            Log.Info("account", "registered " + user.UserId + " for " + phone);
            return Reply(CodeOk, "userId", user.UserId);
        }

        private string CheckCode(Dictionary<string, string> form)
        {
            string phone = Field(form, "phone");
            if (!TakeCode("findpwd", phone, Field(form, "code")))
            {
                return Reply(CodeRefused, "msg", "验证码错误");
            }
            _verified.Add(phone);
            return Reply(CodeOk);
        }

        private string ResetPwd(Dictionary<string, string> form)
        {
            string phone = Field(form, "phone");
            string pwd = Field(form, "pwd");
            if (pwd.Length == 0)
            {
                return Reply(CodeRefused, "msg", "密码不能为空");
            }
            if (!_verified.Remove(phone))
            {
                return Reply(CodeRefused, "msg", "请先验证手机号");
            }
            _phones[phone].Pwd = pwd;
            Log.Info("account", "password of " + _phones[phone].UserId + " reset");
            return Reply(CodeOk);
        }

        private string ChangePwd(Dictionary<string, string> form)
        {
            UserAccount user = Find(Field(form, "userId"));
            string newPwd = Field(form, "newPwd");
            if (user == null)
            {
                return Reply(CodeRefused, "msg", "账号不存在");
            }
            if (user.Pwd != Field(form, "pwd"))
            {
                return Reply(CodeWrongPwd, "msg", "密码错误");
            }
            if (newPwd.Length == 0)
            {
                return Reply(CodeRefused, "msg", "密码不能为空");
            }
            user.Pwd = newPwd;
            Log.Info("account", "password of " + user.UserId + " changed");
            return Reply(CodeOk);
        }

        private UserAccount NewUser(string phone, string pwd, bool isTourist)
        {
            UserAccount user = new UserAccount { UserId = (_nextUserId++).ToString(), Phone = phone, Pwd = pwd, IsTourist = isTourist };
            _users.Add(user.UserId, user);
            if (phone != null)
            {
                _phones.Add(phone, user);
            }
            return user;
        }

        /// <summary>
        /// The client keeps a registered account under the phone it was registered with, so either
        /// names it.
        /// </summary>
        private UserAccount Find(string userIdOrPhone)
        {
            UserAccount user;
            if (!_users.TryGetValue(userIdOrPhone, out user))
            {
                _phones.TryGetValue(userIdOrPhone, out user);
            }
            return user;
        }

        /// <summary>
        /// A code is good once.
        /// </summary>
        private bool TakeCode(string type, string phone, string code)
        {
            string sent;
            return _codes.TryGetValue(type + ":" + phone, out sent) && sent == code && _codes.Remove(type + ":" + phone);
        }

        private static string Field(Dictionary<string, string> form, string key)
        {
            string value;
            return form.TryGetValue(key, out value) ? value : string.Empty;
        }

        private static string Reply(int code, params string[] fields)
        {
            Dictionary<string, object> reply = new Dictionary<string, object>();
            reply["code"] = code;
            for (int i = 0; i + 1 < fields.Length; i += 2)
            {
                reply[fields[i]] = fields[i + 1];
            }
            return JsonSerializer.Serialize(reply);
        }
    }
}
