/*
 * Exposes onlineproto.battle_report_t to Lua. Register declares the class on a LuaState and binds
 * a zero-argument New constructor, a __tostring metamethod and a getter and setter for each field.
 * Each accessor is a Lua C callback that reads the target object from stack slot 1, and each
 * setter also reads the new value from slot 2. Getters leave one result on the stack and setters
 * leave none. Exceptions inside any callback are passed to toluaL_exception, which reports them to
 * Lua as errors. award_elems has a getter only.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class onlineproto_battle_report_tWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass and EndClass bracket the registrations so that each name is attached to the
		// battle_report_t class, with System.Object given as its base type.
		L.BeginClass(typeof(onlineproto.battle_report_t), typeof(System.Object));
		L.RegFunction("New", _Createonlineproto_battle_report_t);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("battle_mode", get_battle_mode, set_battle_mode);
		L.RegVar("subtype", get_subtype, set_subtype);
		L.RegVar("other_userid", get_other_userid, set_other_userid);
		L.RegVar("other_nick", get_other_nick, set_other_nick);
		L.RegVar("i_win", get_i_win, set_i_win);
		L.RegVar("add_score", get_add_score, set_add_score);
		L.RegVar("insert_time", get_insert_time, set_insert_time);
		L.RegVar("display_key", get_display_key, set_display_key);
		// Passing null as the setter leaves award_elems read-only from Lua, so a script can read
		// the list but cannot assign a new list to the field.
		L.RegVar("award_elems", get_award_elems, null);
		L.EndClass();
	}

	/// <summary>
	/// Backs New. lua_gettop counts the arguments, and only the zero-argument form builds an
	/// object, so New(1) or any other call with arguments raises the invalid-arguments error.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_battle_report_t(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.battle_report_t obj = new onlineproto.battle_report_t();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was left on the stack.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.battle_report_t.New");
			}
		}
		catch(Exception e)
		{
			// An exception thrown while constructing is reported to Lua as an error instead of
			// escaping the callback.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Each getter follows this pattern: read the object from slot 1, push the field value and
	/// return 1 as the result count.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_battle_mode(IntPtr L)
	{
		// o is declared outside the try so the catch can pass whatever was read from slot 1,
		// including null, to toluaL_exception together with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, o is null and the cast succeeds, so the failure shows up as a
			// NullReferenceException on the field read. A value of another type fails here with an
			// InvalidCastException.
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint ret = obj.battle_mode;
			// A Lua number is a double, which holds every uint exactly, so values up to 4294967295
			// reach Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battle_mode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_subtype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint ret = obj.subtype;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subtype on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_other_userid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint ret = obj.other_userid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index other_userid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_other_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			string ret = obj.other_nick;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index other_nick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_i_win(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			bool ret = obj.i_win;
			// The flag reaches Lua as a real boolean, not as 0 or 1.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index i_win on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_add_score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			int ret = obj.add_score;
			// add_score is the only signed field here and goes through lua_pushinteger, so a score
			// of -5 reaches Lua as -5.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index add_score on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_insert_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint ret = obj.insert_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index insert_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_display_key(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			string ret = obj.display_key;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index display_key on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_award_elems(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			System.Collections.Generic.List<onlineproto.prize_elem_t> ret = obj.award_elems;
			// The list is pushed with ToLua.PushSealed as a single result, just like the scalar
			// getters.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index award_elems on a nil value");
		}
	}

	/// <summary>
	/// Each setter follows this pattern: read the object from slot 1 and the new value from slot 2,
	/// assign the value and return 0 because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_battle_mode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to uint
			// drops any fraction, so 7.9 is stored as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.battle_mode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index battle_mode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_subtype(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.subtype = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subtype on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_other_userid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.other_userid = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index other_userid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_other_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			// CheckString validates slot 2 as a string before it is stored in other_nick.
			string arg0 = ToLua.CheckString(L, 2);
			obj.other_nick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index other_nick on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_i_win(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			// luaL_checkboolean requires a Lua boolean in slot 2.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.i_win = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index i_win on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_add_score(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			// The value is cast to a signed int, and the cast truncates toward zero, so -3.5 is
			// stored as -3.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.add_score = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index add_score on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_insert_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.insert_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index insert_time on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_display_key(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.battle_report_t obj = (onlineproto.battle_report_t)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.display_key = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index display_key on a nil value");
		}
	}
}
