/// <summary>
/// Exposes onlineproto.pet_skill_t to Lua. Register adds a New constructor, a __tostring handler
/// and read-write id and crt_pp properties, and routes each one to a static callback below. Every
/// callback receives the Lua state pointer, takes the target object from stack slot 1, and returns
/// how many values it pushed back: 1 for getters and New, 0 for setters. Exceptions raised inside a
/// callback are caught and handed to toluaL_exception instead of escaping across the native
/// boundary.
/// </summary>
public class onlineproto_pet_skill_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Everything registered until EndClass belongs to this type's Lua binding, so the
		// RegFunction and RegVar calls must stay between these two calls.
		L.BeginClass(typeof(onlineproto.pet_skill_t), typeof(System.Object));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_Createonlineproto_pet_skill_t));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("id", new LuaInterface.LuaCSFunction(get_id), new LuaInterface.LuaCSFunction(set_id));
		L.RegVar("crt_pp", new LuaInterface.LuaCSFunction(get_crt_pp), new LuaInterface.LuaCSFunction(set_crt_pp));
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createonlineproto_pet_skill_t(System.IntPtr L)
	{
		try
		{
			// Only a call with no arguments builds an object; New(5) sees a count of 1 and takes
			// the luaL_throw branch instead.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.pet_skill_t obj = new onlineproto.pet_skill_t();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.pet_skill_t.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.pet_skill_t obj = (onlineproto.pet_skill_t)o;
			System.UInt32 ret = obj.id;
			// The uint widens to a Lua double exactly, because every value up to 4294967295 fits
			// within a double's 53-bit mantissa.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_crt_pp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.pet_skill_t obj = (onlineproto.pet_skill_t)o;
			System.UInt32 ret = obj.crt_pp;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index crt_pp on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.pet_skill_t obj = (onlineproto.pet_skill_t)o;
			// A fractional Lua number is truncated by the cast, so assigning 3.7 stores 3.
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_crt_pp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.pet_skill_t obj = (onlineproto.pet_skill_t)o;
			System.UInt32 arg0 = (System.UInt32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.crt_pp = arg0;
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index crt_pp on a nil value");
		}
	}
}
