/*
 * Wraps the ShareSDK component found on the MapCamera object. Start stores it and registers five
 * result handlers. The public methods build ShareContent objects or hashtables and hand them to it
 * for authorization, user and friend queries, and sharing to QQ, QZone, WeChat, WeChat Moments and
 * Sina Weibo. The game-facing share methods take text and image from the share table row keyed by
 * shareId and the link from the game's download address, so shareId, and LocalImagePath for
 * local-image rows, must be set first. Results arrive later through the handlers, which log them;
 * the share handler also shows a localized tip through Lua.
 */
using System.Collections;

using UnityEngine;
using cn.sharesdk.unity3d;
using ConstDefine;
using DataManager;

public class ShareSDKManager : SingletonComponent<ShareSDKManager>
{
	private ShareSDK ssdk;
	/// <summary>
	/// Key into the share table used by ShowShareView and the QQ, QZone and WeChat share methods;
	/// it is read at each call, so set it before calling.
	/// </summary>
	public uint shareId = 0 ;
	/// <summary>
	/// Image file shared instead of the table's picture address when the row's ShareType is 1.
	/// </summary>
	public string LocalImagePath = string.Empty;

	// Use this for initialization
	void Start()
	{
		// GameObject.Find returns null when no active MapCamera object exists, which makes this
		// line throw; every other method dereferences ssdk, so none may run before Start.
		ssdk = GameObject.Find("MapCamera").GetComponent<ShareSDK>();

		// The SDK reports outcomes through these delegates rather than return values, so results
		// of the calls below arrive in the handlers at the end of the class.
		ssdk.authHandler = OnAuthResultHandler;
		ssdk.shareHandler = OnShareResultHandler;
		ssdk.showUserHandler = OnGetUserInfoResultHandler;
		ssdk.getFriendsHandler = OnGetFriendsResultHandler;
		ssdk.followFriendHandler = OnFollowFriendResultHandler;

	}
	
	//授权
	public void Authorize()
	{
		//PlatformType 动态可变
		ssdk.Authorize(PlatformType.QQ);

	}

	//获取用户信息
	public void GetUserInfo()
	{
		//PlatformType 动态可变
		ssdk.GetUserInfo(PlatformType.QQ);
	}

	//显示分享菜单
	public void ShowShareMenu()
	{
		ShareContent sc = new ShareContent();
		// Platforms are named by their enum values converted to decimal strings; these three are
		// left out of the menu.
		string[] hidepl = new string[]{((int)PlatformType.QQ).ToString(),((int)PlatformType.Facebook).ToString(),((int)PlatformType.TencentWeibo).ToString()};
		sc.SetHidePlatforms(hidepl);
		sc.SetText("this is a test string.");
		sc.SetImageUrl("http://ww3.sinaimg.cn/mw690/be159dedgw1evgxdt9h3fj218g0xctod.jpg");
		sc.SetTitle("test title");
		string[] iList = new string[3];
		iList[0] = "/sdcard/test.jpg";
		iList[1] = "http://f1.webshare.mob.com/dimgs/1c950a7b02087bf41bc56f07f7d3572c11dfcf36.jpg";
		iList[2] = "/sdcard/test.jpg";
		sc.SetImageArray (iList);
		sc.SetTitleUrl("http://www.mob.com");
		sc.SetSite("Mob-ShareSDK");
		sc.SetSiteUrl("http://www.mob.com");
		sc.SetUrl("http://www.mob.com");
		sc.SetComment("test description");
		sc.SetMusicUrl("http://mp3.mwap8.com/destdir/Music/2009/20090601/ZuiXuanMinZuFeng20090601119.mp3");
        sc.SetShareType((int)ShareContentType.Image);
		ShareContent sinaSc = new ShareContent();
		sinaSc.SetText("Sina share content");
		sinaSc.SetImageUrl("http://files.example/sample-user/raw/master/pic/small/107.JPG");
        sinaSc.SetShareType((int)ShareContentType.Text);
		sinaSc.SetObjectID("SinaID");
		// Sina Weibo gets its own content, shared as text, in place of the default image content.
		sc.SetShareContentCustomize(PlatformType.SinaWeibo, sinaSc);

		ssdk.ShowPlatformList(null, sc, 100, 100);
	}

	
	//显示分享界面
	public void ShowShareView()
	{
		ShareContent sc = new ShareContent();
		sc.SetText(DataManager.TableManager.GetInstance().GetShareDataByKey(shareId).DefaultContent);
        // ShareType 1 shares the local file at LocalImagePath; any other value shares the row's
        // PictureAdress URL. The same rule is repeated in each share method below.
        if (TableManager.GetInstance().GetShareDataByKey(shareId).ShareType == 1)
        {
             sc.SetImagePath(LocalImagePath);
        }
        else
        {    
            sc.SetImageUrl(TableManager.GetInstance().GetShareDataByKey(shareId).PictureAdress);
        }

        // Only null falls back to the fixed URL; an empty string is not null and is passed through
        // as it is.
        if (Loading.GameStartLoad.Instance.GetDownLoadAddress() != null)
        {
            sc.SetUrl(Loading.GameStartLoad.Instance.GetDownLoadAddress());
        }
        else {
            sc.SetUrl("http://download.example");
        }

        sc.SetShareType((int)ShareContentType.Image);
		ssdk.ShowShareContentEditor(PlatformType.SinaWeibo, sc);
	}

