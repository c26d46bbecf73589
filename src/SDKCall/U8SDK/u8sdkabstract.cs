/*
 * Base for the U8 SDK bindings. Instance creates one U8SDKAndroid on first access and reuses it.
 * Callers use the abstract login, logout, data submission, pay and exit operations.
 */
using UnityEngine;
namespace SDKCall.U8SDK
{
    public abstract class U8SDKAbstract
    {
        private static U8SDKAbstract _instance;

        public static U8SDKAbstract Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new U8SDKAndroid();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Returns the same object it was given, without changes.
        /// </summary>
        public U8PayParams reqOrder(U8PayParams data)
        {
            return data;
        }

        public abstract void Login();
        public abstract void LoginCustom(string customData);
        public abstract void SwitchLogin();
        public abstract bool Logout();        
        public abstract bool ShowAccountCenter();        
        public abstract void SubmitGameData(U8ExtraGameData data);
        /// <summary>
        /// C# takes default argument values from the declaration of the type used at the call site.
        /// Calls made through U8SDKAbstract therefore use these defaults rather than the
        /// override's.
        /// </summary>
        public abstract void SubmitGameData(U8SDKDataType type, int moneyNum = 0, long roleCreateTime = 0L, string roleId = "",
                    string roleName = "", string roleLevel = "", int serverId = 0, string serverName = "");
        public abstract bool SDKExit();
        public abstract void Pay(U8PayParams data);

        public abstract bool IsSupportExit();        
        public abstract bool IsSupportAccountCenter();        
        public abstract bool IsSupportLogout();
    }

 }
