using System;
using LuaInterface;

/// <summary>
/// Binds Home.HomeResourceManager for Lua: HomeManager.LoadHomeNeedAss gets it from
/// Manager.HomeManager.Instance.HomeResManager and calls StartLoadAss back with the atlases to load.
/// </summary>
public class Home_HomeResourceManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Home.HomeResourceManager), typeof(System.Object), null);
		L.RegFunction("StartLoadAss", StartLoadAss);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartLoadAss(IntPtr L)
	{
		try
		{
			// Colon call: the manager, the number of loads, the home atlases and the scenery
			// atlases (Lua tables of names).
			ToLua.CheckArgsCount(L, 4);
			Home.HomeResourceManager obj = (Home.HomeResourceManager)ToLua.CheckObject<Home.HomeResourceManager>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			string[] arg1 = ToLua.CheckStringArray(L, 3);
			string[] arg2 = ToLua.CheckStringArray(L, 4);
			obj.StartLoadAss(arg0, arg1, arg2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
