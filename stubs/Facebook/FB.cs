// Stand-in for the Facebook SDK plug-in: Facebook.Unity.FB. There is no Facebook service here: Init
// completes at once, sign-in answers with no signed-in user, a share answers cancelled and the app
// link is empty.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Facebook.Unity
{
    public static class FB
    {
        /// <summary>
        /// This is always empty here, while the SDK returns the app id set in its settings.
        /// </summary>
        public static string AppId { get { return string.Empty; } }

        public static string GraphApiVersion { get { return string.Empty; } }

        public static bool IsInitialized { get; private set; }

        public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

        public static void Init(InitDelegate onInitComplete = null, HideUnityDelegate onHideUnity = null, string authResponse = null)
        {
            IsInitialized = true;
            if (onInitComplete != null)
            {
                onInitComplete();
            }
        }

        /// <summary>
        /// This does nothing here, while the SDK logs an app activation event.
        /// </summary>
        public static void ActivateApp()
        {
        }

        public static void GetAppLink(FacebookDelegate<IAppLinkResult> callback)
        {
            if (callback != null)
            {
                callback(new FacebookResult { RawResult = "{}", Ref = string.Empty, TargetUrl = string.Empty, Url = string.Empty });
            }
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions = null, FacebookDelegate<ILoginResult> callback = null)
        {
            Debug.Log("Facebook sign-in is not available: no user signed in");
            if (callback != null)
            {
                callback(new FacebookResult { RawResult = "{}", Cancelled = true, Error = string.Empty });
            }
        }

        public static void ShareLink(Uri contentURL = null, string contentTitle = "", string contentDescription = "", Uri photoURL = null, FacebookDelegate<IShareResult> callback = null)
        {
            if (callback != null)
            {
                callback(new FacebookResult { RawResult = "{}", Cancelled = true, Error = string.Empty, PostId = string.Empty });
            }
        }

        public static void LogOut()
        {
            AccessToken.CurrentAccessToken = null;
        }
    }
}
