/*
 * Connects the Unity side to the Android activity and to two SDK wrappers for login, game-data
 * reporting and payment. JO looks up UnityPlayer.currentActivity on first use and caches it. Both
 * SDKCall overloads invoke a named Java method on that activity. They log any exception and, in
 * the typed overload, return default(T). Login, data submission and payment check ChannelID and
 * Util.IsGarvobexSDK to choose the Garvobex path or the U8 path, or to return early. A Garvobex
 * payment takes two steps: Pay stores the item values in static fields and requests an order id,
 * and GarvobexPay(orderID) later reads those fields.
 */
using System;

using UnityEngine;
using Utils;
using Network;



public class AndroidCall
{
	public delegate void LoginSucHandler(SDKCall.SDKLoginResult data); 
	public static LoginSucHandler OnSwitchLogin;
	public delegate void LogoutHandler();
	public static LogoutHandler OnLogout;
	/// <summary>
	/// Cached activity object; it stays null until JO succeeds in fetching one.
	/// </summary>
	private static AndroidJavaObject jo;

	/// <summary>
	/// Set by GetGaoDeLocation and read only through GaodeLocationCallback; nothing in this class
	/// invokes it.
	/// </summary>
	private static Action<double, double> _gaodeLocationCallback;

	//付款
	private static string myPrice;
	private static string myName;
	private static string myTableId;

	/// <summary>
	/// The lookup runs only while jo is null, so if currentActivity comes back null it is looked up
	/// again on the next access.
	/// </summary>
	private static AndroidJavaObject JO
	{
		get
		{
			if (jo == null)
			{
				AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
			}
			return jo;
		}
	}
		public static AndroidCall.LoginSucHandler OnLoginSuc = null;
	/// <summary>
	/// Passes the object name to the Java method SetRecvObject; nothing is sent when no activity is
	/// available.
	/// </summary>
	public static void SetReciverObjectName(string objName)
	{
		if (JO != null)
		{			
			JO.Call("SetRecvObject", objName);
		}
	}

	/// <summary>
	/// Any exception from the Java call is logged and default(T) is returned, so callers get null,
	/// 0 or false rather than an exception. For example, a failed GetAvailableMemory returns 0.
	/// </summary>
	public static T SDKCall<T>(string method, params object[] param)
	{
		try
		{
			return JO.Call<T>(method, param);
		}
		catch (Exception e)
		{
			Debuger.LogError(e, null, null, null, null, null, null, null, null, null, null);
		}
		return default(T);
	}

	/// <summary>
	/// Same as the typed overload but with no result; a failure is only logged.
	/// </summary>
	public static void SDKCall(string method, params object[] param)
	{
		try
		{
			JO.Call(method, param);
		}
		catch (Exception e)
		{
			Debuger.LogError(e, null, null, null, null, null, null, null, null, null, null);
		}
	}

	//登录部分
	public static void SDKLoginFail()
	{
		// Re-runs Init and then retries SDKLogin after 2000 ms. The callback removes its own timer
		// by name before retrying.
		AndroidCall.Init();		
		string timerName = "AndroidCall_SDKLoginFail";
		Utils.Util.TimerMgr.SetTimeout(timerName, 2000, (obj) =>
		{
			Utils.Util.TimerMgr.RemoveTimer(timerName);
			AndroidCall.SDKLogin();
		}, null);
	}

	public static void Init()
	{
		// Channel 0 and Garvobex_IOS skip initialisation; for other channels only the Garvobex SDK
		// is initialised here.
		if (ConstDefine.AppConst.ChannelID == 0 || ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Garvobex_IOS) return;
		if (Util.IsGarvobexSDK())
		{
			global::SDKCall.GarvobexSDK.GarvobexSDKAbstract.Instance.Init();
		}
	}

	public static void SDKLogin()
	{
		// These two requests are sent before the channel check, so they go out even for channels
		// that return early below.
		HttpManager.Instance.SendMisc(Util.GetLanguage(2691), Util.GetLanguage(2691), string.Empty);
		HttpManager.Instance.SendTranslationMisc(shareproto.new_tran_const_t.kNewTranLoginSvrReqGateList,
												 shareproto.new_tran_const_t.kNewTranCliRecvGateList);

		// Unlike Init, this check also excludes Garvobex_TW_Google.
		if (ConstDefine.AppConst.ChannelID == 0
			|| ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Garvobex_IOS
			|| ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Garvobex_TW_Google) return;
		if (Util.IsGarvobexSDK())
		{
			global::SDKCall.GarvobexSDK.GarvobexSDKAbstract.Instance.Login();
		}
		else
		{
			global::SDKCall.U8SDK.U8SDKAbstract.Instance.Login();
		}
	}


	public static void OpenOtherAppByUrl(string url, string appName, string tips)
	{
		SDKCall("OpenOtherAppByUrl", url, appName, tips);
	}

