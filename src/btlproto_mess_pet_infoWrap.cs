/// <summary>
/// Exposes btlproto.mess_pet_info to Lua with a zero-argument New, string conversion and a
/// read-write petid field; Register must run before Lua scripts can use the type, and each callback
/// reads the instance from stack slot 1.
/// </summary>
public class btlproto_mess_pet_infoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(btlproto.mess_pet_info), typeof(object), null);
		L.RegFunction("New", _Createbtlproto_mess_pet_info);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("petid", get_petid, set_petid);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createbtlproto_mess_pet_info(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				btlproto.mess_pet_info obj = new btlproto.mess_pet_info();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// Any call with arguments, such as New(5), reaches this throw instead of building an
			// object.
			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: btlproto.mess_pet_info.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_petid(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.mess_pet_info o = (btlproto.mess_pet_info)obj;
			uint ret = o.petid;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index petid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_petid(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.mess_pet_info o = (btlproto.mess_pet_info)obj;
			// The double from luaL_checknumber is truncated into a uint, so setting petid to 12.6
			// stores 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.petid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Errors from a nil or wrongly typed instance are reported with a message naming
			// petid.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index petid on a nil value");
		}
	}
}
