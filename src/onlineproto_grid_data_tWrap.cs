/// <summary>
/// Exposes grid_data_t to Lua scripts through the ToLua binding, with a zero-argument constructor,
/// a __tostring hook and ten read/write fields. Register ties each field name to a getter and
/// setter pair. Getters read the object from stack slot 1 and push one value. Setters read the
/// object from slot 1 and the new value from slot 2, and push nothing. Nine fields are uint values
/// sent as Lua numbers, while location_type is an enum that uses ToLua's general push and check
/// calls instead.
/// </summary>
public class onlineproto_grid_data_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// A field added to grid_data_t stays invisible to Lua until it gets a RegVar line here,
		// between BeginClass and EndClass, that names its get_ and set_ callbacks.
		L.BeginClass(typeof(onlineproto.grid_data_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_grid_data_t);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("location_type", get_location_type, set_location_type);
		L.RegVar("store_id", get_store_id, set_store_id);
		L.RegVar("index", get_index, set_index);
		L.RegVar("item_id", get_item_id, set_item_id);
		L.RegVar("item_count", get_item_count, set_item_count);
		L.RegVar("obtain_time", get_obtain_time, set_obtain_time);
		L.RegVar("begin_use_time", get_begin_use_time, set_begin_use_time);
		L.RegVar("consume", get_consume, set_consume);
		L.RegVar("bind_pet", get_bind_pet, set_bind_pet);
		L.RegVar("level", get_level, set_level);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createonlineproto_grid_data_t(System.IntPtr L)
	{
		try
		{
			// Only an empty argument list is accepted: New() builds a default grid_data_t and
			// returns 1, and any argument, as in New(0), raises the constructor error instead.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.grid_data_t obj = new onlineproto.grid_data_t();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.grid_data_t.New");
			}
		}
		catch (System.Exception e)
		{
			// The catch turns any .NET exception thrown while constructing or pushing into a Lua
			// error through toluaL_exception.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_location_type(System.IntPtr L)
	{
		// Keeping o outside the try lets the catch report what slot 1 held, or null if the read
		// threw before assigning it.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws InvalidCastException,
			// and the catch below reports it.
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			onlineproto.enum_item_location_type ret = obj.location_type;
			// Because location_type is an enum, it goes through the general ToLua.Push overload
			// rather than the lua_pushnumber call that the uint getters use.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index location_type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_store_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.store_id;
			// A uint converts to a double with no loss, so the full range 0 to 4294967295 comes
			// back to Lua exactly.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index store_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_index(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.index;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The message is built from the field name, so for this field it reads "attempt to
			// index index".
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_item_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.item_id;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index item_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_item_count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.item_count;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index item_count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_obtain_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			// The raw uint is pushed as-is; this getter does no time conversion.
			uint ret = obj.obtain_time;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index obtain_time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_begin_use_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.begin_use_time;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index begin_use_time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_consume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.consume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index consume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_bind_pet(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.bind_pet;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bind_pet on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint ret = obj.level;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_location_type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			// CheckObject is given the enum type to check slot 2 against, and its object result is
			// then unboxed to enum_item_location_type before it is assigned.
			onlineproto.enum_item_location_type arg0 = (onlineproto.enum_item_location_type)LuaInterface.ToLua.CheckObject(L, 2, typeof(onlineproto.enum_item_location_type));
			obj.location_type = arg0;
			// Setters leave nothing on the Lua stack, so they report 0 results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index location_type on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_store_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			// luaL_checknumber raises a Lua error for a non-number in slot 2; for an in-range
			// value the cast to uint truncates, so 12.5 becomes 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.store_id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index store_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_index(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.index = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index index on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_item_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Only the field on this object changes; no other grid_data_t field is touched.
			obj.item_id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index item_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_item_count(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.item_count = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index item_count on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_obtain_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.obtain_time = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index obtain_time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_begin_use_time(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.begin_use_time = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index begin_use_time on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_consume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.consume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index consume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_bind_pet(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.bind_pet = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index bind_pet on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_level(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.grid_data_t obj = (onlineproto.grid_data_t)o;
			// This setter follows the same check, cast and assign steps as the other uint setters,
			// so a non-number in slot 2 fails the same way.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.level = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index level on a nil value");
		}
	}
}
