/*
 * Binds onlineproto.bit_data_t to Lua with a zero-argument New, __tostring, and read/write
 * accessors for bit_no and bit_value. The accessors take the target object from stack slot 1, and
 * the setters take the new value from slot 2. Getters return one value and setters return none.
 * Exceptions inside any callback are reported back to Lua as errors.
 */
using System;
using LuaInterface;

public class onlineproto_bit_data_tWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.bit_data_t), typeof(System.Object));
		L.RegFunction("New", _Createonlineproto_bit_data_t);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("bit_no", get_bit_no, set_bit_no);
		L.RegVar("bit_value", get_bit_value, set_bit_value);
		L.EndClass();
	}

	/// <summary>
	/// Only New() with no arguments builds an object. If lua_gettop returns more than zero,
	/// arguments were passed and the invalid-arguments error is raised.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_bit_data_t(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.bit_data_t obj = new onlineproto.bit_data_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.bit_data_t.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bit_no(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.bit_data_t obj = (onlineproto.bit_data_t)o;
			uint ret = obj.bit_no;
			// bit_no is a uint pushed as a Lua number, which holds every uint value exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit_no on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bit_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.bit_data_t obj = (onlineproto.bit_data_t)o;
			bool ret = obj.bit_value;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit_value on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bit_no(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.bit_data_t obj = (onlineproto.bit_data_t)o;
			// A non-number in slot 2 makes luaL_checknumber raise a Lua error. A number is
			// truncated toward zero, so bit_no = 2.6 stores 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.bit_no = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit_no on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bit_value(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.bit_data_t obj = (onlineproto.bit_data_t)o;
			// bit_value requires a Lua boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.bit_value = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit_value on a nil value");
		}
	}
}