	//分享到Qq好友
	public void QQShare()
	{
        ShareContent sc = new ShareContent();
        // QQ and QZone put the download link on the title with SetTitleUrl, while ShowShareView
        // and the WeChat methods set it as the content URL.
        sc.SetTitle(AppConst.Package_Name);
        if (Loading.GameStartLoad.Instance.GetDownLoadAddress() != null)
        {
            sc.SetTitleUrl(Loading.GameStartLoad.Instance.GetDownLoadAddress());
        }
        else
        {
            sc.SetTitleUrl("http://download.example");
        }
        sc.SetText(DataManager.TableManager.GetInstance().GetShareDataByKey(shareId).DefaultContent);
        if (TableManager.GetInstance().GetShareDataByKey(shareId).ShareType == 1)
        {
            sc.SetImagePath(LocalImagePath);
        }
        else
        {
            sc.SetImageUrl(TableManager.GetInstance().GetShareDataByKey(shareId).PictureAdress);
        }
        // Typed as a webpage, unlike QZone and ShowShareView, which send an image.
        sc.SetShareType((int)(ShareContentType.Webpage));
		ssdk.ShowShareContentEditor(PlatformType.QQ, sc);
	}

	//分享到QQ空间
	public void QZoneShare()
	{
		ShareContent sc = new ShareContent();
		sc.SetTitle(AppConst.Package_Name);
        if (Loading.GameStartLoad.Instance.GetDownLoadAddress() != null)
        {
            sc.SetTitleUrl(Loading.GameStartLoad.Instance.GetDownLoadAddress());
        }
        else {
            sc.SetTitleUrl("http://download.example");
        }

		sc.SetText(DataManager.TableManager.GetInstance().GetShareDataByKey(shareId).DefaultContent);
        if (TableManager.GetInstance().GetShareDataByKey(shareId).ShareType == 1)
        {
            sc.SetImagePath(LocalImagePath);
        }
        else
        {
            sc.SetImageUrl(TableManager.GetInstance().GetShareDataByKey(shareId).PictureAdress);
        }

        sc.SetShareType((int)ShareContentType.Image);
		ssdk.ShowShareContentEditor(PlatformType.QZone, sc);
	}

	//分享到微信好友
	public void WeChatShare()
	{
        ShareContent sc = new ShareContent();
        sc.SetTitle(AppConst.Package_Name);
        sc.SetText(DataManager.TableManager.GetInstance().GetShareDataByKey(shareId).DefaultContent);
        if (TableManager.GetInstance().GetShareDataByKey(shareId).ShareType == 1)
        {
            sc.SetImagePath(LocalImagePath);
        }
        else
        {
            sc.SetImageUrl(TableManager.GetInstance().GetShareDataByKey(shareId).PictureAdress);
        }

        if (Loading.GameStartLoad.Instance.GetDownLoadAddress() != null)
        {
            sc.SetUrl(Loading.GameStartLoad.Instance.GetDownLoadAddress());
        }
        else
        {
            sc.SetUrl("http://download.example");
        }

        // WeChat and WeChat Moments build the same webpage content and differ only in target
        // platform.
        sc.SetShareType((int)ShareContentType.Webpage);
        ssdk.ShowShareContentEditor(PlatformType.WeChat, sc);
	}

