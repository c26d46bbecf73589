/*
 * Exposes onlineproto.run_machine_data_t to Lua through the ToLua runtime. Register builds a Lua
 * class whose New entry creates instances and whose fifteen named fields each map to a getter and
 * a setter callback. Every callback receives only the raw Lua state pointer. It reads its operands
 * from fixed stack slots, with the object in slot 1 and any new value in slot 2, and returns how
 * many values it pushed. Exceptions are caught inside each callback and passed to
 * toluaL_exception, so Lua receives an error instead of the managed exception escaping into native
 * code.
 */
using System;
using LuaInterface;

public class onlineproto_run_machine_data_tWrap
{
	/// <summary>
	/// Must run against a LuaState before any script uses the class. BeginClass and EndClass
	/// bracket the registrations, and every RegFunction and RegVar call has to stay between them to
	/// be attached to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.run_machine_data_t), typeof(System.Object), null);
		// Scripts construct instances by calling New(), which is routed to
		// _Createonlineproto_run_machine_data_t.
		L.RegFunction("New", _Createonlineproto_run_machine_data_t);
		// tostring() on an instance in Lua goes through the shared ToLua.op_ToString helper rather
		// than a type-specific one.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, so reading obj.userid in
		// Lua calls get_userid and assigning to it calls set_userid. The string is the name
		// scripts use; the C# member that is read or written is fixed inside the callbacks.
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("device_uid", get_device_uid, set_device_uid);
		L.RegVar("idx", get_idx, set_idx);
		L.RegVar("friend_id", get_friend_id, set_friend_id);
		L.RegVar("friend_name", get_friend_name, set_friend_name);
		L.RegVar("friend_device_uid", get_friend_device_uid, set_friend_device_uid);
		L.RegVar("friend_idx", get_friend_idx, set_friend_idx);
		L.RegVar("pet_id", get_pet_id, set_pet_id);
		L.RegVar("catch_time", get_catch_time, set_catch_time);
		L.RegVar("skin_id", get_skin_id, set_skin_id);
		L.RegVar("put_pet_time", get_put_pet_time, set_put_pet_time);
		L.RegVar("last_fetch_time", get_last_fetch_time, set_last_fetch_time);
		L.RegVar("exp", get_exp, set_exp);
		L.RegVar("card", get_card, set_card);
		L.RegVar("use_card_time", get_use_card_time, set_use_card_time);
		L.EndClass();
	}

	/// <summary>
	/// Accepts only an empty argument list. New() pushes one fresh instance and returns 1, while
	/// New with one or more arguments raises a Lua error naming the constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_run_machine_data_t(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on this call's stack, which here is the number
			// of arguments passed to New.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.run_machine_data_t obj = new onlineproto.run_machine_data_t();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one result, the pushed object, is on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.run_machine_data_t.New");
			}
		}
		catch(Exception e)
		{
			// Only the exception is forwarded here, because no target object exists yet to report
			// against.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// All the get_ callbacks share this pattern. Slot 1 holds the instance, the field is read and
	/// pushed, and 1 is returned as the result count.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userid(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever came out of slot 1, null
		// included, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, the cast throws InvalidCastException. If
			// slot 1 is null, the cast succeeds but the field read on the next line throws
			// NullReferenceException. Both cases end in the catch block.
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.userid;
			// lua_pushnumber takes a double, and every uint up to 4294967295 fits exactly in a
			// double, so the value reaches Lua without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_device_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.device_uid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_uid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_idx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.idx;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friend_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.friend_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friend_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			string ret = obj.friend_name;
			// friend_name is the only string field here, so it is pushed with lua_pushstring
			// instead of lua_pushnumber.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friend_device_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.friend_device_uid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_device_uid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_friend_idx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.friend_idx;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_idx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_pet_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.pet_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet_id on a nil value");
		}
	}

	/// <summary>
	/// catch_time and the other _time fields are plain uint values on both sides of the binding; no
	/// date conversion happens here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_catch_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.catch_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catch_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_skin_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.skin_id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skin_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_put_pet_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.put_pet_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index put_pet_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_last_fetch_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.last_fetch_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index last_fetch_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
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
	static int get_card(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.card;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index card on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_use_card_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint ret = obj.use_card_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index use_card_time on a nil value");
		}
	}

	/// <summary>
	/// All the set_ callbacks share this pattern. Slot 1 is the instance and slot 2 is the value
	/// being assigned, and 0 is returned because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			// luaL_checknumber raises a Lua argument error when slot 2 cannot be read as a number.
			// The double it returns is cast to uint, which truncates toward zero for in-range
			// values, so assigning 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.userid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_device_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.device_uid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_uid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_idx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.idx = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index idx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friend_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.friend_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friend_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			// Slot 2 goes through ToLua's string check instead of the numeric check the other
			// setters use, and the result is stored directly in friend_name.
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
	static int set_friend_device_uid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.friend_device_uid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_device_uid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_friend_idx(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.friend_idx = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_idx on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_pet_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.pet_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index pet_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_catch_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.catch_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catch_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_skin_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.skin_id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index skin_id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_put_pet_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.put_pet_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index put_pet_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_last_fetch_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.last_fetch_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index last_fetch_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_exp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.exp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index exp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_card(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.card = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index card on a nil value");
		}
	}

	/// <summary>
	/// Any new field on the bound type needs its own get_/set_ pair like this one and a matching
	/// RegVar line in Register; otherwise Lua cannot see the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_use_card_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_data_t obj = (onlineproto.run_machine_data_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.use_card_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index use_card_time on a nil value");
		}
	}
}
