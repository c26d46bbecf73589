/*
 * Login result shared by the SDK callbacks, filled from each SDK's reply.
 */
namespace SDKCall
{
    public class SDKLoginResult
    {
        public string userID;
        public string sdkUserID;
        public string userName;
        public string sdkUserName;
        public string token;
    }
}