	//分享到微信朋友圈
	public void WeChatMomentsShare()
	{
        ShareContent sc = new ShareContent();
        sc.SetTitle(AppConst.Package_Name);
        sc.SetText(DataManager.TableManager.GetInstance().GetShareDataByKey(shareId).DefaultContent);
        if (TableManager.GetInstance().GetShareDataByKey(shareId).ShareType == 1)
        {
            sc.SetImagePath(LocalImagePath);
        }
        else {
            sc.SetImageUrl(TableManager.GetInstance().GetShareDataByKey(shareId).PictureAdress);
        }
        
        if (Loading.GameStartLoad.Instance.GetDownLoadAddress() != null)
        {
            sc.SetUrl(Loading.GameStartLoad.Instance.GetDownLoadAddress());
        }
        else
        {
            sc.SetUrl("http://download.example");
        }

        sc.SetShareType((int)ShareContentType.Webpage);
		ssdk.ShowShareContentEditor(PlatformType.WeChatMoments, sc);
	}

	//分享
	public void ShareContent()
	{
		// Shares fixed content directly through ShareContent without opening an editor, unlike the
		// methods above.
		ShareContent content = new ShareContent();
		content.SetText("this is a test string.");
		content.SetImageUrl("http://ww3.sinaimg.cn/mw690/be159dedgw1evgxdt9h3fj218g0xctod.jpg");
		content.SetTitle("test title");
		content.SetUrl("http://qjsj.youzu.com/jycs/");
        content.SetShareType((int)ShareContentType.Webpage);
		ssdk.ShareContent(PlatformType.WeChat, content);
	}


	/************微博*************/

	//获取好友列表
	public void GetFriendsSinaWeibo()
	{
		print("Click Btn Of Get Friends SinaWeibo");
		// The friend list arrives in OnGetFriendsResultHandler, not as a return value.
		ssdk.GetFriendList(PlatformType.SinaWeibo, 15, 0);
	}

	//获取token
	public void GetTokenSinaWeibo()
	{
		// Returns the stored Sina Weibo authorization data as a Hashtable, which is printed as
		// JSON.
		Hashtable result = ssdk.GetAuthInfo(PlatformType.SinaWeibo);
		print ("share result :");
		print (MiniJSON.jsonEncode(result));
	}


	/*****************************/

	//禁用可以等，支持网页登录
	public void CloseSSOAuth()
	{

		// No platform is passed, so the setting is not tied to one platform.
		ssdk.DisableSSO(true);
	}

	//解除授权
	public void RemoveAuthorize()
	{
		// Clears Sina Weibo authorization only; the QQ authorization from Authorize is left as it
		// is.
		ssdk.CancelAuthorize(PlatformType.SinaWeibo);
	}

	//添加个朋友
	public void AddFriend()
	{
		ssdk.AddFriend(PlatformType.SinaWeibo, "3189087725");
	}

	//分享带参数
	public void ShareWithContentName()
	{
		//需要在ShareSDKCSharpCallbackHanderl中进行判断分享类型
		Hashtable share = new Hashtable();
		// Content is selected by the name ShareSDK, and this hashtable supplies only its imgUrl
		// field.
		share["imgUrl"] = @"http://ww1.sinaimg.cn/mw690/006dJESWgw1f6iyb8bzraj31kw0v67a2.jpg";
		ssdk.ShareWithContentName(PlatformType.SinaWeibo,"ShareSDK",share);
	}

	//显示分享菜单
	public void ShowShareMenuWithContentName()
	{
		//需要在ShareSDKCSharpCallbackHanderl中进行判断分享类型
		Hashtable share = new Hashtable();
		share ["imgUrl"] = @"http://ww1.sinaimg.cn/mw690/006dJESWgw1f6iyb8bzraj31kw0v67a2.jpg";
		// Same named-content scheme as ShareWithContentName, but shown as a platform menu instead
		// of going straight to Sina Weibo.
		ssdk.ShowPlatformListWithContentName ("ShareSDK", share, null, 100, 100);
	}

	//显示分享界面
	public void ShowShareViewWithContentName()
	{
		//需要在ShareSDKCSharpCallbackHanderl中进行判断分享类型
		Hashtable share = new Hashtable();
		share ["imgUrl"] = @"http://ww1.sinaimg.cn/mw690/006dJESWgw1f6iyb8bzraj31kw0v67a2.jpg";
		ssdk.ShowShareContentEditorWithContentName(PlatformType.SinaWeibo,"ShareSDK",share);
	}

	//验证码授权
	public void SMSAuthorize()
	{
		// The result goes to OnAuthResultHandler, the same handler Authorize uses.
		ssdk.Authorize(PlatformType.SMS);
	}

