// Stand-in for the Facebook SDK plug-in: Facebook.Unity.AccessToken. With no Facebook sign-in here,
// CurrentAccessToken stays null.
namespace Facebook.Unity
{
    public class AccessToken
    {
        public static AccessToken CurrentAccessToken { get; internal set; }

        public string UserId { get; private set; }
        public string TokenString { get; private set; }

        internal AccessToken(string userId, string tokenString)
        {
            UserId = userId;
            TokenString = tokenString;
        }
    }
}
