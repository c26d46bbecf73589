/*
 * Exposes onlineproto.device_box_t to Lua with a zero-argument New, a __tostring hook and three
 * UInt32 fields: exchange_id, start_time and box_id. Register pairs each field name with a getter
 * and a setter. Getters push the field as a Lua number and return one result. Setters read a
 * number from slot 2, cast it to uint and return no results. Every callback catches exceptions and
 * reports them through toluaL_exception, so a bad object or argument surfaces as a Lua error.
 */
using System;
using LuaInterface;



public class onlineproto_device_box_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(onlineproto.device_box_t), typeof(System.Object), null);
		L.RegFunction("New", (LuaCSFunction)_Createonlineproto_device_box_t);
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("exchange_id", (LuaCSFunction)get_exchange_id, (LuaCSFunction)set_exchange_id);
		L.RegVar("start_time", (LuaCSFunction)get_start_time, (LuaCSFunction)set_start_time);
		L.RegVar("box_id", (LuaCSFunction)get_box_id, (LuaCSFunction)set_box_id);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_device_box_t(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.device_box_t obj = new onlineproto.device_box_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Reached when New is given one or more arguments; luaL_throw raises this message as a
			// Lua error, and its return value is what the callback returns.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.device_box_t.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_exchange_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_box_t obj = (onlineproto.device_box_t)o;
			System.UInt32 ret = obj.exchange_id;
			// Pushing a UInt32 as a Lua double loses nothing, because every value up to 4294967295
			// is represented exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exchange_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_start_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException. A
			// nil slot casts to null without error, and the field read on the next line throws
			// instead; either way control lands in the catch.
			onlineproto.device_box_t obj = (onlineproto.device_box_t)o;
			System.UInt32 ret = obj.start_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_box_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_box_t obj = (onlineproto.device_box_t)o;
			System.UInt32 ret = obj.box_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index box_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_exchange_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_box_t obj = (onlineproto.device_box_t)o;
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
	static int set_start_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_box_t obj = (onlineproto.device_box_t)o;
			// The cast drops fractions, so setting start_time to 12.5 stores 12.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.start_time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index start_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_box_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.device_box_t obj = (onlineproto.device_box_t)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.box_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index box_id on a nil value");
		}
	}
}
