using System;
using LuaInterface;

/// <summary>
/// Binds UI.HUD.LoadingBarView.SetTweenValue for Lua: the bar runs from one value to another in the
/// time given, and the Lua call-back gets the parameter table when it is full.
/// </summary>
public class UI_HUD_LoadingBarViewWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(UI.HUD.LoadingBarView), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("SetTweenValue", SetTweenValue);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int SetTweenValue(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);
			UI.HUD.LoadingBarView obj = (UI.HUD.LoadingBarView)ToLua.CheckObject<UI.HUD.LoadingBarView>(L, 1);
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			int arg1 = (int)LuaDLL.luaL_checknumber(L, 3);
			float arg2 = (float)LuaDLL.luaL_checknumber(L, 4);
			if (count == 4)
			{
				obj.SetTweenValue(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 6)
			{
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				LuaTable arg4 = ToLua.CheckLuaTable(L, 6);
				obj.SetTweenValue(arg0, arg1, arg2, arg3, arg4);
				return 0;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to method: UI.HUD.LoadingBarView.SetTweenValue");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
