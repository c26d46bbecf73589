// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.ShareSDK. There is no share service or social
// platform here: every request is answered through its handler with ResponseState.Fail, nobody is
// authorized and no auth info is held.
using System.Collections;
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    public class ShareSDK : MonoBehaviour
    {
        private const string NO_SERVICE = "ShareSDK is not available here";
        private int _reqID;

        public EventHandler authHandler;
        public EventHandler shareHandler;
        public EventHandler showUserHandler;
        public EventHandler getFriendsHandler;
        public EventHandler followFriendHandler;

        private void Answer(EventHandler handler, PlatformType platform)
        {
            _reqID++;
            if (handler != null)
            {
                Hashtable result = new Hashtable();
                result["msg"] = NO_SERVICE;
                result["stack"] = string.Empty;
                // The handler runs at once, inside the request call, whereas the plug-in answers
                // on a later frame through a message from its native side.
                handler(_reqID, ResponseState.Fail, platform, result);
            }
        }

        public void Authorize(PlatformType platform) { Answer(authHandler, platform); }

        public void CancelAuthorize(PlatformType platform) { }

        public void DisableSSO(bool disable) { }

        public void GetUserInfo(PlatformType platform) { Answer(showUserHandler, platform); }

        public Hashtable GetAuthInfo(PlatformType platform) { return new Hashtable(); }

        public void GetFriendList(PlatformType platform, int count, int page) { Answer(getFriendsHandler, platform); }

        public void AddFriend(PlatformType platform, string account) { Answer(followFriendHandler, platform); }

        public void ShareContent(PlatformType platform, ShareContent content) { Answer(shareHandler, platform); }

        /// <summary>
        /// This answer names WeChat whatever platforms are passed, as does
        /// ShowPlatformListWithContentName, while the plug-in reports the platform the user picked.
        /// </summary>
        public void ShowPlatformList(PlatformType[] platforms, ShareContent content, int x, int y) { Answer(shareHandler, PlatformType.WeChat); }

        public void ShowShareContentEditor(PlatformType platform, ShareContent content) { Answer(shareHandler, platform); }

        public void ShareWithContentName(PlatformType platform, string contentName, Hashtable customFields) { Answer(shareHandler, platform); }

        public void ShowPlatformListWithContentName(string contentName, Hashtable customFields, PlatformType[] platforms, int x, int y) { Answer(shareHandler, PlatformType.WeChat); }

        public void ShowShareContentEditorWithContentName(PlatformType platform, string contentName, Hashtable customFields) { Answer(shareHandler, platform); }
    }
}
