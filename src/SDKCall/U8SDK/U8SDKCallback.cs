/*
 * Receives U8 SDK results as messages and relays them to AndroidCall's handlers. Login and
 * account-switch JSON goes through parseLoginResult to OnLoginSuc or OnSwitchLogin, logout goes to
 * OnLogout, and a login failure goes to SDKLoginFail. Unlike the Garvobex callback, a reply that
 * fails to parse is logged and not forwarded. Init and pay success are only logged, and ExitGame
 * quits the application.
 */
using UnityEngine;
using System.Collections.Generic;
using SDKCall;
using SDKCall.U8SDK;

namespace SDKCall.U8SDK
{
    public class U8SDKCallback : SDKCallback
    {
        public void OnInitSuc()
        {
            //登陆等其他操作需要初始化成功后操作
            Debuger.LogError("Callback->OnInitSuc");
        }

        public void ExitGame()
        {
            // Application.Quit has no effect when running inside the Unity editor.
            Application.Quit();
        }

        public void OnLoginSuc(string jsonData)
        {
            SDKLoginResult loginResult = parseLoginResult(jsonData);

            // A null result means the JSON did not parse, so the game receives no login event for
            // this reply.
            if (loginResult == null)
            {
                Debuger.LogError("The data parse error." + jsonData);
                return;
            }
            if (AndroidCall.OnLoginSuc != null)
            {
                AndroidCall.OnLoginSuc(loginResult);
            }
        }

        public void OnLoginError()
        {
            AndroidCall.SDKLoginFail();
        }
        /// <summary>
        /// 切换账号成功
        /// </summary>
        /// <param name="jsonData"></param>
        public void OnSwitchLogin(string jsonData)
        {
            SDKLoginResult loginResult = parseLoginResult(jsonData);
            if (loginResult == null)
            {
                Debuger.LogError("The data parse error." + jsonData);
                return;
            }
            if (AndroidCall.OnSwitchLogin != null)
            {
                AndroidCall.OnSwitchLogin(loginResult);
            }
        }

        /// <summary>
        /// 注销成功
        /// </summary>
        public void OnLogout()
        {
            // Each AndroidCall handler is checked for null first, so an event with no registered
            // handler is dropped silently.
            if (AndroidCall.OnLogout != null)
            {
                AndroidCall.OnLogout();
            }
        }

        public void OnPaySuc(string jsonData)
        {  
            Debug.LogError("支付成功:" + jsonData);
        }


        /// <summary>
        /// Reads the keys userID, sdkUserID, username, sdkUsername and token. Their casing differs
        /// from the Garvobex reply. Missing keys leave the field null, and the method returns null
        /// only when the JSON does not parse.
        /// </summary>
        private SDKLoginResult parseLoginResult(string str)
        {
            object obj = Utils.Json.Deserialize(str);
            if (obj != null)
            {
                Dictionary<string, object> data = obj as Dictionary<string, object>;
                SDKLoginResult result = new SDKLoginResult();
                if (data.ContainsKey("userID"))
                {
                    result.userID = data["userID"].ToString();
                }
                if (data.ContainsKey("sdkUserID"))
                {
                    result.sdkUserID = data["sdkUserID"].ToString();
                }
                if (data.ContainsKey("username"))
                {
                    result.userName = data["username"].ToString();
                }
                if (data.ContainsKey("sdkUsername"))
                {
                    result.sdkUserName = data["sdkUsername"].ToString();
                }
                if (data.ContainsKey("token"))
                {
                    result.token = data["token"].ToString();
                }
                return result;
            }
            return null;
        }
    }
}