	//分享小程序（wechat only）
	public void SharewxMiniProgram()
	{
		ShareContent prc = new ShareContent();
		prc.SetTitle("MiniProgram");
		prc.SetText("test MiniProgram"); 
		prc.SetUrl("http://www.mob.com");
		prc.SetMiniProgramPath("pages/index/index");
		prc.SetThumbImageUrl("https://timgsa.baidu.com/timg?image&quality=80&size=b9999_10000&sec=1527484508213&di=d993c2ca41fec50717d137718511120f&imgtype=0&src=http%3A%2F%2Fimg5.2345.com%2Fduoteimg%2FzixunImg%2Flocal%2F2017%2F05%2F03%2F14938009295612.jpg");
		prc.SetMiniProgramHdThumbImage("https://timgsa.baidu.com/timg?image&quality=80&size=b9999_10000&sec=1522154322305&di=7f4bf3d0803fe8c2c66c140f0a6ea0b4&imgtype=0&src=http%3A%2F%2Fa4.topitme.com%2Fo%2F201007%2F29%2F12803876734174.jpg");
		prc.SetMiniProgramUserName("gh_000000000000");
		prc.SetMiniProgramWithShareTicket(true);
		prc.SetMiniProgramType(0);
		prc.SetShareType((int)ShareContentType.MiniProgram);
		// The mini-program content is attached as a WeChat customization on an otherwise empty
		// ShareContent, and that wrapper is what gets shared.
		ShareContent wcc = new ShareContent ();
		wcc.SetShareContentCustomize (PlatformType.WeChat, prc);
		ssdk.ShareContent(PlatformType.WeChat, wcc);
	}
		
	void OnAuthResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
	{
		if (state == ResponseState.Success)
		{
			// A null or empty result on success logs only the platform.
			if(result != null && result.Count > 0)
				print ("authorize success !" +"Platform :"+ type + "result:" + MiniJSON.jsonEncode(result));
			else
				print ("authorize success !" + "Platform :" + type);
		}
		else if (state == ResponseState.Fail)
		{
			// Reads the stack and msg entries from result; a missing key yields null from the
			// Hashtable and prints as empty.
			print ("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]); 
		}
		if (state == ResponseState.Cancel)
		{
			print ("cancel !");
		}
	}

	void OnGetUserInfoResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
	{
		if (state == ResponseState.Success)
		{
			print ("get user info result :");
			print (MiniJSON.jsonEncode(result));
			// Also prints the stored QQ authorization data, whatever platform this result came
			// from.
			print ("AuthInfo:" + MiniJSON.jsonEncode(ssdk.GetAuthInfo(PlatformType.QQ)));
			print("Get userInfo success !"+"Platform :"+type);
		}
		else if (state == ResponseState.Fail)
		{
			print ("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]);
		}
		if (state == ResponseState.Cancel)
		{
			print ("cancel !");
		}
	}

	void OnShareResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
	{
		if (state == ResponseState.Success)
		{
			print ("share successfully - share result :");
			print (MiniJSON.jsonEncode(result));
			// Tips come from the Lua function GameManager.ShowTips with localized text: 2351 on
			// success, 2352 on failure, 2353 on cancel.
			Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Utils.Util.GetLanguage(2351));
			SendShareSuccessRequest ();
		}
		else if (state == ResponseState.Fail)
		{
			print ("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]);
			Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Utils.Util.GetLanguage(2352));

		}
		if (state == ResponseState.Cancel)
		{
			print("cancel !");
			Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Utils.Util.GetLanguage(2353));


		}
	}

	public void SendShareSuccessRequest() { 
	}

	/// <summary>
	/// Only logs the list; nothing else in the game receives it.
	/// </summary>
	void OnGetFriendsResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
	{
		if (state == ResponseState.Success)
		{
			print ("get friend list result :");
			print (MiniJSON.jsonEncode(result));
		}
		else if (state == ResponseState.Fail)
		{
			print ("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]);
		}
		if (state == ResponseState.Cancel)
		{
			print ("cancel !");
		}
	}

	/// <summary>
	/// Only logs the outcome; no game code is notified of follow results.
	/// </summary>
	void OnFollowFriendResultHandler(int reqID, ResponseState state, PlatformType type, Hashtable result)
	{
		if (state == ResponseState.Success)
		{
			print ("Follow friend successfully !");
		}
		else if (state == ResponseState.Fail)
		{
			print ("fail! throwable stack = " + result["stack"] + "; error msg = " + result["msg"]);
		}
		if (state == ResponseState.Cancel)
		{
			print ("cancel !");
		}
	}
}
