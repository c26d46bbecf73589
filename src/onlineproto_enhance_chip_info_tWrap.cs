/*
 * Exposes onlineproto.enhance_chip_info_t to Lua via ToLua, with a zero-argument New, string
 * conversion and five read-write fields: uid, loc, id, level and obtain_time. All five are uint on
 * the C# side. Every getter therefore pushes a Lua number, and every setter reads a number from
 * stack slot 2. The object itself is always taken from slot 1. Register must run on the LuaState
 * before Lua code can use the class. Unlike egg_data_t, loc here is a plain uint rather than
 * egg_location_t.
 */
using System;
using LuaInterface;

public class onlineproto_enhance_chip_info_tWrap
{
	public onlineproto_enhance_chip_info_tWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.enhance_chip_info_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_enhance_chip_info_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("uid", get_uid, set_uid);
		L.RegVar("loc", get_loc, set_loc);
		L.RegVar("id", get_id, set_id);
		L.RegVar("level", get_level, set_level);
		L.RegVar("obtain_time", get_obtain_time, set_obtain_time);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createonlineproto_enhance_chip_info_t(IntPtr L)
	{
		try
		{
			// The argument count decides the outcome. Zero builds and pushes a fresh object;
			// anything else, including a lone nil, raises the ctor error.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.enhance_chip_info_t obj = new onlineproto.enhance_chip_info_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.enhance_chip_info_t.New");
			}
		}
		catch (Exception e)
		{
			// Exceptions from building or pushing the object are turned into a Lua error instead
			// of escaping the native callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_uid(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject fetches slot 1. If that is nil or not this type, the cast or field read
			// throws, and the catch reports it together with o as fetched.
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			uint ret = obj.uid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			// loc is read as a raw uint, so Lua receives a plain number, not an enum value.
			uint ret = obj.loc;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			uint ret = obj.id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			uint ret = obj.level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_obtain_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			// obtain_time comes back as a Lua number. A uint never exceeds 4294967295, so the
			// double holds it without rounding.
			uint ret = obj.obtain_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obtain_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			// luaL_checknumber rejects a non-number in slot 2 with a Lua error. The uint cast
			// truncates a fraction, so 12.9 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.uid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index uid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			// Any number is accepted for loc, because nothing here ties it to a set of location
			// values.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.loc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_obtain_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.enhance_chip_info_t obj = (onlineproto.enhance_chip_info_t)o;
			// Setters leave nothing on the stack and report 0 results to Lua.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.obtain_time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index obtain_time on a nil value");
		}
	}
}
