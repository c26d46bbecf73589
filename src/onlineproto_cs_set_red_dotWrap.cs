/*
 * Binds onlineproto.cs_set_red_dot into Lua with a zero-argument New, a __tostring hook and a
 * single read/write red_dot_id field. Register wires each Lua name to one static callback. The
 * getter and the setter both find the target object in stack slot 1 and convert between UInt32 and
 * Lua numbers.
 */
using System;
using LuaInterface;



public class onlineproto_cs_set_red_dotWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(onlineproto.cs_set_red_dot), typeof(System.Object), null);
		L.RegFunction("New", (LuaCSFunction)_Createonlineproto_cs_set_red_dot);
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("red_dot_id", (LuaCSFunction)get_red_dot_id, (LuaCSFunction)set_red_dot_id);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_cs_set_red_dot(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Passing any arguments to New is an error; only the bare call constructs an object.
			if (count == 0)
			{
				onlineproto.cs_set_red_dot obj = new onlineproto.cs_set_red_dot();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.cs_set_red_dot.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_red_dot_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_set_red_dot obj = (onlineproto.cs_set_red_dot)o;
			System.UInt32 ret = obj.red_dot_id;
			LuaDLL.lua_pushnumber(L, ret);
			// Returning 1 tells Lua that exactly one value, the pushed number, is the result.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index red_dot_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_red_dot_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_set_red_dot obj = (onlineproto.cs_set_red_dot)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.red_dot_id = arg0;
			// A setter pushes nothing, hence zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index red_dot_id on a nil value");
		}
	}
}
