/*
 * Login fields with the same names and types as SDKLoginResult.
 */
namespace SDKCall.U8SDK
{
    public class U8LoginResult
    {
        public string userID;
        public string sdkUserID;
        public string userName;
        public string sdkUserName;
        public string token;
    }
}
