/*
 * Binds Manager.HalieuticsManager for Lua with the same tolua pattern. Register maps Lua names to
 * static callbacks, and each callback validates the stack, converts arguments and forwards them to
 * the managed object, returning the number of values pushed. Shot is the only overloaded entry.
 * RecieveShot and RecieveHalieutics accept an untyped Lua value, and exceptions become Lua errors.
 */
using System;
using LuaInterface;

public class Manager_HalieuticsManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Manager.HalieuticsManager), typeof(System.Object), null);
		L.RegFunction("Shot", Shot);
		L.RegFunction("RecieveShot", RecieveShot);
		L.RegFunction("RecieveHalieutics", RecieveHalieutics);
		L.RegFunction("New", _CreateManager_HalieuticsManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_HalieuticsManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				Manager.HalieuticsManager obj = new Manager.HalieuticsManager();
				ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.HalieuticsManager.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Shot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With 3 slots the call carries the receiver, a position and grid data, and 4 adds a
			// trailing boolean. Other counts reach the error below.
			if (count == 3)
			{
				Manager.HalieuticsManager obj = (Manager.HalieuticsManager)ToLua.CheckObject<Manager.HalieuticsManager>(L, 1);
				// ToVector2 reads slot 2 as a UnityEngine.Vector2.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				// Slot 3 must hold an onlineproto.grid_data_t, or CheckObject raises a Lua error.
				onlineproto.grid_data_t arg1 = (onlineproto.grid_data_t)ToLua.CheckObject<onlineproto.grid_data_t>(L, 3);
				obj.Shot(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				Manager.HalieuticsManager obj = (Manager.HalieuticsManager)ToLua.CheckObject<Manager.HalieuticsManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				onlineproto.grid_data_t arg1 = (onlineproto.grid_data_t)ToLua.CheckObject<onlineproto.grid_data_t>(L, 3);
				bool arg2 = LuaDLL.luaL_checkboolean(L, 4);
				obj.Shot(arg0, arg1, arg2);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HalieuticsManager.Shot");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecieveShot(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.HalieuticsManager obj = (Manager.HalieuticsManager)ToLua.CheckObject<Manager.HalieuticsManager>(L, 1);
			// ToVarObject converts whatever Lua value sits in slot 2 to a plain object, so no type
			// check happens here and the managed method receives it as it is.
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.RecieveShot(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int RecieveHalieutics(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.HalieuticsManager obj = (Manager.HalieuticsManager)ToLua.CheckObject<Manager.HalieuticsManager>(L, 1);
			object arg0 = ToLua.ToVarObject(L, 2);
			obj.RecieveHalieutics(arg0);
			return 0;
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
			// This getter is static and needs no receiver, so it works as
			// HalieuticsManager.Instance.
			ToLua.PushObject(L, Manager.HalieuticsManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
