/*
 * Android implementation of the U8 SDK. Every call passes a fixed method name to
 * AndroidCall.SDKCall, plus a JSON string for pay and game data. Logout, account center and exit
 * first ask the native side through the matching IsSupport query. When the feature is unsupported
 * they return false without making the call, so a supported call costs two native round trips.
 * Game data and pay parameters are flattened into dictionaries and serialized with Json.Serialize.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Utils;

namespace SDKCall.U8SDK
{
    public  class U8SDKAndroid : U8SDKAbstract
    {
        public U8SDKAndroid():base()
        {
        }

        public override void Login()
        {
            AndroidCall.SDKCall("login");
        }

        public override void LoginCustom(string customData)
        {
            AndroidCall.SDKCall("loginCustom", customData);
        }

        public override void SwitchLogin()
        {
            AndroidCall.SDKCall("switchLogin");
        }

        public override bool Logout()
        {
            if (!IsSupportLogout())
            {
                return false;
            }
            AndroidCall.SDKCall("logout");
            return true;
        }

        public override bool ShowAccountCenter()
        {
            if (!IsSupportAccountCenter())
            {
                return false;
            }
            AndroidCall.SDKCall("showAccountCenter");
            return true;
        }

        /// <summary>
        /// submit the game data
        /// </summary>
        public override void SubmitGameData(U8ExtraGameData data)
        {
            string result = encodeGameData(data);
            AndroidCall.SDKCall("submitExtraData", result);
        }

        /// <summary>
        /// Convenience overload: fills a U8ExtraGameData from the arguments and sends it through
        /// the other overload. The enum's numeric value becomes dataType, and vip and
        /// roleLevelUpTime are left unset.
        /// </summary>
        public override void SubmitGameData(U8SDKDataType type, int moneyNum = 0, long roleCreateTime = 0L, string roleId = "", string roleName = "", string roleLevel = "", int serverId = 0, string serverName = "")
        {
            U8ExtraGameData data = new U8ExtraGameData();

            data.dataType = (int)type;

            data.moneyNum = moneyNum;
            data.roleCreateTime = roleCreateTime;
            data.roleID = roleId;
            data.roleName = roleName;
            data.roleLevel = roleLevel;
            data.serverID = serverId;
            data.serverName = serverName;
            SubmitGameData(data);
        }

        /// <summary>
        /// exit this game
        /// </summary>
        public override bool SDKExit()
        {
            if (!IsSupportExit())
            {
                return false;
            }

            AndroidCall.SDKCall("exit");
            return true;
        }

        public override void Pay(U8PayParams data)
        {
            string result = encodePayParams(data);
            AndroidCall.SDKCall("pay", result);
        }

        /// <summary>
        /// SDKCall&lt;bool&gt; returns the native method's boolean result, which the guarded calls
        /// above depend on.
        /// </summary>
        public override bool IsSupportExit()
        {
            return AndroidCall.SDKCall<bool>("isSupportExit");
        }

        public override bool IsSupportAccountCenter()
        {
            return AndroidCall.SDKCall<bool>("isSupportAccountCenter");
        }

        public override bool IsSupportLogout()
        {
            return AndroidCall.SDKCall<bool>("isSupportLogout");
        }

        /// <summary>
        /// Writes only eight keys: dataType, moneyNum, roleCreateTime, roleID, roleName, roleLevel,
        /// serverID and serverName. Numeric fields stay numbers in the JSON, and the other
        /// U8ExtraGameData fields are not sent.
        /// </summary>
        private string encodeGameData(U8ExtraGameData data)
        {
            Dictionary<string, System.Object> source = new Dictionary<string, System.Object>();
            source.Add("dataType", data.dataType);
            source.Add("moneyNum", data.moneyNum);
            source.Add("roleCreateTime", data.roleCreateTime);
            source.Add("roleID", data.roleID);
            source.Add("roleName", data.roleName);
            source.Add("roleLevel", data.roleLevel);
            source.Add("serverID", data.serverID);
            source.Add("serverName", data.serverName);
            return Json.Serialize(source);
        }

        private string encodePayParams(U8PayParams data)
        {
            Dictionary<string, System.Object> source = new Dictionary<string, System.Object>();
            source.Add("productId", data.productId);
            source.Add("productName", data.productName);
            source.Add("productDesc", data.productDesc);
            source.Add("price", data.price);
            source.Add("buyNum", data.buyNum);
            source.Add("coinNum", data.coinNum);
            source.Add("serverID", data.serverID);
            source.Add("serverName", data.serverName);
            source.Add("roleID", data.roleID);
            source.Add("roleName", data.roleName);
            source.Add("roleLevel", data.roleLevel);
            source.Add("vip", data.vip);
            source.Add("extension", data.extension);
            source.Add("payNotifyUrl", data.payNotifyUrl);
            return Json.Serialize(source);
        }
    }
}
