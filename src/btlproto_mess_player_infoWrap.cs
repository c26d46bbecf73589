/// <summary>
/// Exposes btlproto.mess_player_info to Lua. It binds a zero-argument New, string conversion, a
/// read-write userid and two list fields, oldPets and newPets, whose items are mess_pet_info. The
/// lists have getters only, so Lua can read them but cannot assign a new list to either field. Each
/// callback takes the instance from stack slot 1 and converts C# exceptions into Lua errors.
/// </summary>
public class btlproto_mess_player_infoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(btlproto.mess_player_info), typeof(object), null);
		L.RegFunction("New", _Createbtlproto_mess_player_info);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("userid", get_userid, set_userid);
		// Passing null as the setter leaves oldPets and newPets without a write path from Lua.
		L.RegVar("oldPets", get_oldPets, null);
		L.RegVar("newPets", get_newPets, null);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createbtlproto_mess_player_info(System.IntPtr L)
	{
		try
		{
			// Only a call with zero arguments is accepted; one or more arguments fall through to
			// luaL_throw with the constructor message.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				btlproto.mess_player_info obj = new btlproto.mess_player_info();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: btlproto.mess_player_info.New");
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_userid(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.mess_player_info o = (btlproto.mess_player_info)obj;
			uint ret = o.userid;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index userid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_oldPets(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.mess_player_info o = (btlproto.mess_player_info)obj;
			System.Collections.Generic.List<btlproto.mess_pet_info> ret = o.oldPets;
			// oldPets and newPets share the element type mess_pet_info, whose own wrapper exposes
			// petid.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index oldPets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_newPets(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.mess_player_info o = (btlproto.mess_player_info)obj;
			System.Collections.Generic.List<btlproto.mess_pet_info> ret = o.newPets;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The field name in the message lets a Lua error distinguish newPets from oldPets.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index newPets on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_userid(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.mess_player_info o = (btlproto.mess_player_info)obj;
			// userid arrives as a Lua double and is truncated to uint before being stored, so
			// 1001.75 stores 1001.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.userid = arg0;
			// No values are returned to Lua after the assignment.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index userid on a nil value");
		}
	}
}
