/*
 * Binds the onlineproto.sc_enter_srv message class to Lua through ToLua, so scripts can create
 * instances and read or write their fields. Register runs once against a LuaState and maps each
 * Lua-visible name to a static callback in this class. Every callback takes the instance from
 * stack slot 1, touches exactly one field, pushes any result, and returns how many values it
 * pushed. Scalar fields and base_info have both a getter and a setter. Every list field has only a
 * getter. Each callback turns any managed exception into a Lua error instead of letting it cross
 * the native boundary.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static LuaCSFunction callbacks and keeps no state of its own, so the Lua state passed
/// in is the only context each call sees.
/// </summary>
public class onlineproto_sc_enter_srvWrap
{
	/// <summary>
	/// Must run before any script touches onlineproto.sc_enter_srv; every RegFunction and RegVar
	/// between BeginClass and EndClass attaches to the class opened by BeginClass, so calls placed
	/// after EndClass would not land on this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base, so Lua lookups that miss these names fall back to
		// members registered for System.Object.
		L.BeginClass(typeof(onlineproto.sc_enter_srv), typeof(System.Object));
		// Lua calls this as onlineproto.sc_enter_srv.New() to build an empty instance; the
		// callback accepts no arguments.
		L.RegFunction("New", new LuaCSFunction(_Createonlineproto_sc_enter_srv));
		// Lets Lua's tostring() on an instance go through ToLua's shared conversion instead of a
		// class-specific one.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// A getter and setter pair makes base_info both readable and assignable from Lua.
		L.RegVar("base_info", new LuaCSFunction(get_base_info), new LuaCSFunction(set_base_info));
		// A null setter registers no write path, so Lua can read attr_list but has no registered
		// way to assign this property; the same holds for every list field below.
		L.RegVar("attr_list", new LuaCSFunction(get_attr_list), null);
		L.RegVar("item_info", new LuaCSFunction(get_item_info), null);
		L.RegVar("pet_data_list", new LuaCSFunction(get_pet_data_list), null);
		L.RegVar("tactic_data_list", new LuaCSFunction(get_tactic_data_list), null);
		L.RegVar("task_list", new LuaCSFunction(get_task_list), null);
		L.RegVar("title_list", new LuaCSFunction(get_title_list), null);
		L.RegVar("seqno", new LuaCSFunction(get_seqno), new LuaCSFunction(set_seqno));
		L.RegVar("server_time", new LuaCSFunction(get_server_time), new LuaCSFunction(set_server_time));
		L.RegVar("egg_list", new LuaCSFunction(get_egg_list), null);
		L.RegVar("raid_id", new LuaCSFunction(get_raid_id), new LuaCSFunction(set_raid_id));
		L.RegVar("map_id", new LuaCSFunction(get_map_id), new LuaCSFunction(set_map_id));
		L.RegVar("scene_id", new LuaCSFunction(get_scene_id), new LuaCSFunction(set_scene_id));
		L.RegVar("srv_tm_ms", new LuaCSFunction(get_srv_tm_ms), new LuaCSFunction(set_srv_tm_ms));
		// token is a ulong, so its getter and setter use ToLua's 64-bit helpers rather than plain
		// Lua numbers.
		L.RegVar("token", new LuaCSFunction(get_token), new LuaCSFunction(set_token));
		L.RegVar("skin_list", new LuaCSFunction(get_skin_list), null);
		L.RegVar("chip_list", new LuaCSFunction(get_chip_list), null);
		L.RegVar("bit_list", new LuaCSFunction(get_bit_list), null);
		L.RegVar("run_machine_base_data_list", new LuaCSFunction(get_run_machine_base_data_list), null);
		L.RegVar("run_machine_data_list", new LuaCSFunction(get_run_machine_data_list), null);
		L.RegVar("run_machine_pet_exp_data_list", new LuaCSFunction(get_run_machine_pet_exp_data_list), null);
		L.RegVar("head_list", new LuaCSFunction(get_head_list), null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native code, which AOT-compiled Unity/Mono builds
	/// need for callbacks handed to the Lua runtime.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_sc_enter_srv(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack; New() yields 0, while New(5)
			// yields 1 and is rejected.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.sc_enter_srv obj = new onlineproto.sc_enter_srv();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Raises a Lua error with this message; the returned value is what the Lua C API
				// expects the callback to return.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.sc_enter_srv.New");
			}
		}
		catch (Exception e)
		{
			// Converts the managed exception into a Lua error so it does not unwind through the
			// native Lua frames.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_base_info(IntPtr L)
	{
		// Declared outside the try so the catch handler can pass whatever was read from slot 1
		// (null when it held nil) to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			// Slot 1 holds the instance being indexed; a value of another type makes the cast
			// below throw, and nil leaves obj null so the field read throws, and both land in the
			// catch.
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			onlineproto.base_info_t ret = obj.base_info;
			// base_info is a single object, so it goes through PushObject; the list getters use
			// PushSealed instead.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The message names base_info so a Lua-side error points at the field being read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index base_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attr_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.attr_data_t> ret = obj.attr_list;
			// Pushes the List<attr_data_t> through ToLua's sealed-type path; all the list getters
			// below follow this same pattern with their own element type.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attr_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_item_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.grid_data_t> ret = obj.item_info;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index item_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_pet_data_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.pet_data_t> ret = obj.pet_data_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet_data_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_tactic_data_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.tactic_data_t> ret = obj.tactic_data_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tactic_data_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_task_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.task_data_t> ret = obj.task_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index task_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_title_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			// title_list holds plain uint values rather than message objects, but it is pushed the
			// same way as the other lists.
			System.Collections.Generic.List<uint> ret = obj.title_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index title_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_seqno(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			uint ret = obj.seqno;
			// A uint fits exactly in a Lua number (a double), since 4294967295 is far below 2^53,
			// so no precision is lost here.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seqno on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_server_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			// Same exact uint-to-number push as seqno.
			uint ret = obj.server_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index server_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_egg_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.egg_data_t> ret = obj.egg_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index egg_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_raid_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			uint ret = obj.raid_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index raid_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_map_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			uint ret = obj.map_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scene_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			uint ret = obj.scene_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scene_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_srv_tm_ms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			// srv_tm_ms is also a uint, so it gets the same exact push as the other uint fields.
			uint ret = obj.srv_tm_ms;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index srv_tm_ms on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			ulong ret = obj.token;
			// A ulong can exceed 2^53, where doubles stop holding every integer, so
			// tolua_pushuint64 is used instead of lua_pushnumber.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_skin_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.pet_skin_data_t> ret = obj.skin_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skin_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_chip_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.enhance_chip_info_t> ret = obj.chip_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chip_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bit_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.bit_data_t> ret = obj.bit_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_run_machine_base_data_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.run_machine_base_data_t> ret = obj.run_machine_base_data_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run_machine_base_data_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_run_machine_data_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.run_machine_data_t> ret = obj.run_machine_data_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run_machine_data_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_run_machine_pet_exp_data_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.run_machine_pet_exp_data_t> ret = obj.run_machine_pet_exp_data_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Like every getter here, the returned 1 tells Lua that one value (the list) was
			// pushed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index run_machine_pet_exp_data_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_head_list(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;

			System.Collections.Generic.List<onlineproto.head_data_t> ret = obj.head_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// head_list is the last getter registered and follows the same error path as the
			// others.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head_list on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_base_info(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// Slot 2 holds the value being assigned; CheckObject raises an error unless it is a
			// base_info_t.
			onlineproto.base_info_t arg0 = (onlineproto.base_info_t)ToLua.CheckObject<onlineproto.base_info_t>(L, 2);
			obj.base_info = arg0;
			// A setter pushes nothing, so it returns 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index base_info on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_seqno(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// luaL_checknumber returns a double, and the cast truncates toward zero, so 3.7
			// becomes 3; values outside 0..4294967295 have no defined uint result under C#'s
			// unchecked conversion.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.seqno = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index seqno on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_server_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// Same double-to-uint conversion as set_seqno, with the same truncation.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.server_time = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index server_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_raid_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// raid_id uses the same numeric check and uint cast as the other uint setters.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.raid_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index raid_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_map_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.map_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index map_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scene_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// scene_id is written directly with no range check beyond the cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.scene_id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scene_id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_srv_tm_ms(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// Millisecond values still pass through the same uint cast, with the same truncation.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.srv_tm_ms = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index srv_tm_ms on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.sc_enter_srv obj = (onlineproto.sc_enter_srv)o;
			// tolua_checkuint64 reads slot 2 as a 64-bit value, matching tolua_pushuint64 in
			// get_token, so a token read from Lua can be written back unchanged.
			ulong arg0 = (ulong)LuaDLL.tolua_checkuint64(L, 2);
			obj.token = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}
}
