/// <summary>
/// Exposes friend_run_machine_info_t to Lua scripts through the ToLua binding. Register installs a
/// zero-argument New constructor, a __tostring hook and three read/write fields, each backed by a
/// getter and a setter callback. Each field callback takes the raw Lua state, reads the target
/// object from stack slot 1, and then either pushes one value back or stores slot 2 into the
/// object. Any .NET exception inside a callback is caught and passed to toluaL_exception.
/// </summary>
public class onlineproto_friend_run_machine_info_tWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass opens the class table, and the New, __tostring and field registrations below
		// attach to it until EndClass closes it, so any new entry must sit between these two
		// calls.
		L.BeginClass(typeof(onlineproto.friend_run_machine_info_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_friend_run_machine_info_t);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("friend_id", get_friend_id, set_friend_id);
		L.RegVar("friend_name", get_friend_name, set_friend_name);
		L.RegVar("left_pos_num", get_left_pos_num, set_left_pos_num);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a C function; the int
	/// it returns is the number of values it left on the Lua stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _Createonlineproto_friend_run_machine_info_t(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, and only a call with none
			// builds an object: New() returns one object, while New(1) takes the luaL_throw
			// branch.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.friend_run_machine_info_t obj = new onlineproto.friend_run_machine_info_t();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.friend_run_machine_info_t.New");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_friend_id(System.IntPtr L)
	{
		// o is declared outside the try so the catch can pass toluaL_exception whatever was read
		// from slot 1, which is still null if that read failed.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.friend_run_machine_info_t obj = (onlineproto.friend_run_machine_info_t)o;
			uint ret = obj.friend_id;
			// A uint always fits exactly in a Lua number (a double), so even 4294967295 reaches
			// Lua unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_friend_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.friend_run_machine_info_t obj = (onlineproto.friend_run_machine_info_t)o;
			string ret = obj.friend_name;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_left_pos_num(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.friend_run_machine_info_t obj = (onlineproto.friend_run_machine_info_t)o;
			uint ret = obj.left_pos_num;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index left_pos_num on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_friend_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.friend_run_machine_info_t obj = (onlineproto.friend_run_machine_info_t)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; for an in-range
			// value the uint cast drops the fraction, so assigning 7.9 stores 7.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.friend_id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_friend_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.friend_run_machine_info_t obj = (onlineproto.friend_run_machine_info_t)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.friend_name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index friend_name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_left_pos_num(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			onlineproto.friend_run_machine_info_t obj = (onlineproto.friend_run_machine_info_t)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.left_pos_num = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index left_pos_num on a nil value");
		}
	}
}
