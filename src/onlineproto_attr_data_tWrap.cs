/// <summary>
/// Exposes onlineproto.attr_data_t to Lua as an object with a zero-argument New, string conversion
/// and two uint fields, attr_id and attr_value, both readable and writable. Getters push each field
/// as a Lua number and setters truncate the incoming Lua number to uint, so values travel through
/// double in both directions. Each callback expects the instance in stack slot 1 and turns any C#
/// exception into a Lua error.
/// </summary>
public class onlineproto_attr_data_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// This binds a type from the onlineproto namespace rather than btlproto, but the
		// registration order is the same: begin, New, __tostring, fields, end.
		L.BeginClass(typeof(onlineproto.attr_data_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_attr_data_t);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("attr_id", get_attr_id, set_attr_id);
		L.RegVar("attr_value", get_attr_value, set_attr_value);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createonlineproto_attr_data_t(System.IntPtr L)
	{
		try
		{
			// A call like onlineproto.attr_data_t.New() has an empty stack and creates the object;
			// any argument makes the constructor fail.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.attr_data_t obj = new onlineproto.attr_data_t();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.attr_data_t.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attr_id(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.attr_data_t o = (onlineproto.attr_data_t)obj;
			uint ret = o.attr_id;
			// Pushing the field as a number keeps the full uint range, up to 4294967295, exact in
			// the double that Lua receives.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index attr_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_attr_value(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.attr_data_t o = (onlineproto.attr_data_t)obj;
			uint ret = o.attr_value;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index attr_value on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attr_id(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.attr_data_t o = (onlineproto.attr_data_t)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.attr_id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index attr_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_attr_value(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.attr_data_t o = (onlineproto.attr_data_t)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// Setting attr_value to 8.5 from Lua stores 8, because the cast drops the fraction.
			o.attr_value = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index attr_value on a nil value");
		}
	}
}
