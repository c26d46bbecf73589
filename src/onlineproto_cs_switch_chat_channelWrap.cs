/*
 * Makes onlineproto.cs_switch_chat_channel constructible and editable from Lua by registering New,
 * __tostring and one UInt32 field named type. Each callback follows the ToLua calling convention:
 * arguments come from the Lua stack, the return value counts the pushed results, and exceptions
 * become Lua errors.
 */
using System;
using LuaInterface;



public class onlineproto_cs_switch_chat_channelWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(onlineproto.cs_switch_chat_channel), typeof(System.Object), null);
		L.RegFunction("New", (LuaCSFunction)_Createonlineproto_cs_switch_chat_channel);
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("type", (LuaCSFunction)get_type, (LuaCSFunction)set_type);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_cs_switch_chat_channel(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.cs_switch_chat_channel obj = new onlineproto.cs_switch_chat_channel();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.cs_switch_chat_channel.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		// Kept outside the try block so the catch still sees the object read from slot 1, or null
		// if that read never happened.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_switch_chat_channel obj = (onlineproto.cs_switch_chat_channel)o;
			System.UInt32 ret = obj.type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_switch_chat_channel obj = (onlineproto.cs_switch_chat_channel)o;
			// The setter runs for obj.type = value, so slot 1 holds the object and slot 2 the new
			// value; a non-number in slot 2 raises a Lua error.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}
}
