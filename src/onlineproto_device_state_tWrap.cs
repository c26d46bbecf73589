/*
 * Binds onlineproto.device_state_t into Lua, giving scripts a zero-argument New, a __tostring hook
 * and six read/write UInt32 fields: device_index, exchange_id, start_making_time, total_count,
 * finished_count and picked_count. Register maps each field name to its own getter and setter
 * callback. All twelve accessors share one shape: they read the target object from stack slot 1,
 * then either push the field as a Lua number or store a number taken from slot 2. The callbacks
 * keep no state of their own, so once Register has run they may be called in any order. Exceptions
 * in any callback are converted into Lua errors by toluaL_exception.
 */
using System;
using LuaInterface;



public class onlineproto_device_state_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The RegFunction and RegVar calls between BeginClass and EndClass are attached to the
		// device_state_t class.
		L.BeginClass(typeof(onlineproto.device_state_t), typeof(System.Object), null);
		L.RegFunction("New", (LuaCSFunction)_Createonlineproto_device_state_t);
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("device_index", (LuaCSFunction)get_device_index, (LuaCSFunction)set_device_index);
		L.RegVar("exchange_id", (LuaCSFunction)get_exchange_id, (LuaCSFunction)set_exchange_id);
		L.RegVar("start_making_time", (LuaCSFunction)get_start_making_time, (LuaCSFunction)set_start_making_time);
		L.RegVar("total_count", (LuaCSFunction)get_total_count, (LuaCSFunction)set_total_count);
		L.RegVar("finished_count", (LuaCSFunction)get_finished_count, (LuaCSFunction)set_finished_count);
		L.RegVar("picked_count", (LuaCSFunction)get_picked_count, (LuaCSFunction)set_picked_count);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_device_state_t(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// lua_gettop gives the argument count, and only a count of zero builds a new
			// device_state_t.
			if (count == 0)
			{
				onlineproto.device_state_t obj = new onlineproto.device_state_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.device_state_t.New");
		}
		catch (Exception e)
		{
			// Construction has no target object, so unlike in the accessors only the exception is
			// passed on.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_device_index(IntPtr L)
	{
		// Declared before the try so the catch below receives the object from slot 1, or null if
		// reading it failed, together with the nil-index text.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException; a
			// nil slot gives null, and the field read then throws instead.
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 ret = obj.device_index;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_exchange_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 ret = obj.exchange_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchange_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_start_making_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 ret = obj.start_making_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start_making_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_total_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 ret = obj.total_count;
			// The count is pushed as a double; a UInt32 such as 4000000000 converts exactly, so
			// Lua sees the same value.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index total_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_finished_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 ret = obj.finished_count;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finished_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_picked_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 ret = obj.picked_count;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index picked_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_device_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			// luaL_checknumber raises a Lua error unless slot 2 is a number or a numeric string.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.device_index = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_exchange_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.exchange_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchange_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_start_making_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.start_making_time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start_making_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_total_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The conversion truncates toward zero, so assigning 10.9 to total_count stores 10.
			obj.total_count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index total_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_finished_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// No check here ties finished_count to total_count or picked_count; each setter writes
			// only its own field.
			obj.finished_count = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index finished_count on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_picked_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_state_t obj = (onlineproto.device_state_t)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.picked_count = arg0;
			// Returns 0 because a setter leaves no results on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index picked_count on a nil value");
		}
	}
}
