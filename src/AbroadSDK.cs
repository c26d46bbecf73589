/*
 * Wraps the Facebook and Google Play Games sign-in flows in one scene component. The latest user
 * id, token and profile strings are kept in fields, and callers read them back through the getters
 * once a login callback fires. Each SDK must be set up before use: InitFaceBook before any
 * Facebook call, and SetupGoolePlay before SignInGooglePlay or GoogleLogOut. The sign-in methods
 * take an SDKLoginState and an optional callback. The SDK answers asynchronously, the result is
 * stored according to that state, and only then is the callback invoked. Google sign-out is
 * followed by a short timed coroutine that runs the caller's callback.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using Facebook.Unity;
using Facebook.MiniJSON;

public class AbroadSDK : SingletonComponent<AbroadSDK> {

    /// <summary>
    /// Read permissions requested on every Facebook login; nothing in this class reads the email
    /// they grant.
    /// </summary>
    private List<string> perms = new List<string>() { "public_profile", "email" };
    private string _facebookUid;
    private string _facebookToken;
    /// <summary>
    /// The login mode and callback live in fields because AuthCallback is passed as a method group
    /// and receives only the SDK result; SignFaceBook sets both before each login.
    /// </summary>
    private SDKLoginState _fbLoginState;
    private Action _fbBackFunc;
    /// <summary>
    /// Handle of the pending sign-out wait; while it is non-null, further GoogleLogOut calls are
    /// ignored.
    /// </summary>
    private UnityEngine.Coroutine _coroutine;

    /// <summary>
    /// Written by the app-link lookup that starts after Facebook init; it stays null until that
    /// lookup answers.
    /// </summary>
    private string appLinkUrl;
    
    #region FaceBook SDK
    /// <summary>
    /// The first delegate runs once the SDK is ready: it logs the app settings, reports an app
    /// activation and starts the app-link lookup. The second runs when the SDK asks the game to
    /// hide or show, and only logs the flag.
    /// </summary>
    public void InitFaceBook()
    {
        FB.Init(
            () => {
                Debug.Log("FB OnInitComplete!");
                Debug.Log("FB.AppId: " + FB.AppId);
                Debug.Log("FB.GraphApiVersion: " + FB.GraphApiVersion);
                FB.ActivateApp();
                FBGetAPPLinkUrl();
            }, 
            (isUnityShutDown) => {
                Debug.Log("FB OnHideUnity： " + isUnityShutDown);
            }
        );
    }

    public void FBGetAPPLinkUrl()
    {
        // Asynchronous, so reading appLinkUrl right after this call may still give the old value.
        FB.GetAppLink(
                result => {
                    Debug.Log(result.RawResult);
                    Debug.Log("Ref: " + result.Ref);
                    Debug.Log("TargetUrl: " + result.TargetUrl);
                    Debug.Log("Url: " + result.Url);
                    appLinkUrl = result.Url;
                }
            );
    }

    //facebook登录
    public void SignFaceBook(SDKLoginState loginState, Action backFunc = null)
    {
        // Overwrites any callback left by an earlier login that never succeeded, so only the
        // latest caller is notified.
        _fbLoginState = loginState;
        _fbBackFunc = backFunc;
        FB.LogInWithReadPermissions(perms, AuthCallback);
    }

    //facebook登录回调
    private void AuthCallback(ILoginResult result)
    {
        Debug.Log("AuthCallback-->>");
        // Success is judged by the SDK's global logged-in flag, and the stored values come from
        // the current access token rather than from result.
        if (FB.IsLoggedIn)
        {
            // AccessToken class will have session details
            AccessToken aToken = AccessToken.CurrentAccessToken;
            string userId = aToken.UserId;
            string userToken = aToken.TokenString;

            // LOGIN, BUND and CHANGE all store the same id and token; UNBUND leaves the stored
            // values as they were.
            switch (_fbLoginState)
            {
                case SDKLoginState.LOGIN:
                    _facebookUid = aToken.UserId;
                    _facebookToken = aToken.TokenString;
                    Debug.Log("FaceBook 登录成功");
                    break;
                case SDKLoginState.BUND:
                    _facebookUid = aToken.UserId;
                    _facebookToken = aToken.TokenString;
                    Debug.Log("FaceBook 绑定成功");
                    break;
                case SDKLoginState.UNBUND:
                    break;
                case SDKLoginState.CHANGE:
                    _facebookUid = aToken.UserId;
                    _facebookToken = aToken.TokenString;
                    Debug.Log("FackBook 切换账号成功");
                    break;
            }

            // The callback runs at most once per SignFaceBook call and is cleared afterwards; on a
            // cancelled login it is neither run nor cleared.
            if (_fbBackFunc != null)
            {
                Debug.Log("_fbBackFunc");
                _fbBackFunc();
                _fbBackFunc = null;
            }
        }
        else
        {
            Debug.Log("FB User cancelled login");
        }
    }

    //主页关注
    public void LikedFaceBook()
    {
        Application.OpenURL("http://www.studio.example/about/service.html");
    }

    //facebook分享链接
    public void ShareFaceBookLink(string title, string desc, Action backFunc)
    {
        // backFunc runs on both success branches, with or without a post id; a cancel or an error
        // only logs.
        FB.ShareLink(new Uri("https://fanpage.example/gamepage/"), title, desc, null, new FacebookDelegate<IShareResult>(result =>
        {
            if (result.Cancelled || !String.IsNullOrEmpty(result.Error))
            {
                Debug.Log("ShareLink Error: " + result.Error);
            }
            else if (!String.IsNullOrEmpty(result.PostId))
            {
                // Print post identifier of the shared content
                Debug.Log(result.PostId);
                backFunc();
            }
            else
            {
                // Share succeeded without postID
                Debug.Log("ShareLink success!");
                backFunc();
            }
        }));
    }

    //facebook注销
    public void FacebookLogOut()
    {
        // Only ends the SDK session; FacebookUid and FacebookToken keep their last values.
        FB.LogOut();
    }

    public string FacebookToken
    {
        // Null until a LOGIN, BUND or CHANGE login succeeds.
        get { return _facebookToken; }
    }

    public string FacebookUid
    {
        get { return _facebookUid; }
    }
    #endregion

    #region GooglePlay SDK
    private PlayGamesClientConfiguration _gpgConfig;
    private string _googleUserID;
    private string _googleEmail;
    private string _googleIDToken;
    private string _googleUserName;
    //初始化Goole SDK
    public void SetupGoolePlay()
    {
        //请求Id值和email地址
        _gpgConfig = new PlayGamesClientConfiguration.Builder().RequestEmail().RequestIdToken().Build();
        // The email and ID-token requests in this configuration are what make Email and GetIdToken
        // usable in SignInGooglePlay.
        PlayGamesPlatform.InitializeInstance(_gpgConfig);
        PlayGamesPlatform.DebugLogEnabled = true;
        // Activate makes Play Games the Social.Active platform, which SignInGooglePlay and
        // GoogleLogOut rely on when they cast Social.localUser and Social.Active to Play Games
        // types.
        PlayGamesPlatform.Activate();
    }
    //google play 登录
    public void SignInGooglePlay(SDKLoginState loginState, Action backFunc = null)
    {
        // Authentication is asynchronous; the lambda captures loginState and backFunc, so each
        // call keeps its own values, unlike the Facebook path, which shares fields.
        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                string userID = ((PlayGamesLocalUser)Social.localUser).id;
                string email = ((PlayGamesLocalUser)Social.localUser).Email;
                string idToken = ((PlayGamesLocalUser)Social.localUser).GetIdToken();
                string userName = ((PlayGamesLocalUser)Social.localUser).userName;
                // Every state, UNBUND included, stores all four values; only the log text differs.
                switch (loginState)
                {
                    case SDKLoginState.LOGIN:
                        _googleUserID = userID;
                        _googleEmail = email;
                        _googleIDToken = idToken;
                        _googleUserName = userName;
                        Debug.Log("google play 登录成功");
                        break;
                    case SDKLoginState.BUND:
                        _googleUserID = userID;
                        _googleEmail = email;
                        _googleIDToken = idToken;
                        _googleUserName = userName;
                        Debug.Log("google play 绑定成功");
                        break;
                    case SDKLoginState.UNBUND:
                        _googleUserID = userID;
                        _googleEmail = email;
                        _googleIDToken = idToken;
                        _googleUserName = userName;
                        Debug.Log("google play 解绑成功");
                        break;
                    case SDKLoginState.CHANGE:
                        _googleUserID = userID;
                        _googleEmail = email;
                        _googleIDToken = idToken;
                        _googleUserName = userName;
                        Debug.Log("google play 切换账号成功");
                        break;
                }

                if (backFunc != null)
                {
                    Debug.Log("backFunc");
                    backFunc();
                    // Clears only the captured parameter, which belongs to this one call.
                    backFunc = null;
                }
            }
            else
            {
                // On failure the stored values stay as they were and backFunc is not run.
                Debug.Log("google play 登录失败");
            }
        });
    }

    //google play 解绑
    public void GoogleLogOut(Action backFunc)
    {
        // While an earlier sign-out wait is pending the call does nothing, so the backFunc of a
        // repeated call never runs.
        if (_coroutine == null)
        {
            ((PlayGamesPlatform)Social.Active).SignOut();
            _coroutine = StartCoroutine(ISignOutBack(backFunc));
        }
    }

    private IEnumerator ISignOutBack(Action backFunc)
    {
        // Waits half a second of scaled game time, so with a time scale of zero the callback is
        // not reached; clearing _coroutine afterwards lets GoogleLogOut start another sign-out.
        yield return new WaitForSeconds(0.5f);
        backFunc();
        if (_coroutine != null)
        {
            StopCoroutine(_coroutine);
            _coroutine = null;
        }
    }
    //google play 用户名
    public string GoogleUserName
    {
        // The Google getters return values from the last successful sign-in: null before one, and
        // not cleared by GoogleLogOut.
        get { return _googleUserName; }
    }
    //google play 游戏code
    public string GoogleIDToken
    {
        get { return _googleIDToken; }
    }
    //google play 邮箱
    public string GoogleEmail
    {
        get { return _googleEmail; }
    }
    //gogle play userID
    public string GoogleUserID
    {
        get { return _googleUserID; }
    }
    #endregion

}
