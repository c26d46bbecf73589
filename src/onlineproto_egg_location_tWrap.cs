/*
 * Publishes the onlineproto.egg_location_t enum to Lua. Register adds its three named values as
 * read-only fields plus an IntToEnum converter. It then installs CheckType and Push as this enum's
 * hooks in ToLua's TypeTraits and StackTraits.
 */
using System;
using LuaInterface;

public class onlineproto_egg_location_tWrap
{
	public onlineproto_egg_location_tWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginEnum(typeof(onlineproto.egg_location_t));
		L.RegVar("EGG_LOC_TO_BE_PICKED", get_EGG_LOC_TO_BE_PICKED, null);
		L.RegVar("EGG_LOC_PACKAGE", get_EGG_LOC_PACKAGE, null);
		L.RegVar("EGG_LOC_HATCH", get_EGG_LOC_HATCH, null);
		L.RegFunction("IntToEnum", IntToEnum);
		L.EndEnum();
		TypeTraits<onlineproto.egg_location_t>.Check = CheckType;
		StackTraits<onlineproto.egg_location_t>.Push = Push;
	}

	static void Push(IntPtr L, onlineproto.egg_location_t arg)
	{
		ToLua.Push(L, arg);
	}

	static bool CheckType(IntPtr L, int pos)
	{
		return TypeChecker.CheckEnumType(typeof(onlineproto.egg_location_t), L, pos);
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EGG_LOC_TO_BE_PICKED(IntPtr L)
	{
		ToLua.Push(L, onlineproto.egg_location_t.EGG_LOC_TO_BE_PICKED);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EGG_LOC_PACKAGE(IntPtr L)
	{
		ToLua.Push(L, onlineproto.egg_location_t.EGG_LOC_PACKAGE);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_EGG_LOC_HATCH(IntPtr L)
	{
		ToLua.Push(L, onlineproto.egg_location_t.EGG_LOC_HATCH);
		return 1;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int IntToEnum(IntPtr L)
	{
		// lua_tonumber yields 0 for a non-number argument, and the int cast truncates, so 1.9
		// becomes 1. The enum cast does not check that the result is one of the three named
		// values.
		int arg0 = (int)LuaDLL.lua_tonumber(L, 1);
		var o = (onlineproto.egg_location_t)arg0;
		ToLua.Push(L, o);
		return 1;
	}
}
