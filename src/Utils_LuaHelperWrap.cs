using System;
using LuaInterface;

/// <summary>
/// Binds Utils.LuaHelper.StartLuaTimer: the Lua function runs once, after the time given in
/// milliseconds.
/// </summary>
public class Utils_LuaHelperWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Utils.LuaHelper), null);
		L.RegFunction("StartLuaTimer", StartLuaTimer);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int StartLuaTimer(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 1);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 2);
			Utils.LuaHelper.StartLuaTimer(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
