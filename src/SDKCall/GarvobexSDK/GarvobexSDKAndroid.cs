/*
 * Android implementation of the Garvobex calls. Each method passes a fixed method name to
 * AndroidCall.SDKCall. Pay first packs the pay parameters into a JSON object string.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Utils;

namespace SDKCall.GarvobexSDK
{
    public class GarvobexSDKAndroid : GarvobexSDKAbstract
    {
        public GarvobexSDKAndroid()
            : base()
        {
        }

        public override void Init()
        {
            AndroidCall.SDKCall("Init");
        }

        public override void Login()
        {
            AndroidCall.SDKCall("GarvobexLogin");
        }

        public override void Pay(GarvobexSDKPayParams data)
        {
            AndroidCall.SDKCall("GarvobexPay", encodePayParams(data));
        }

        public override void GarvobexChangeAccount()
        {
            AndroidCall.SDKCall("GarvobexChangeAccount");
        }

        /// <summary>
        /// Builds a flat JSON object from the eleven GarvobexSDKPayParams fields, with keys that
        /// match the field names. All values are strings, and null fields go into the dictionary
        /// unchanged.
        /// </summary>
        private string encodePayParams(GarvobexSDKPayParams data)
        {
            Dictionary<string, System.Object> source = new Dictionary<string, System.Object>();
            source.Add("appId", data.appId);
            source.Add("appKey", data.appKey);
            source.Add("callbackUrl", data.callbackUrl);
            source.Add("extend", data.extend);
            source.Add("orderId", data.orderId);
            source.Add("productAmount", data.productAmount);
            source.Add("productInfo", data.productInfo);
            source.Add("productName", data.productName);
            source.Add("productNum", data.productNum);
            source.Add("sessionId", data.sessionId);
            source.Add("userId", data.userId);
            return Json.Serialize(source);
        }
    }
}
