/*
 * Exposes onlineproto.run_machine_max_time_tips_data_t to Lua with the same ToLua pattern: a New
 * constructor that takes no arguments, the shared __tostring, and getter and setter callbacks for
 * friend_name and exp. Each callback reads the instance from stack slot 1, and setters read the
 * new value from slot 2. Any exception is turned into a Lua error instead of escaping the
 * callback.
 */
using System;
using LuaInterface;

public class onlineproto_run_machine_max_time_tips_data_tWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.run_machine_max_time_tips_data_t), typeof(System.Object), null);
		L.RegFunction("New", _Createonlineproto_run_machine_max_time_tips_data_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("friend_name", get_friend_name, set_friend_name);
		L.RegVar("exp", get_exp, set_exp);
		L.EndClass();
	}

	/// <summary>
	/// New() with zero arguments pushes one new instance and returns 1; a call with any arguments
	/// raises a Lua error naming the constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_run_machine_max_time_tips_data_t(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.run_machine_max_time_tips_data_t obj = new onlineproto.run_machine_max_time_tips_data_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.run_machine_max_time_tips_data_t.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friend_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_max_time_tips_data_t obj = (onlineproto.run_machine_max_time_tips_data_t)o;
			string ret = obj.friend_name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_max_time_tips_data_t obj = (onlineproto.run_machine_max_time_tips_data_t)o;
			uint ret = obj.exp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friend_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_max_time_tips_data_t obj = (onlineproto.run_machine_max_time_tips_data_t)o;
			// Uses ToLua's string check for slot 2, unlike the numeric check used by set_exp.
			string arg0 = ToLua.CheckString(L, 2);
			obj.friend_name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_max_time_tips_data_t obj = (onlineproto.run_machine_max_time_tips_data_t)o;
			// The Lua number is cast to uint, which truncates toward zero for in-range values, so
			// 12.9 stores 12. A value that cannot be read as a number fails in luaL_checknumber
			// before the field changes.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}
}
