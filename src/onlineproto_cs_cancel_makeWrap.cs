/*
 * Binds onlineproto.cs_cancel_make to Lua with a zero-argument New, __tostring and one read/write
 * property, device_index. The getter reads the object from stack slot 1 and pushes the index as a
 * Lua number. The setter takes the new value from slot 2. Any exception is reported to Lua as an
 * error.
 */
using System;
using LuaInterface;

public class onlineproto_cs_cancel_makeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.cs_cancel_make), typeof(System.Object));
		L.RegFunction("New", _Createonlineproto_cs_cancel_make);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("device_index", get_device_index, set_device_index);
		L.EndClass();
	}

	/// <summary>
	/// Only a call to New with no arguments constructs an object. Any argument makes lua_gettop
	/// nonzero, which raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_cs_cancel_make(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.cs_cancel_make obj = new onlineproto.cs_cancel_make();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.cs_cancel_make.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_device_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_cancel_make obj = (onlineproto.cs_cancel_make)o;
			uint ret = obj.device_index;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// A nil self in slot 1 reaches this catch with o still null.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_device_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_cancel_make obj = (onlineproto.cs_cancel_make)o;
			// The Lua number is truncated toward zero by the uint cast, so device_index = 4.8
			// stores 4.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.device_index = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_index on a nil value");
		}
	}
}
