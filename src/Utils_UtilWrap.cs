using System;
using LuaInterface;

/// <summary>
/// Binds Utils.Util.ConfirmPanelYesCallBack, the C#'s answer to the confirm panels' yes (a lost
/// connection, the hero's death, a room's repair): the panels' Lua runs it.
/// </summary>
public class Utils_UtilWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Utils.Util), null);
		L.RegVar("ConfirmPanelYesCallBack", get_ConfirmPanelYesCallBack, set_ConfirmPanelYesCallBack);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ConfirmPanelYesCallBack(IntPtr L)
	{
		try
		{
			ToLua.Push(L, Utils.Util.ConfirmPanelYesCallBack);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ConfirmPanelYesCallBack(IntPtr L)
	{
		try
		{
			Utils.Util.ConfirmPanelYesCallBack = ToLua.CheckDelegate<Action>(L, 2);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
