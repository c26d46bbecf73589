/*
 * Exposes AbroadSDKManager to Lua scripts through tolua binding callbacks. Register installs a Lua
 * class table whose functions and properties each map to one static callback below. Each callback
 * reads its arguments from the Lua stack behind the IntPtr, calls the matching AbroadSDKManager
 * member, pushes any result and returns how many values it pushed. Every callback catches C#
 * exceptions and turns them into Lua errors with toluaL_exception, so none escapes into the native
 * Lua runtime. The wrapper keeps no state of its own: all data lives on the AbroadSDKManager
 * object passed as the first Lua argument.
 */
using LuaInterface;
using System;
using UnityEngine.UI;

public class AbroadSDKManagerWrap
{
	/// <summary>
	/// Must run once per LuaState before any script touches AbroadSDKManager. Every RegFunction and
	/// RegVar call sits between BeginClass and EndClass, because they add entries to the class
	/// table that BeginClass opened.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names Singleton<AbroadSDKManager> as the base, so Lua lookups that miss
		// on this table can fall through to whatever that base registers.
		L.BeginClass(typeof(AbroadSDKManager), typeof(Singleton<AbroadSDKManager>), null);
		L.RegFunction("GoogleLogin", new LuaCSFunction(AbroadSDKManagerWrap.GoogleLogin));
		L.RegFunction("FaceBookLogin", new LuaCSFunction(AbroadSDKManagerWrap.FaceBookLogin));
		L.RegFunction("TouristLogin", new LuaCSFunction(AbroadSDKManagerWrap.TouristLogin));
		L.RegFunction("GarvobexLogin", new LuaCSFunction(AbroadSDKManagerWrap.GarvobexLogin));
		L.RegFunction("GetUniqueIdentity", new LuaCSFunction(AbroadSDKManagerWrap.GetUniqueIdentity));
		L.RegFunction("Link", new LuaCSFunction(AbroadSDKManagerWrap.Link));
		L.RegFunction("GetToken", new LuaCSFunction(AbroadSDKManagerWrap.GetToken));
		L.RegFunction("GarvobexGetToken", new LuaCSFunction(AbroadSDKManagerWrap.GarvobexGetToken));
		L.RegFunction("GetIP", new LuaCSFunction(AbroadSDKManagerWrap.GetIP));
		L.RegFunction("GetOrder", new LuaCSFunction(AbroadSDKManagerWrap.GetOrder));
		L.RegFunction("MyCardGetOrder", new LuaCSFunction(AbroadSDKManagerWrap.MyCardGetOrder));
		L.RegFunction("GetValidate", new LuaCSFunction(AbroadSDKManagerWrap.GetValidate));
		L.RegFunction("MyCardGetValidate", new LuaCSFunction(AbroadSDKManagerWrap.MyCardGetValidate));
		L.RegFunction("Base64ToImg", new LuaCSFunction(AbroadSDKManagerWrap.Base64ToImg));
		L.RegFunction("md5", new LuaCSFunction(AbroadSDKManagerWrap.md5));
		// Exposes the constructor to Lua as AbroadSDKManager.New().
		L.RegFunction("New", new LuaCSFunction(AbroadSDKManagerWrap._CreateAbroadSDKManager));
		// Lets Lua's tostring() work on AbroadSDKManager objects through tolua's generic handler.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each property gets a getter and a setter callback, so Lua can both read obj.PayID and
		// assign obj.PayID = value.
		L.RegVar("PayID", new LuaCSFunction(AbroadSDKManagerWrap.get_PayID), new LuaCSFunction(AbroadSDKManagerWrap.set_PayID));
		L.RegVar("GooglePayOrderID", new LuaCSFunction(AbroadSDKManagerWrap.get_GooglePayOrderID), new LuaCSFunction(AbroadSDKManagerWrap.set_GooglePayOrderID));
		L.RegVar("GooglePayPayID", new LuaCSFunction(AbroadSDKManagerWrap.get_GooglePayPayID), new LuaCSFunction(AbroadSDKManagerWrap.set_GooglePayPayID));
		L.RegVar("GooglePayJson", new LuaCSFunction(AbroadSDKManagerWrap.get_GooglePayJson), new LuaCSFunction(AbroadSDKManagerWrap.set_GooglePayJson));
		L.RegVar("GooglePaySignature", new LuaCSFunction(AbroadSDKManagerWrap.get_GooglePaySignature), new LuaCSFunction(AbroadSDKManagerWrap.set_GooglePaySignature));
		L.RegVar("TouristUserID", new LuaCSFunction(AbroadSDKManagerWrap.get_TouristUserID), new LuaCSFunction(AbroadSDKManagerWrap.set_TouristUserID));
		L.RegVar("AuthCode", new LuaCSFunction(AbroadSDKManagerWrap.get_AuthCode), new LuaCSFunction(AbroadSDKManagerWrap.set_AuthCode));
		// The setter slot is null, so CurrLoginType is read-only from Lua and only the getter is
		// wired.
		L.RegVar("CurrLoginType", new LuaCSFunction(AbroadSDKManagerWrap.get_CurrLoginType), null);
		L.EndClass();
	}

	/// <summary>
	/// Handles AbroadSDKManager.New(). It accepts only a call with no arguments; any other count
	/// raises a Lua error instead of building an object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateAbroadSDKManager(IntPtr L)
	{
		int result;
		try
		{
			// lua_gettop returns the number of values on the stack, which here is the number of
			// arguments Lua passed.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				AbroadSDKManager o = new AbroadSDKManager();
				// Pushes the new object as userdata and returns 1, so the Lua caller receives
				// exactly one value.
				ToLua.PushObject(L, o);
				result = 1;
			}
			else
			{
				result = LuaDLL.luaL_throw(L, "invalid arguments to ctor method: AbroadSDKManager.New");
			}
		}
		catch (Exception e)
		{
			// Turns any exception from the constructor into a Lua error, and its return value
			// becomes the callback's result.
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Every instance-method wrapper takes the object itself as stack slot 1, so Lua must call it
	/// with a colon, as in mgr:GoogleLogin(). The argument count passed to CheckArgsCount includes
	/// that self slot.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GoogleLogin(IntPtr L)
	{
		int result;
		try
		{
			// A count of 1 means self only: a call through a dot, or with extra arguments, fails
			// here before any login starts.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if slot 1 is not an AbroadSDKManager, so the cast that
			// follows does not fail on a wrong type.
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.GoogleLogin();
			// Returns 0 because the login method returns nothing to Lua; any outcome has to be
			// read later, for example from the exposed properties.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FaceBookLogin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.FaceBookLogin();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TouristLogin(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.TouristLogin();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes four arguments after self, in fixed stack order: userName, password, a third string,
	/// then a UI Image. For example, mgr:GarvobexLogin("a", "b", "c", img) puts self in slot 1 and
	/// img in slot 5.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GarvobexLogin(IntPtr L)
	{
		int result;
		try
		{
			// Five slots: self plus the four arguments passed on to GarvobexLogin.
			ToLua.CheckArgsCount(L, 5);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			string userName = ToLua.CheckString(L, 2);
			string password = ToLua.CheckString(L, 3);
			string txt = ToLua.CheckString(L, 4);
			// Slot 5 must hold a UnityEngine.UI.Image; any other type fails CheckObject.
			Image headImage = (Image)ToLua.CheckObject<Image>(L, 5);
			abroadSDKManager.GarvobexLogin(userName, password, txt, headImage);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Unlike the void methods, this one returns one string to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetUniqueIdentity(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			string s = abroadSDKManager.GetUniqueIdentity();
			// The string is pushed onto the stack, and returning 1 tells Lua there is one result.
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Link(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.Link();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetToken(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.GetToken();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Takes three strings after self, in this order: extensionAccessToken, extensionUid, customID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GarvobexGetToken(IntPtr L)
	{
		int result;
		try
		{
			// Four slots: self plus the three strings.
			ToLua.CheckArgsCount(L, 4);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			string extensionAccessToken = ToLua.CheckString(L, 2);
			string extensionUid = ToLua.CheckString(L, 3);
			string customID = ToLua.CheckString(L, 4);
			abroadSDKManager.GarvobexGetToken(extensionAccessToken, extensionUid, customID);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Returns the string from GetIP as a single Lua result, the same way GetUniqueIdentity does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetIP(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			string s = abroadSDKManager.GetIP();
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// The order and validate wrappers below (GetOrder, MyCardGetOrder, GetValidate,
	/// MyCardGetValidate) all take self only and return nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.GetOrder();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MyCardGetOrder(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.MyCardGetOrder();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetValidate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.GetValidate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int MyCardGetValidate(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			abroadSDKManager.MyCardGetValidate();
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Passes a UI Image from slot 2 to Base64ToImg. The Base64 source is not an argument here, so
	/// it must come from state already on the manager.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Base64ToImg(IntPtr L)
	{
		int result;
		try
		{
			// Two slots: self plus the target Image.
			ToLua.CheckArgsCount(L, 2);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)ToLua.CheckObject<AbroadSDKManager>(L, 1);
			Image img = (Image)ToLua.CheckObject<Image>(L, 2);
			abroadSDKManager.Base64ToImg(img);
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// md5 is static on AbroadSDKManager, so there is no self slot: Lua calls it with a dot and one
	/// string, as in AbroadSDKManager.md5("text").
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int md5(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 1);
			// Slot 1 is the input string itself, not an object.
			string str = ToLua.CheckString(L, 1);
			string s = AbroadSDKManager.md5(str);
			LuaDLL.lua_pushstring(L, s);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	/// <summary>
	/// Property getters use ToObject rather than CheckObject, so a nil or wrong-typed self is not
	/// caught up front. The cast or the member access then throws, and the catch block reports it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PayID(IntPtr L)
	{
		// obj is declared outside the try so the catch block can pass it to toluaL_exception,
		// which uses it together with the fallback message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			int payID = abroadSDKManager.PayID;
			// PayID is an int and goes to Lua as an integer.
			LuaDLL.lua_pushinteger(L, payID);
			result = 1;
		}
		catch (Exception e)
		{
			// The fallback text describes the usual cause, a nil self, such as when a Lua script
			// reads PayID through a variable that holds nil.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PayID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GooglePayOrderID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string googlePayOrderID = abroadSDKManager.GooglePayOrderID;
			LuaDLL.lua_pushstring(L, googlePayOrderID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePayOrderID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// GooglePayPayID is a uint, pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GooglePayPayID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			uint googlePayPayID = abroadSDKManager.GooglePayPayID;
			// lua_pushnumber takes a double, and every uint value fits a double exactly, so no
			// precision is lost; 4294967295, for example, arrives unchanged.
			LuaDLL.lua_pushnumber(L, googlePayPayID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePayPayID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GooglePayJson(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string googlePayJson = abroadSDKManager.GooglePayJson;
			LuaDLL.lua_pushstring(L, googlePayJson);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePayJson on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GooglePaySignature(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string googlePaySignature = abroadSDKManager.GooglePaySignature;
			LuaDLL.lua_pushstring(L, googlePaySignature);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePaySignature on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TouristUserID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string touristUserID = abroadSDKManager.TouristUserID;
			LuaDLL.lua_pushstring(L, touristUserID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TouristUserID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AuthCode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string authCode = abroadSDKManager.AuthCode;
			LuaDLL.lua_pushstring(L, authCode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AuthCode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CurrLoginType has a getter only, matching the null setter given in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurrLoginType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			AbroadSDKManager.LoginType currLoginType = abroadSDKManager.CurrLoginType;
			// The nested LoginType enum value goes through ToLua.Push, which chooses how to
			// represent it on the Lua side.
			ToLua.Push(L, currLoginType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurrLoginType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Property setters find the value to assign in stack slot 2, after self in slot 1, and return
	/// 0 because an assignment yields nothing to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PayID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			// luaL_checknumber raises an error if slot 2 is not a number, and returns a double.
			// The int cast drops any fraction, so 3.7 becomes 3 and -3.7 becomes -3.
			int iD = (int)LuaDLL.luaL_checknumber(L, 2);
			abroadSDKManager.PayID = iD;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PayID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GooglePayOrderID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string googlePayOrderID = ToLua.CheckString(L, 2);
			abroadSDKManager.GooglePayOrderID = googlePayOrderID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePayOrderID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Converts the incoming Lua number to uint before storing it in GooglePayPayID.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GooglePayPayID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			// As in set_PayID, the cast discards the fraction: 42.9 is stored as 42.
			uint googlePayPayID = (uint)LuaDLL.luaL_checknumber(L, 2);
			abroadSDKManager.GooglePayPayID = googlePayPayID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePayPayID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GooglePayJson(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			// CheckString requires a string in slot 2, so assigning a table to GooglePayJson
			// raises a Lua error and leaves the property unchanged.
			string googlePayJson = ToLua.CheckString(L, 2);
			abroadSDKManager.GooglePayJson = googlePayJson;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePayJson on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GooglePaySignature(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string googlePaySignature = ToLua.CheckString(L, 2);
			abroadSDKManager.GooglePaySignature = googlePaySignature;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GooglePaySignature on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_TouristUserID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string touristUserID = ToLua.CheckString(L, 2);
			abroadSDKManager.TouristUserID = touristUserID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TouristUserID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Same pattern as the other string setters: CheckString validates slot 2, and only then is
	/// AuthCode written.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AuthCode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			AbroadSDKManager abroadSDKManager = (AbroadSDKManager)obj;
			string authCode = ToLua.CheckString(L, 2);
			abroadSDKManager.AuthCode = authCode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AuthCode on a nil value");
		}
		return result;
	}
}
