/*
 * Binds Manager.WelfareXmlItemManager for Lua with a zero-argument New, InitWelfareXml, a
 * GetWelfareItem lookup by a uint key, string conversion and a read-only Instance. Each callback
 * checks its arguments on the Lua stack, calls the managed object and converts any exception into
 * a Lua error.
 */
using System;
using LuaInterface;

public class Manager_WelfareXmlItemManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager.WelfareXmlItemManager), typeof(System.Object), null);
		L.RegFunction("InitWelfareXml", InitWelfareXml);
		L.RegFunction("GetWelfareItem", GetWelfareItem);
		L.RegFunction("New", _CreateManager_WelfareXmlItemManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// No setter is given, so Lua can read Instance but cannot assign to it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_WelfareXmlItemManager(IntPtr L)
	{
		try
        {
			// Only an empty argument list constructs an object; any argument raises the ctor error
			// below.
			int argc = LuaDLL.lua_gettop(L);

			if (argc == 0)
			{
				Manager.WelfareXmlItemManager obj = new Manager.WelfareXmlItemManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.WelfareXmlItemManager.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitWelfareXml(IntPtr L)
	{
		try
		{
			// Only the receiver is expected, so WelfareXmlItemManager.InitWelfareXml() called with
			// a dot has zero arguments and fails this count check.
			ToLua.CheckArgsCount(L, 1);
			Manager.WelfareXmlItemManager obj = (Manager.WelfareXmlItemManager)ToLua.CheckObject<Manager.WelfareXmlItemManager>(L, 1);
			obj.InitWelfareXml();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetWelfareItem(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.WelfareXmlItemManager obj = (Manager.WelfareXmlItemManager)ToLua.CheckObject<Manager.WelfareXmlItemManager>(L, 1);
			// The key is cast from a Lua double to uint, which truncates an in-range fraction, so
			// 7.5 looks up 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Data.Welfare.WelfareXmlItem o = obj.GetWelfareItem(arg0);
			// The looked-up item is pushed with PushObject as the single result.
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Manager.WelfareXmlItemManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
