/// <summary>
/// Exposes btlproto.battle_client_player_info to Lua. Register declares the class to the LuaState,
/// then binds a zero-argument constructor, string conversion and one getter/setter pair per field
/// before closing the class. Every callback follows the same shape: it takes the instance from
/// stack slot 1, casts it, reads or writes one field, and returns the count of values left for Lua.
/// The two list fields get getters only, so Lua can read them but never reassign them. Any
/// exception inside a callback is turned into a Lua error instead of escaping into native code.
/// </summary>
public class btlproto_battle_client_player_infoWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass and EndClass bracket the registrations, and every RegFunction and RegVar call
		// must come between them to land on this class's table, here declared with object as its
		// base type.
		L.BeginClass(typeof(btlproto.battle_client_player_info), typeof(object), null);
		L.RegFunction("New", _Createbtlproto_battle_client_player_info);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("teamFlag", get_teamFlag, set_teamFlag);
		L.RegVar("uid", get_uid, set_uid);
		// A null setter makes petInfos read-only from Lua, because no C# handler exists for an
		// assignment; the same holds for affects below.
		L.RegVar("petInfos", get_petInfos, null);
		L.RegVar("nextRoundOP", get_nextRoundOP, set_nextRoundOP);
		L.RegVar("crtPetIndex", get_crtPetIndex, set_crtPetIndex);
		L.RegVar("affects", get_affects, null);
		L.RegVar("nick", get_nick, set_nick);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks each static callback as a LuaCSFunction that the native Lua side can
	/// invoke through a function pointer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int _Createbtlproto_battle_client_player_info(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed; only a call with none, such as
			// New(), builds an object, and any other count falls through to the error below.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				btlproto.battle_client_player_info obj = new btlproto.battle_client_player_info();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: btlproto.battle_client_player_info.New");
		}
		catch (System.Exception e)
		{
			// Exceptions from construction are reported to Lua through toluaL_exception rather
			// than left to unwind past the native boundary.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_teamFlag(System.IntPtr L)
	{
		// obj is declared outside the try so the catch can hand whatever was fetched, null
		// included, to toluaL_exception along with the field-specific nil message.
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// A value of another type makes this cast throw, and a null obj makes the field read
			// throw; both paths end in the catch.
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			uint ret = o.teamFlag;
			// The uint is pushed as a Lua number, and every uint value is exactly representable in
			// a double, so 4294967295 comes back unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index teamFlag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_uid(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			uint ret = o.uid;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index uid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_petInfos(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			System.Collections.Generic.List<btlproto.battle_client_pet_info> ret = o.petInfos;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index petInfos on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nextRoundOP(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			uint ret = o.nextRoundOP;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nextRoundOP on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_crtPetIndex(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			int ret = o.crtPetIndex;
			// crtPetIndex is the only int field here, so it uses lua_pushinteger where the uint
			// fields use lua_pushnumber.
			LuaInterface.LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index crtPetIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_affects(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			System.Collections.Generic.List<btlproto.simple_battle_affect_info> ret = o.affects;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index affects on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_nick(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			System.String ret = o.nick;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nick on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_teamFlag(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			// luaL_checknumber reads argument 2 as a double, and the cast drops any fraction
			// toward zero, so setting teamFlag to 3.9 stores 3.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.teamFlag = arg0;
			// Setters return 0 because an assignment leaves no result on the Lua stack.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index teamFlag on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_uid(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.uid = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index uid on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nextRoundOP(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.nextRoundOP = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nextRoundOP on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_crtPetIndex(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			// The truncation matches the uint setters but goes into a signed int, so -2.5 becomes
			// -2.
			int arg0 = (int)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.crtPetIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index crtPetIndex on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_nick(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			btlproto.battle_client_player_info o = (btlproto.battle_client_player_info)obj;
			// CheckString requires argument 2 to be usable as a string before nick is replaced.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.nick = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// The nil message names nick, so the Lua error points at the field being written.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index nick on a nil value");
		}
	}
}
