/*
 * Lets Lua create a Models.Character.CharacterData and read or write each of its nine registered
 * fields through tolua. Register binds a zero-argument New, string conversion and a getter and
 * setter callback for every field. Getters take the receiver from stack slot 1 and push one value
 * whose Lua form follows the C# type: numbers for uint, integers for int, tolua's uint64 value for
 * ulong, strings for string, and a wrapped object for petData. Setters read the new value from
 * slot 2, check it against the field type, assign it and return no results.
 */
using System;
using LuaInterface;

public class Models_Character_CharacterDataWrap
{
	public static void Register(LuaState L)
	{
		// Members can only be registered between BeginClass here and the EndClass call that closes
		// the table.
		L.BeginClass(typeof(Models.Character.CharacterData), typeof(System.Object), null);
		L.RegFunction("New", _CreateModels_Character_CharacterData);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("charid", get_charid, set_charid);
		L.RegVar("session", get_session, set_session);
		L.RegVar("name", get_name, set_name);
		L.RegVar("nonoFollow", get_nonoFollow, set_nonoFollow);
		L.RegVar("petData", get_petData, set_petData);
		L.RegVar("hp", get_hp, set_hp);
		L.RegVar("maxHp", get_maxHp, set_maxHp);
		L.RegVar("token", get_token, set_token);
		L.RegVar("channelUserID", get_channelUserID, set_channelUserID);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateModels_Character_CharacterData(IntPtr L)
	{
		try
        {
			// Construction accepts an empty call only, so CharacterData.New(1) raises the ctor
			// error.
			int argc = LuaDLL.lua_gettop(L);

			if (argc == 0)
			{
				Models.Character.CharacterData obj = new Models.Character.CharacterData();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Models.Character.CharacterData.New");
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_charid(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject does no type check. A wrong type fails at the cast and a nil receiver fails
			// at the field read, and both are routed to the catch with the nil-index message.
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			uint ret = obj.charid;
			// The uint charid widens to double with no loss, since every uint is below 2^53.
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index charid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_session(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			string ret = obj.session;
			// The session string goes back through lua_pushstring as one result.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index session on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nonoFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// nonoFollow is a uint and is pushed as a plain Lua number.
			uint ret = obj.nonoFollow;
			LuaDLL.lua_pushnumber(L, (double)ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nonoFollow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_petData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			onlineproto.pet_data_t ret = obj.petData;
			// petData is not a primitive, so it is pushed as a wrapped object with PushObject
			// instead of one of the number or string pushes.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			int ret = obj.hp;
			// hp is an int and is pushed with lua_pushinteger rather than as a double; maxHp below
			// follows the same path.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_maxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			int ret = obj.maxHp;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			ulong ret = obj.token;
			// ulong needs tolua_pushuint64 because a double holds integers exactly only up to
			// 2^53. A token of 2^53 + 1 would otherwise round to 2^53.
			LuaDLL.tolua_pushuint64(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_channelUserID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			string ret = obj.channelUserID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index channelUserID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_charid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// The double from luaL_checknumber is cast to uint, so an in-range 42.9 is stored as
			// 42.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.charid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index charid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_session(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// The string is read and checked from slot 2 before the assignment, so a failing check
			// raises before session is touched.
			string arg0 = ToLua.CheckString(L, 2);
			obj.session = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index session on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nonoFollow(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nonoFollow = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nonoFollow on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_petData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// CheckObject verifies that slot 2 holds a pet_data_t. A failed check throws before
			// the assignment line, so a mismatched value does not reach petData.
			onlineproto.pet_data_t arg0 = (onlineproto.pet_data_t)ToLua.CheckObject<onlineproto.pet_data_t>(L, 2);
			obj.petData = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_hp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// The int cast truncates toward zero for in-range values, so -2.5 is stored as -2 and
			// 99.9 as 99.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.hp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index hp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_maxHp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.maxHp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxHp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_token(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// tolua_checkuint64 reads the full 64-bit value, avoiding the rounding a
			// luaL_checknumber path would give above 2^53.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.token = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index token on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_channelUserID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Models.Character.CharacterData obj = (Models.Character.CharacterData)o;
			// channelUserID is checked the same way as session and name before it is stored.
			string arg0 = ToLua.CheckString(L, 2);
			obj.channelUserID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index channelUserID on a nil value");
		}
	}
}
