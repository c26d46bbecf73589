/*
 * Receives Garvobex SDK results as string messages and turns them into the shared login events on
 * AndroidCall. Login and account-switch JSON is parsed into an SDKLoginResult and passed to
 * OnLoginSuc or OnSwitchLogin when a handler is set. A login failure goes to
 * AndroidCall.SDKLoginFail.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SDKCall.GarvobexSDK
{
    public class GarvobexSDKCallback : SDKCallback
    {
        public void LoginSucc(string json)
        {
            // If the JSON does not parse, the handler still runs and receives null.
            SDKLoginResult result = ParseLoginData(json);
            
            if (AndroidCall.OnLoginSuc != null)
            {
                AndroidCall.OnLoginSuc(result);
            }
        }

        public void LoginFail()
        {
            AndroidCall.SDKLoginFail();
        }

        public void ChangeAccount(string json)
        {
            SDKLoginResult result = ParseLoginData(json);
            if (AndroidCall.OnSwitchLogin != null)
            {
                AndroidCall.OnSwitchLogin(result);
            }
        }

        public void PaySuccess()
        {
        }

        public void PayComplete()
        {
        }

        public void PayFail()
        {
        }



        /// <summary>
        /// Reads the keys userId, userName and session, and session fills the token field. Absent
        /// keys leave their fields null. Null is returned only when Deserialize returns null, after
        /// an error is logged.
        /// </summary>
        private SDKLoginResult ParseLoginData(string json)
        {
            SDKLoginResult result = null;

            object obj = Utils.Json.Deserialize(json);
            if (obj != null)
            {
                Dictionary<string, object> data = obj as Dictionary<string, object>;

                result = new SDKLoginResult();

                if (data.ContainsKey("userId"))
                {
                    result.userID = data["userId"].ToString();
                }
                if (data.ContainsKey("userName"))
                {
                    result.userName = data["userName"].ToString();
                }
                if (data.ContainsKey("session"))
                {
                    result.token = data["session"].ToString();
                }
            }
            else
            {
                Debuger.LogError("登录成功后解析数据出错");
            }

            return result == null ? null : result;
        }
    }
}
