/*
 * Base MonoBehaviour holding the SDK callbacks shared by every SDK. It handles a network
 * disconnect request and the Gaode map location result, which is split and forwarded to
 * AndroidCall.GaodeLocationCallback.
 */
using UnityEngine;
using System;

namespace SDKCall
{
    /// <summary>
    /// sdk的回调类,外部均可以通过改类去调用接口
    /// </summary>
    public class SDKCallback : MonoBehaviour
    {
        /// <summary>
        /// 断开网络
        /// </summary>
        public void NetDisconnect()
        {
            Utils.Util.NetworkMgr.Disconnect();
        }

        /// <summary>
        /// 高德地图定位的回调
        /// </summary>
        /// <param name="location">模型为经度数值+“，”+纬度数值的组合字符串</param>
        public void GaoDeLocationCallback(string location)
        {
            // Example: "116.4,39.9" splits into two parts and is forwarded as 116.4 and 39.9.
            // Input with any other number of parts is dropped, as is any call when no handler is
            // set.
            string[] locationArr = location.Split(new[] { ',' });
            if (locationArr.Length == 2 && AndroidCall.GaodeLocationCallback != null)
            {
                AndroidCall.GaodeLocationCallback(Utils.StringUtil.StringToDouble(locationArr[0]), Utils.StringUtil.StringToDouble(locationArr[1]));
            }
        }
    }
}
