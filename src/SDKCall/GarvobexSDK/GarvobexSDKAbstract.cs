/*
 * Entry point for the Garvobex SDK. Instance creates one GarvobexSDKAndroid on first access and
 * keeps it. Callers then use the abstract Init, Login, Pay and account-switch calls.
 */
using UnityEngine;
using SDKCall;
using Utils;

namespace SDKCall.GarvobexSDK
{
    public abstract class GarvobexSDKAbstract
    {
        protected AndroidJavaObject _jo;

        /// <summary>
        /// Write-only; subclasses read the stored object through _jo.
        /// </summary>
        public AndroidJavaObject JO
        {
            set { _jo = value; }
        }

        private static GarvobexSDKAbstract _instance;

        public static GarvobexSDKAbstract Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GarvobexSDKAndroid();
                }
                return _instance;
            }
        }

        public abstract void Login();
        public abstract void Init();
        public abstract void Pay(GarvobexSDKPayParams data);
        public abstract void GarvobexChangeAccount();
    }
}