	/// <summary>
	/// Reports role data only on the U8 path; channel 0, both excluded Garvobex channels and any
	/// Garvobex SDK build return early.
	/// </summary>
	public static void SubmitGameData(SDKCall.U8SDK.U8SDKDataType type)
	{
		if (ConstDefine.AppConst.ChannelID == 0
			|| ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Garvobex_IOS
			|| ConstDefine.AppConst.ChannelID == ConstDefine.AppConst.CustomChannelID.Garvobex_TW_Google) return;
		if (Util.IsGarvobexSDK()) return;

		Models.Character.MainCharacterData charData = Util.MainCharacterData;
		// Diamonds are narrowed to int before they are reported.
		int money = (int)charData.diamonds;
		long roleCTime = charData.createTime;
		string roleID = charData.charid.ToString();
		string roleName = charData.name;
		string roleLevel = charData.Level().ToString();
		int zoneID;
		// If serverId is not numeric, TryParse leaves zoneID at 0.
		int.TryParse(charData.serverId, out zoneID);
		string zoneName = charData.serverName;
		// An empty or null server name is reported as "seer".
		if (string.IsNullOrEmpty(zoneName))
			zoneName = "seer";

		global::SDKCall.U8SDK.U8SDKAbstract.Instance.SubmitGameData(type, money, roleCTime, roleID, roleName,
		roleLevel, zoneID, zoneName);
	}

	public static string GetSystemData()
	{
		return SDKCall<string>("GetSystemData");
	}

    public static int GetPhoneLevel()
    {
        return SDKCall<int>("GetPhoneLevel");
    }

    /// <summary>
    /// gps是否打开
    /// </summary>
    /// <returns></returns>
    public static bool GPSIsOpen()
    {
        return SDKCall<bool>("GPSIsOpen");
    }

    public static Action<double, double> GaodeLocationCallback { get { return _gaodeLocationCallback; } }
	public static void InitGaoDeSDK(string keyStr)
	{
		SDKCall("InitGaoDeInfo", keyStr);
	}

    public static void GetGaoDeLocation(Action<double, double> action)
    {
        _gaodeLocationCallback = action;
        SDKCall("GaoDeLocationOnTimes");
    }

    public static long SDCardAvailableExternalMemorySize()
    {
        return SDKCall<long>("GetAvailableExternalMemorySize");
    }

    public static long GetAvailableMemory()
    {
        // Integer division by 1048576 truncates; for example 2147483648 becomes 2048. A failed
        // call gives 0.
        return SDKCall<long>("GetAvailableMemory") / (1024 * 1024);
    }

    public static int GetStreamVolume()
    {
        return SDKCall<int>("GetStreamVolume");
    }

    public static string GetUUID()
		{
			return SDKCall<string>("GetUUID");
		}

    public static int GetStreamMaxVolume()
    {
        return SDKCall<int>("GetStreamMaxVolume");
    }


    /// <summary>
    /// Public entry point; price and tableId are converted to strings before the private overload.
    /// </summary>
    public static void Pay(Data.Pay.PayXmlItem data)
    {
        AndroidCall.Pay(data.price.ToString(), data.name, data.tableId.ToString());
    }

    static void Pay(string price, string name, string tableID)
    {
        // The Garvobex path first fetches an order id and finishes in GarvobexPay(orderID), so the
        // values wait in static fields. A second Pay before then overwrites them.
        myPrice = price;
        myName = name;
        myTableId = tableID;
        // The Garvobex path only requests an order id here; PayU8 sends the payment at once.
        if (Util.IsGarvobexSDK())
            Util.GetGarvobexSDKOrderID(myTableId);
        else
            AndroidCall.PayU8(price, name, tableID);
    }

    //Garvobex SDK Call
    public static void GarvobexPay(string orderID)
    {
        // Uses the values stored by the latest Pay call, which are null if Pay has not run.
        AndroidCall.GarvobexPay(orderID, myPrice, myName, myTableId);
    }

    static void GarvobexPay(string orderID, string price, string name, string tableID)
    {
        SDKCall.GarvobexSDK.GarvobexSDKPayParams param = new SDKCall.GarvobexSDK.GarvobexSDKPayParams();
        // The product name is the item name followed by language entry 2772.
        param.productName = Util.Concat(name, Util.GetLanguage(2772));
        param.productNum = "1";
        param.userId = NetConnection.Instance.SDKLoginData.userID;
        param.orderId = orderID;
        param.productAmount = price;
        // extend carries "tableID,userId" joined by a comma.
        param.extend = Util.Concat(tableID, ",", Util.MainCharacterData.getUserIdToString());
        param.callbackUrl = "http://billing.example/convert_layer/exchange.php";
        global::SDKCall.GarvobexSDK.GarvobexSDKAbstract.Instance.Pay(param);
    }

    static void PayU8(string price, string name, string tableID)
    {
        SDKCall.U8SDK.U8PayParams param = new SDKCall.U8SDK.U8PayParams();
        param.productId = tableID;
        param.productName = name;
        param.productDesc = name;
        // The price string comes from data.price.ToString() and is converted back to int here.
        param.price = StringUtil.StringToInt(price);
        param.buyNum = 1;
        param.coinNum = 0;
        param.serverID = Util.MainCharacterData.serverId;
        // Server name, role level and vip are fixed values here, not taken from the character
        // data.
        param.serverName = "seer";
        param.roleID = Util.MainCharacterData.charid.ToString();
        param.roleLevel = "1";
        param.roleName = Util.MainCharacterData.name;
        param.vip = "0";
        param.payNotifyUrl = string.Empty;
        // The table id is sent both as productId and as extension.
        param.extension = tableID;

        global::SDKCall.U8SDK.U8SDKAbstract.Instance.Pay(param);
    }
}
