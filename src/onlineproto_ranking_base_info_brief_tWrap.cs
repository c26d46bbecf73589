/*
 * Exposes onlineproto.ranking_base_info_brief_t to Lua as a class with a no-argument constructor,
 * a tostring hook and five read-write properties: userid, nick, score, secondary_score and head.
 * Register binds each property name to a getter and a setter. Each of them reads the target object
 * from Lua stack slot 1, and each setter also reads the new value from slot 2. Getters push one
 * result and return 1, while setters return 0. Any exception thrown while reading the object,
 * casting it or touching the field is caught and returned through toluaL_exception rather than
 * escaping into native code.
 */
using System;
using LuaInterface;

public class onlineproto_ranking_base_info_brief_tWrap
{
	public static void Register(LuaState L)
	{
		// The type is registered with System.Object as its base type, and everything registered up
		// to EndClass belongs to this class table.
		L.BeginClass(typeof(onlineproto.ranking_base_info_brief_t), typeof(System.Object), null);
		L.RegFunction("New", _Createonlineproto_ranking_base_info_brief_t);
		// The __tostring metamethod is routed to ToLua's shared op_ToString, so Lua's tostring
		// works on these objects.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("nick", get_nick, set_nick);
		L.RegVar("score", get_score, set_score);
		L.RegVar("secondary_score", get_secondary_score, set_secondary_score);
		L.RegVar("head", get_head, set_head);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_ranking_base_info_brief_t(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments Lua passed, and New accepts only zero.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.ranking_base_info_brief_t obj = new onlineproto.ranking_base_info_brief_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// Any call to New with one or more arguments is turned into a Lua error instead of
				// building an object.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.ranking_base_info_brief_t.New");
			}
		}
		catch(Exception e)
		{
			// Exceptions from construction or pushing are turned into a Lua error through
			// toluaL_exception.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_userid(IntPtr L)
	{
		// o is declared before the try block so the catch clause can pass whatever was read,
		// possibly null, into toluaL_exception along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds another type, the cast throws InvalidCastException. If it holds nil,
			// obj is null and the field read on the next line throws NullReferenceException. The
			// catch handles both.
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			uint ret = obj.userid;
			// A uint always fits exactly in a Lua number (a double), so no precision is lost on
			// the way out.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			string ret = obj.nick;
			// nick is pushed as a Lua string through lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			uint ret = obj.score;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index score on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_secondary_score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			uint ret = obj.secondary_score;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondary_score on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			onlineproto.head_data_t ret = obj.head;
			// head is a nested object, so it is pushed with PushObject as an object rather than as
			// a number or string.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_userid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number, and the cast to
			// uint drops any fraction, so 12.8 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.userid = arg0;
			// Setters return 0 because they leave no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			// CheckString validates that slot 2 can be read as a string before it is assigned to
			// nick.
			string arg0 = ToLua.CheckString(L, 2);
			obj.nick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			// Same conversion as userid: the value must be numeric and is truncated to a whole
			// uint before being stored.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.score = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index score on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_secondary_score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			// secondary_score uses the same checked numeric read and uint truncation as score.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.secondary_score = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index secondary_score on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_brief_t obj = (onlineproto.ranking_base_info_brief_t)o;
			// CheckObject requires slot 2 to hold a value of type head_data_t before it is stored
			// in head.
			onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
			obj.head = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}
}
