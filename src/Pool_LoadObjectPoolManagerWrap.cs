/*
 * A ToLua binding that registers LoadObjectPoolManager as a Lua class derived from
 * LoadObjectPoolCreaterBase, with one method and a read-only Instance. Each entry point checks its
 * Lua arguments and turns any exception into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds Pool.LoadObjectPoolManager for Lua: preloading one prefab's pool with a Lua call-back that
/// gets the loaded objects.
/// </summary>
public class Pool_LoadObjectPoolManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Pool.LoadObjectPoolManager), typeof(Pool.LoadObjectPoolCreaterBase), null);
		L.RegFunction("PreloadObjects", PreloadObjects);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The null setter lets Lua read Instance but not assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int PreloadObjects(IntPtr L)
	{
		try
		{
			// Exactly three stack slots: the manager itself, so Lua calls this with a colon, then
			// a string and a Lua function.
			ToLua.CheckArgsCount(L, 3);
			Pool.LoadObjectPoolManager obj = (Pool.LoadObjectPoolManager)ToLua.CheckObject<Pool.LoadObjectPoolManager>(L, 1);
			string arg0 = ToLua.CheckString(L, 2);
			LuaFunction arg1 = ToLua.CheckLuaFunction(L, 3);
			obj.PreloadObjects(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Pool.LoadObjectPoolManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
