/*
 * Exposes onlineproto.egg_data_t to Lua through ToLua. Register declares the class, a
 * zero-argument New constructor, string conversion and five fields, and a static callback backs
 * each field. Every callback reads the target object from stack slot 1. Getters push one value and
 * return 1; setters read the new value from slot 2, assign it and return 0. Register must run on a
 * LuaState before Lua code can use these names, and the callbacks keep no state of their own.
 */
using System;
using LuaInterface;

public class onlineproto_egg_data_tWrap
{
	public onlineproto_egg_data_tWrap()
	{
	}

	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.egg_data_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_egg_data_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("slot_id", get_slot_id, set_slot_id);
		L.RegVar("eggid", get_eggid, set_eggid);
		L.RegVar("loc", get_loc, set_loc);
		// The setter is null, so Lua code can read talent_values but cannot assign a new list to
		// the field.
		L.RegVar("talent_values", get_talent_values, null);
		L.RegVar("nature", get_nature, set_nature);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native code as a LuaCSFunction; the int
	/// it returns is the number of results it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _Createonlineproto_egg_data_t(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// New takes no arguments. Any argument, even a single nil, counts toward lua_gettop
			// and leads to the ctor error below.
			if (count == 0)
			{
				onlineproto.egg_data_t obj = new onlineproto.egg_data_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.egg_data_t.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_slot_id(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was fetched, possibly null,
		// to toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 is nil or holds another type, this cast or the field read throws, and the
			// catch turns that into a Lua error.
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			uint ret = obj.slot_id;
			// The uint is widened to a Lua number, and every uint up to 4294967295 fits exactly in
			// a double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slot_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_eggid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			uint ret = obj.eggid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eggid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_loc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			onlineproto.egg_location_t ret = obj.loc;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_talent_values(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			System.Collections.Generic.List<uint> ret = obj.talent_values;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index talent_values on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			uint ret = obj.nature;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_slot_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The uint cast then
			// drops any fraction, so 3.7 is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.slot_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index slot_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_eggid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.eggid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index eggid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_loc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			// The value in slot 2 goes through ToLua.CheckObject for egg_location_t before it is
			// unboxed and stored.
			onlineproto.egg_location_t arg0 = (onlineproto.egg_location_t)ToLua.CheckObject(L, 2, typeof(onlineproto.egg_location_t));
			obj.loc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index loc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.egg_data_t obj = (onlineproto.egg_data_t)o;
			// This follows the same rule as the other numeric setters: a non-number in slot 2 is a
			// Lua error, and a fractional value is truncated.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nature = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nature on a nil value");
		}
	}
}
