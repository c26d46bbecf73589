/// <summary>
/// Exposes ConfigData.Config to Lua scripts through the ToLua binding layer. Register declares the
/// class on a LuaState and maps each Lua name to one of the static callbacks below, which Lua then
/// invokes with a raw state pointer. Method callbacks check an exact argument count, take the
/// Config object from stack slot 1, read any further arguments, call the matching Config member and
/// push its result. Each one returns how many values it left for Lua. Property getters and setters
/// read or write one member the same way, and every callback turns a thrown exception into a Lua
/// error instead of letting it escape into native code.
/// </summary>
public class ConfigData_ConfigWrap
{
	/// <summary>
	/// Has to run before Lua code can reach these members; every RegFunction and RegVar call sits
	/// between BeginClass and EndClass, which open and close the class the registrations attach to.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(ConfigData.Config), typeof(object), null);
		L.RegFunction("InitUpdateVersionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.InitUpdateVersionInfo));
		L.RegFunction("GetValidPackageVersionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetValidPackageVersionInfo));
		L.RegFunction("GetNewestPackageVersionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetNewestPackageVersionInfo));
		L.RegFunction("GetPackageVersionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetPackageVersionInfo));
		L.RegFunction("GetPatchList", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetPatchList));
		L.RegFunction("GetMaxPatchItem", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetMaxPatchItem));
		L.RegFunction("GetCurrPatchItem", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetCurrPatchItem));
		L.RegFunction("InitLocalVersionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.InitLocalVersionInfo));
		L.RegFunction("CreateVersionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.CreateVersionInfo));
		L.RegFunction("GetActivityNoticeList", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetActivityNoticeList));
		L.RegFunction("GetPresentVersion", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.GetPresentVersion));
		// Tostring on a Config object from Lua goes through the library's generic op_ToString
		// rather than a Config-specific callback.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// A null setter makes the member read-only from Lua; PreloadConf, ServerConfig,
		// LocalVerionInfo and Instance are registered this way.
		L.RegVar("PreloadConf", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.get_PreloadConf), null);
		// StreamingAssetsName and streamingAssetsSize get both a getter and a setter, so Lua can
		// assign them.
		L.RegVar("streamingAssetsName", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.get_streamingAssetsName), new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.set_streamingAssetsName));
		L.RegVar("streamingAssetsSize", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.get_streamingAssetsSize), new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.set_streamingAssetsSize));
		L.RegVar("ServerConfig", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.get_ServerConfig), null);
		L.RegVar("LocalVerionInfo", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.get_LocalVerionInfo), null);
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(ConfigData_ConfigWrap.get_Instance), null);
		// Closes the class opened at the start of Register, after all names have been attached.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native-to-managed callback, which ahead-of-time compiled
	/// platforms need because Lua calls it through a function pointer; every callback below carries
	/// it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitUpdateVersionInfo(System.IntPtr L)
	{
		try
		{
			// Exactly two values are required: the Config instance, supplied by a colon call such
			// as config:InitUpdateVersionInfo(text), and the text; any other count fails and ends
			// in the catch below.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// CheckObject fails unless slot 1 holds a Config, so a wrong self value is rejected
			// before any Config code runs.
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			string xmlText = LuaInterface.ToLua.CheckString(L, 2);
			config.InitUpdateVersionInfo(xmlText);
			// Zero results, so from Lua the call returns nothing.
			return 0;
		}
		catch (System.Exception e)
		{
			// Converts the managed exception into a Lua error; its return value is passed back so
			// the callback still yields an int to the caller.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetValidPackageVersionInfo(System.IntPtr L)
	{
		try
		{
			// A count of 1 means only the instance, so the call is written
			// config:GetValidPackageVersionInfo() with no extra arguments.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			ConfigData.PackageVersionInfo validPackageVersionInfo = config.GetValidPackageVersionInfo();
			// PushObject wraps the returned PackageVersionInfo for Lua, and returning 1 reports
			// that one result is on the stack.
			LuaInterface.ToLua.PushObject(L, validPackageVersionInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetNewestPackageVersionInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			ConfigData.PackageVersionInfo newestPackageVersionInfo = config.GetNewestPackageVersionInfo();
			LuaInterface.ToLua.PushObject(L, newestPackageVersionInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPackageVersionInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			// LuaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 2.9 becomes package index 2 and -0.5 becomes 0; every int argument in this class
			// is converted the same way.
			int packageIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ConfigData.PackageVersionInfo packageVersionInfo = config.GetPackageVersionInfo(packageIndex);
			LuaInterface.ToLua.PushObject(L, packageVersionInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPatchList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			int packageIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<ConfigData.PatchItem> patchList = config.GetPatchList(packageIndex);
			// The list is pushed with its declared generic List type as the type argument.
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<ConfigData.PatchItem>>(L, patchList);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetMaxPatchItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			int packageIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			ConfigData.PatchItem maxPatchItem = config.GetMaxPatchItem(packageIndex);
			LuaInterface.ToLua.PushObject(L, maxPatchItem);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetCurrPatchItem(System.IntPtr L)
	{
		try
		{
			// Slot 2 is the version and slot 3 the package index, so Lua calls
			// config:GetCurrPatchItem(version, packageIndex); both are plain numbers, so swapping
			// them passes the wrong values with no error.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			int version = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			int packageIndex = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
			ConfigData.PatchItem currPatchItem = config.GetCurrPatchItem(version, packageIndex);
			LuaInterface.ToLua.PushObject(L, currPatchItem);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int InitLocalVersionInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			string xmlText = LuaInterface.ToLua.CheckString(L, 2);
			config.InitLocalVersionInfo(xmlText);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int CreateVersionInfo(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			string xmlText = LuaInterface.ToLua.CheckString(L, 2);
			// Unlike InitLocalVersionInfo, which returns nothing to Lua, this takes the same kind
			// of string argument and pushes the VersionConfInfo that Config returns.
			ConfigData.VersionConfInfo o = config.CreateVersionInfo(xmlText);
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetActivityNoticeList(System.IntPtr L)
	{
		try
		{
			// Only the instance is expected, so a call with any extra argument fails the count
			// check.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			System.Collections.Generic.List<ConfigData.ActivityNoticeXmlItem> activityNoticeList = config.GetActivityNoticeList();
			LuaInterface.ToLua.PushSealed<System.Collections.Generic.List<ConfigData.ActivityNoticeXmlItem>>(L, activityNoticeList);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int GetPresentVersion(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			ConfigData.Config config = (ConfigData.Config)LuaInterface.ToLua.CheckObject<ConfigData.Config>(L, 1);
			string presentVersion = config.GetPresentVersion();
			// The result reaches Lua as a Lua string rather than as a wrapped object.
			LuaInterface.LuaDLL.lua_pushstring(L, presentVersion);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_PreloadConf(System.IntPtr L)
	{
		// Declared outside the try so the catch can hand whatever was read from slot 1 to the
		// error handler, along with a message naming the member.
		object obj = null;
		try
		{
			// Unlike the method callbacks, there is no argument count check and ToObject does no
			// type check; a nil self gives null, reading PreloadConf on it throws, and the catch
			// reports it with the nil-index message.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, the cast throws and control also ends in
			// the catch.
			ConfigData.Config config = (ConfigData.Config)obj;
			ConfigData.PreLoadResConfig preloadConf = config.PreloadConf;
			LuaInterface.ToLua.PushObject(L, preloadConf);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index PreloadConf on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_streamingAssetsName(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ConfigData.Config config = (ConfigData.Config)obj;
			// Same pattern as the PreloadConf getter; the value is pushed as a Lua string.
			string result = config.streamingAssetsName;
			LuaInterface.LuaDLL.lua_pushstring(L, result);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index streamingAssetsName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_streamingAssetsSize(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ConfigData.Config config = (ConfigData.Config)obj;
			long n = config.streamingAssetsSize;
			// Tolua_pushint64 keeps all 64 bits instead of converting to a Lua double, which would
			// lose precision for sizes above 2^53.
			LuaInterface.LuaDLL.tolua_pushint64(L, n);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index streamingAssetsSize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ServerConfig(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ConfigData.Config config = (ConfigData.Config)obj;
			// Same nil-self handling as the other getters; a ServerConfig object is pushed as a
			// wrapped object.
			ConfigData.ServerConfig serverConfig = config.ServerConfig;
			LuaInterface.ToLua.PushObject(L, serverConfig);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ServerConfig on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_LocalVerionInfo(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ConfigData.Config config = (ConfigData.Config)obj;
			// The member name LocalVerionInfo is used as it stands, both here and in the Lua name
			// registered for it.
			ConfigData.VersionConfInfo localVerionInfo = config.LocalVerionInfo;
			LuaInterface.ToLua.PushObject(L, localVerionInfo);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index LocalVerionInfo on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_Instance(System.IntPtr L)
	{
		try
		{
			// No stack slot is read, so the getter pushes the static Config.Instance whatever Lua
			// passed.
			LuaInterface.ToLua.PushObject(L, ConfigData.Config.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, null);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_streamingAssetsName(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ConfigData.Config config = (ConfigData.Config)obj;
			// In a setter, slot 1 is the Config and slot 2 the assigned value; if CheckString
			// cannot read the value as a string it throws, and the assignment below never runs.
			string streamingAssetsName = LuaInterface.ToLua.CheckString(L, 2);
			config.streamingAssetsName = streamingAssetsName;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index streamingAssetsName on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_streamingAssetsSize(System.IntPtr L)
	{
		object obj = null;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			ConfigData.Config config = (ConfigData.Config)obj;
			// Tolua_checkint64 reads the assigned value as a 64-bit integer to match the getter's
			// tolua_pushint64, so a size passes between Lua and C# without narrowing.
			long streamingAssetsSize = LuaInterface.LuaDLL.tolua_checkint64(L, 2);
			config.streamingAssetsSize = streamingAssetsSize;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index streamingAssetsSize on a nil value");
		}
	}
}
