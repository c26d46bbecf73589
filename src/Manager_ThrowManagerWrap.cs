/*
 * Exposes Manager.ThrowManager to Lua through the ToLua binding layer. Register declares the class
 * and maps each Lua-visible name to a static callback. Each callback reads its arguments from the
 * Lua stack by position, with slot 1 as the ThrowManager receiver and the later slots as the
 * call's arguments. It forwards them to the matching instance method, pushes any result, and
 * returns how many values it pushed. An exception inside a callback is turned into a Lua error by
 * toluaL_exception, so it never unwinds into the Lua runtime.
 */
using System;
using LuaInterface;

public class Manager_ThrowManagerWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call sits between BeginClass and the EndClass at the end,
		// which closes the class table.
		L.BeginClass(typeof(global::Manager.ThrowManager), typeof(object), null);
		L.RegFunction("CreateGoForPack", CreateGoForPack);
		L.RegFunction("RemoveGoForPack", RemoveGoForPack);
		L.RegFunction("Shot", Shot);
		L.RegFunction("RecieveShot", RecieveShot);
		L.RegFunction("DropTargetMapType", DropTargetMapType);
		L.RegFunction("GetDropEffectId", GetDropEffectId);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The setter is null, so Lua can read Instance but cannot assign it.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CreateGoForPack(IntPtr L)
	{
		try
		{
			// Exactly three stack values are accepted: the receiver, a Player and a number. Any
			// other count raises a Lua error.
			ToLua.CheckArgsCount(L, 3);
			global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
			global::SceneUtil .Player arg0 = (global::SceneUtil .Player)ToLua.CheckObject<global::SceneUtil .Player>(L, 2);
			// luaL_checknumber yields a double and the cast truncates it, so a Lua 3.7 arrives as
			// 3.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.CreateGoForPack(arg0, arg1);
			// Returning 0 tells Lua that nothing was pushed back.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveGoForPack(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
			global::SceneUtil .Player arg0 = (global::SceneUtil .Player)ToLua.CheckObject<global::SceneUtil .Player>(L, 2);
			obj.RemoveGoForPack(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Shot(IntPtr L)
	{
		try
		{
			// Both Shot overloads take three values, so the choice rests on the type in slot 3.
			// unit_data_t is tested first, then grid_data_t, and anything else falls through to
			// the luaL_throw below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 3 && TypeChecker.CheckTypes<global::onlineproto.unit_data_t>(L, 3))
			{
				global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				global::onlineproto.unit_data_t arg1 = (global::onlineproto.unit_data_t)ToLua.ToObject(L, 3);
				obj.Shot(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<global::onlineproto.grid_data_t>(L, 3))
			{
				global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				global::onlineproto.grid_data_t arg1 = (global::onlineproto.grid_data_t)ToLua.ToObject(L, 3);
				obj.Shot(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.ThrowManager.Shot");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RecieveShot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// As with Shot, the count alone cannot pick an overload. Slot 2 is tested as
			// sc_throw_npc first, then as sc_throw_item.
			if (count == 2 && TypeChecker.CheckTypes<global::onlineproto.sc_throw_npc>(L, 2))
			{
				global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
				global::onlineproto.sc_throw_npc arg0 = (global::onlineproto.sc_throw_npc)ToLua.ToObject(L, 2);
				obj.RecieveShot(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::onlineproto.sc_throw_item>(L, 2))
			{
				global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
				global::onlineproto.sc_throw_item arg0 = (global::onlineproto.sc_throw_item)ToLua.ToObject(L, 2);
				obj.RecieveShot(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.ThrowManager.RecieveShot");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DropTargetMapType(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			uint o = obj.DropTargetMapType(arg0);
			// The uint result becomes a Lua number, and returning 1 hands exactly that one value
			// back to the caller.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetDropEffectId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowManager obj = (global::Manager.ThrowManager)ToLua.CheckObject<global::Manager.ThrowManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			uint o = obj.GetDropEffectId(arg0);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::Manager.ThrowManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
