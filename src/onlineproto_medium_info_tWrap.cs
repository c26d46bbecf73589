/*
 * Exposes onlineproto.medium_info_t to Lua through ToLua, in the same pattern as the other wrapper
 * classes. Register adds a zero-argument New, a __tostring handler, and getter and setter
 * callbacks for four numeric fields, while thief_id_list gets only a getter. Each callback takes
 * the object from stack slot 1, and setters take the value from slot 2. Exceptions are routed to
 * LuaDLL.toluaL_exception with a message naming the field.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class onlineproto_medium_info_tWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.medium_info_t), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_Createonlineproto_medium_info_t));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("medium_id", new LuaCSFunction(get_medium_id), new LuaCSFunction(set_medium_id));
		L.RegVar("seed_id", new LuaCSFunction(get_seed_id), new LuaCSFunction(set_seed_id));
		L.RegVar("plant_tm", new LuaCSFunction(get_plant_tm), new LuaCSFunction(set_plant_tm));
		L.RegVar("product_cnt", new LuaCSFunction(get_product_cnt), new LuaCSFunction(set_product_cnt));
		// Passing null as the setter leaves thief_id_list with no setter callback. Scripts read
		// the List<uint> through get_thief_id_list, but no callback exists to replace it.
		L.RegVar("thief_id_list", new LuaCSFunction(get_thief_id_list), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createonlineproto_medium_info_t(IntPtr L)
	{
		try {
			// Only a call with no arguments builds an object. medium_info_t.New(5) goes to
			// luaL_throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.medium_info_t obj = new onlineproto.medium_info_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.medium_info_t.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_medium_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			UInt32 ret = obj.medium_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index medium_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_seed_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			UInt32 ret = obj.seed_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seed_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_plant_tm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			// plant_tm is a signed int, unlike the UInt32 fields here, so it is pushed with
			// lua_pushinteger instead of lua_pushnumber.
			int ret = obj.plant_tm;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index plant_tm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_product_cnt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			UInt32 ret = obj.product_cnt;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index product_cnt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_thief_id_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			List<uint> ret = obj.thief_id_list;
			// Only the list field uses ToLua.PushSealed. The scalar fields here use lua_pushnumber
			// or lua_pushinteger.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index thief_id_list on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_medium_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			// The double from luaL_checknumber is truncated toward zero by the cast, so 7.8
			// becomes 7. A non-number in slot 2 makes luaL_checknumber raise a Lua error.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.medium_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index medium_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_seed_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.seed_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seed_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_plant_tm(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			// For plant_tm the cast goes to a signed int, so negative input is kept, and -2.5
			// stores -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.plant_tm = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index plant_tm on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_product_cnt(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.medium_info_t obj = (onlineproto.medium_info_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			// product_cnt uses the same UInt32 conversion as medium_id and seed_id.
			obj.product_cnt = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The catch passes o, still null if ToObject threw, along with a message naming
			// product_cnt.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index product_cnt on a nil value");
		}
	}
}
