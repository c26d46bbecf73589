/*
 * Order data that U8SDKAndroid.encodePayParams turns into JSON for the U8 pay call.
 */
namespace SDKCall.U8SDK
{
    public class U8PayParams
    {
        public string productId;
        public string productName;
        public string productDesc;
        public int price;
        public int buyNum;
        public int coinNum;
        public string serverID;
        public string serverName;
        public string roleID;
        public string roleName;
        public string roleLevel;
        public string vip;
        public string payNotifyUrl;
        /// <summary>
        /// The @ prefix is only C# syntax; the field is named extension and is sent under that key.
        /// </summary>
        public string @extension;
    }
}
