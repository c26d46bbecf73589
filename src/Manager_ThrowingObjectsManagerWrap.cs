/*
 * Exposes Manager.ThrowingObjectsManager to Lua: a constructor New, a read-write _speed field, a
 * read-only Instance and the throw methods. Each callback reads the receiver from slot 1 and its
 * arguments from the slots after it, calls the instance member, and reports how many values it
 * pushed. Start has many overloads, resolved by the number of stack values and then by TypeChecker
 * tests. For a given count these tests run in source order, and the first match wins. Exceptions
 * become Lua errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Manager_ThrowingObjectsManagerWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Manager.ThrowingObjectsManager), typeof(object), null);
		L.RegFunction("ThrowEnd", ThrowEnd);
		L.RegFunction("Start", Start);
		L.RegFunction("SyncOtherThrowItem", SyncOtherThrowItem);
		L.RegFunction("SyncOtherThrowNpc", SyncOtherThrowNpc);
		L.RegFunction("SyncOthersStopThrowNpc", SyncOthersStopThrowNpc);
		L.RegFunction("DropTargetMapType", DropTargetMapType);
		L.RegFunction("GetDropEffectId", GetDropEffectId);
		// New is bound to the constructor callback below, which accepts no arguments.
		L.RegFunction("New", _CreateManager_ThrowingObjectsManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// _speed gets both a getter and a setter, so Lua can read and write the field directly.
		L.RegVar("_speed", get__speed, set__speed);
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateManager_ThrowingObjectsManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is exposed. Any arguments at all lead to the ctor
			// error.
			if (count == 0)
			{
				global::Manager.ThrowingObjectsManager obj = new global::Manager.ThrowingObjectsManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.ThrowingObjectsManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ThrowEnd(IntPtr L)
	{
		try
		{
			// Exactly two values: the receiver and the Player whose throw is ended.
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
			global::SceneUtil .Player arg0 = (global::SceneUtil .Player)ToLua.CheckObject<global::SceneUtil .Player>(L, 2);
			obj.ThrowEnd(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Start(IntPtr L)
	{
		try
		{
			// For counts 2 to 4 the overload is chosen by type tests on the slots after the
			// receiver. Counts 5 to 9 are picked by count alone, and the Check* readers then raise
			// a Lua error on a wrong type.
			int count = LuaDLL.lua_gettop(L);

			// A number in slot 2 is matched here before grid_data_t is tried, so a numeric
			// argument always takes the uint overload.
			if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				// The type was already verified, so the unchecked lua_tonumber is enough. The cast
				// drops any fraction, so 12.9 becomes 12.
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				obj.Start(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<global::onlineproto.grid_data_t>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				global::onlineproto.grid_data_t arg0 = (global::onlineproto.grid_data_t)ToLua.ToObject(L, 2);
				obj.Start(arg0);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2, uint>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				uint arg1 = (uint)LuaDLL.lua_tonumber(L, 3);
				obj.Start(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<UnityEngine.Vector2, global::onlineproto.grid_data_t>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				global::onlineproto.grid_data_t arg1 = (global::onlineproto.grid_data_t)ToLua.ToObject(L, 3);
				obj.Start(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<global::onlineproto.grid_data_t, LuaInterface.LuaFunction>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				global::onlineproto.grid_data_t arg0 = (global::onlineproto.grid_data_t)ToLua.ToObject(L, 2);
				LuaFunction arg1 = ToLua.ToLuaFunction(L, 3);
				obj.Start(arg0, arg1);
				return 0;
			}
			else if (count == 3 && TypeChecker.CheckTypes<uint, LuaInterface.LuaFunction>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				LuaFunction arg1 = ToLua.ToLuaFunction(L, 3);
				obj.Start(arg0, arg1);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2, uint, LuaInterface.LuaFunction>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				uint arg1 = (uint)LuaDLL.lua_tonumber(L, 3);
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 4);
				obj.Start(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<uint, global::Manager.ThrowingObjectsManager.ThrowType, UnityEngine.Vector2>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				// The ThrowType was confirmed by CheckTypes, so an unchecked ToObject read
				// followed by a cast to the enum is enough.
				global::Manager. ThrowingObjectsManager.ThrowType arg1 = (global::Manager. ThrowingObjectsManager.ThrowType)ToLua.ToObject(L, 3);
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				obj.Start(arg0, arg1, arg2, null, null, null, null, true);
				return 0;
			}
			else if (count == 4 && TypeChecker.CheckTypes<UnityEngine.Vector2, global::onlineproto.grid_data_t, LuaInterface.LuaFunction>(L, 2))
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				global::onlineproto.grid_data_t arg1 = (global::onlineproto.grid_data_t)ToLua.ToObject(L, 3);
				LuaFunction arg2 = ToLua.ToLuaFunction(L, 4);
				obj.Start(arg0, arg1, arg2);
				return 0;
			}
			else if (count == 5)
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::Manager. ThrowingObjectsManager.ThrowType arg1 = (global::Manager. ThrowingObjectsManager.ThrowType)ToLua.CheckObject(L, 3, typeof(global::Manager. ThrowingObjectsManager.ThrowType));
				// ToVector2 reads slot 4 without a prior check here, unlike slots 2, 3 and 5.
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				obj.Start(arg0, arg1, arg2, arg3, null, null, null, true);
				return 0;
			}
			else if (count == 6)
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::Manager. ThrowingObjectsManager.ThrowType arg1 = (global::Manager. ThrowingObjectsManager.ThrowType)ToLua.CheckObject(L, 3, typeof(global::Manager. ThrowingObjectsManager.ThrowType));
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				global::onlineproto.grid_data_t arg4 = (global::onlineproto.grid_data_t)ToLua.CheckObject<global::onlineproto.grid_data_t>(L, 6);
				obj.Start(arg0, arg1, arg2, arg3, arg4, null, null, true);
				return 0;
			}
			else if (count == 7)
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::Manager. ThrowingObjectsManager.ThrowType arg1 = (global::Manager. ThrowingObjectsManager.ThrowType)ToLua.CheckObject(L, 3, typeof(global::Manager. ThrowingObjectsManager.ThrowType));
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				global::onlineproto.grid_data_t arg4 = (global::onlineproto.grid_data_t)ToLua.CheckObject<global::onlineproto.grid_data_t>(L, 6);
				global::SceneUtil .Player arg5 = (global::SceneUtil .Player)ToLua.CheckObject<global::SceneUtil .Player>(L, 7);
				obj.Start(arg0, arg1, arg2, arg3, arg4, arg5, null, true);
				return 0;
			}
			else if (count == 8)
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::Manager. ThrowingObjectsManager.ThrowType arg1 = (global::Manager. ThrowingObjectsManager.ThrowType)ToLua.CheckObject(L, 3, typeof(global::Manager. ThrowingObjectsManager.ThrowType));
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				global::onlineproto.grid_data_t arg4 = (global::onlineproto.grid_data_t)ToLua.CheckObject<global::onlineproto.grid_data_t>(L, 6);
				global::SceneUtil .Player arg5 = (global::SceneUtil .Player)ToLua.CheckObject<global::SceneUtil .Player>(L, 7);
				global::onlineproto.unit_data_t arg6 = (global::onlineproto.unit_data_t)ToLua.CheckObject<global::onlineproto.unit_data_t>(L, 8);
				obj.Start(arg0, arg1, arg2, arg3, arg4, arg5, arg6, true);
				return 0;
			}
			else if (count == 9)
			{
				global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
				uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
				global::Manager. ThrowingObjectsManager.ThrowType arg1 = (global::Manager. ThrowingObjectsManager.ThrowType)ToLua.CheckObject(L, 3, typeof(global::Manager. ThrowingObjectsManager.ThrowType));
				UnityEngine.Vector2 arg2 = ToLua.ToVector2(L, 4);
				LuaFunction arg3 = ToLua.CheckLuaFunction(L, 5);
				global::onlineproto.grid_data_t arg4 = (global::onlineproto.grid_data_t)ToLua.CheckObject<global::onlineproto.grid_data_t>(L, 6);
				global::SceneUtil .Player arg5 = (global::SceneUtil .Player)ToLua.CheckObject<global::SceneUtil .Player>(L, 7);
				global::onlineproto.unit_data_t arg6 = (global::onlineproto.unit_data_t)ToLua.CheckObject<global::onlineproto.unit_data_t>(L, 8);
				// Only the nine-value form lets Lua choose the final boolean. Every shorter form
				// passes true.
				bool arg7 = LuaDLL.luaL_checkboolean(L, 9);
				obj.Start(arg0, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
				return 0;
			}

			// Reached when count is 0 or 1, above 9, or between 2 and 4 with no matching type
			// pattern.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.ThrowingObjectsManager.Start");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncOtherThrowItem(IntPtr L)
	{
		try
		{
			// CheckObject raises a Lua error if slot 2 is not an sc_throw_item, so the manager
			// never receives a wrong message type.
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
			global::onlineproto.sc_throw_item arg0 = (global::onlineproto.sc_throw_item)ToLua.CheckObject<global::onlineproto.sc_throw_item>(L, 2);
			obj.SyncOtherThrowItem(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncOtherThrowNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
			global::onlineproto.sc_throw_npc arg0 = (global::onlineproto.sc_throw_npc)ToLua.CheckObject<global::onlineproto.sc_throw_npc>(L, 2);
			obj.SyncOtherThrowNpc(arg0);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncOthersStopThrowNpc(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
			// The stop message must be an sc_stop_throw_npc, and CheckObject enforces this before
			// the call.
			global::onlineproto.sc_stop_throw_npc arg0 = (global::onlineproto.sc_stop_throw_npc)ToLua.CheckObject<global::onlineproto.sc_stop_throw_npc>(L, 2);
			obj.SyncOthersStopThrowNpc(arg0);
			return 0;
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
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
			UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
			// Same shape as DropTargetMapType in the ThrowManager binding: the Vector2 in slot 2
			// goes in, and one uint comes back as a Lua number.
			uint o = obj.DropTargetMapType(arg0);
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
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)ToLua.CheckObject<global::Manager.ThrowingObjectsManager>(L, 1);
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
	private static int get__speed(IntPtr L)
	{
		// o is declared outside the try so the catch can hand the receiver and the nil-index
		// message to toluaL_exception.
		object o = null;
		try
		{
			// ToObject does no type check. A wrong receiver type fails at the cast below, a nil
			// receiver fails when the field is read, and either exception lands in the catch.
			o = ToLua.ToObject(L, 1);
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)o;
			float ret = obj._speed;
			// The float field is pushed as a Lua number, widened to double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index _speed on a nil value"); }
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, global::Manager.ThrowingObjectsManager.Instance);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__speed(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			global::Manager.ThrowingObjectsManager obj = (global::Manager.ThrowingObjectsManager)o;
			// A non-number in slot 2 raises a Lua error. The double is narrowed to float before it
			// is stored, so precision beyond float is lost.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj._speed = arg0;
			return 0;
		}
		catch(Exception e) { return LuaDLL.toluaL_exception(L, e, o, "attempt to index _speed on a nil value"); }
	}
}
