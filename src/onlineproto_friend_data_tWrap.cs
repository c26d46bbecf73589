/*
 * Exposes onlineproto.friend_data_t to Lua scripts through the ToLua binding layer. Register
 * declares the class with a no-argument constructor, a tostring metamethod and eleven read/write
 * properties, each backed by one getter and one setter callback defined below. Every callback
 * takes the target object from Lua stack slot 1. Getters push one value and return 1, while
 * setters read the new value from slot 2 and return 0. Any exception is turned into a Lua error by
 * toluaL_exception, so no managed exception escapes into native Lua code.
 */
using System;
using LuaInterface;

public class onlineproto_friend_data_tWrap
{
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call between BeginClass and EndClass attaches to this
		// class, so new members must be registered before EndClass runs.
		L.BeginClass(typeof(global::onlineproto.friend_data_t), typeof(object), null);
		// Lua code builds instances with New, which is routed to the constructor callback below.
		L.RegFunction("New", _Createonlineproto_friend_data_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each Lua property name is the exact C# member name. Renaming a field on friend_data_t
		// means changing both the name string here and the matching getter and setter.
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("nick", get_nick, set_nick);
		L.RegVar("sex", get_sex, set_sex);
		L.RegVar("head", get_head, set_head);
		L.RegVar("signature", get_signature, set_signature);
		L.RegVar("nono_level", get_nono_level, set_nono_level);
		L.RegVar("is_mutual", get_is_mutual, set_is_mutual);
		L.RegVar("is_online", get_is_online, set_is_online);
		L.RegVar("last_logout_time", get_last_logout_time, set_last_logout_time);
		L.RegVar("to_be_read", get_to_be_read, set_to_be_read);
		L.RegVar("military_title", get_military_title, set_military_title);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua code call this static method under ahead-of-time compilation,
	/// where a managed delegate cannot otherwise be passed to native code. Every callback here
	/// carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createonlineproto_friend_data_t(IntPtr L)
	{
		try
		{
			// The number of values on the stack is the number of arguments passed to New. Only
			// zero is accepted: New() succeeds, while New(5) gives a count of 1 and raises the
			// error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				global::onlineproto.friend_data_t obj = new global::onlineproto.friend_data_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				// luaL_throw raises a Lua error carrying the message, and its return value is
				// handed back to Lua.
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.friend_data_t.New");
			}
		}
		catch(Exception e)
		{
			// Any failure while constructing the object is converted into a Lua error instead of
			// crossing the native boundary.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_userid(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to toluaL_exception. If
		// slot 1 held nil, o stays null, the member access throws, and the nil-value message is
		// used.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds an object of another type, this cast throws and the catch reports
			// the error.
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			uint ret = obj.userid;
			// A uint always fits exactly in a Lua number, so the value reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			string ret = obj.nick;
			// The nick string is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			bool ret = obj.sex;
			// Booleans map directly onto Lua booleans.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// head is a nested head_data_t object, so it is pushed with PushObject instead of a
			// primitive push.
			global::onlineproto.head_data_t ret = obj.head;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_signature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			string ret = obj.signature;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index signature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_nono_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			uint ret = obj.nono_level;
			// Same uint-to-number push as userid.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nono_level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_mutual(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			bool ret = obj.is_mutual;
			// Same boolean mapping as sex.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index is_mutual on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_is_online(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			bool ret = obj.is_online;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index is_online on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_last_logout_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			uint ret = obj.last_logout_time;
			// The uint is pushed unchanged as a Lua number.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index last_logout_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_to_be_read(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			bool ret = obj.to_be_read;
			// Booleans map directly onto Lua booleans.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index to_be_read on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_military_title(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			uint ret = obj.military_title;
			// Same uint-to-number push as userid.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index military_title on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_userid(IntPtr L)
	{
		object o = null;

		try
		{
			// In the setters, slot 1 is the object and slot 2 is the value being assigned.
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast then drops
			// any fraction, so assigning 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.userid = arg0;
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nick(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// CheckString raises an error unless slot 2 converts to a string.
			string arg0 = ToLua.CheckString(L, 2);
			obj.nick = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// luaL_checkboolean raises an error unless slot 2 is a Lua boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.sex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_head(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// CheckObject verifies that slot 2 wraps a head_data_t before it is assigned. A value
			// of the wrong type is rejected here, before the field is touched.
			global::onlineproto.head_data_t arg0 = (global::onlineproto.head_data_t)ToLua.CheckObject<global::onlineproto.head_data_t>(L, 2);
			obj.head = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_signature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same string check as nick applies to signature.
			string arg0 = ToLua.CheckString(L, 2);
			obj.signature = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index signature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_nono_level(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same number check and truncation as userid applies.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nono_level = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nono_level on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_mutual(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same boolean check as sex applies.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.is_mutual = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index is_mutual on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_is_online(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same boolean check applies.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.is_online = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index is_online on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_last_logout_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same number check and truncation applies, so 12.9 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.last_logout_time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index last_logout_time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_to_be_read(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same boolean check applies.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.to_be_read = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index to_be_read on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_military_title(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			global::onlineproto.friend_data_t obj = (global::onlineproto.friend_data_t)o;
			// The same number check and truncation as userid applies.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.military_title = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// The catch reports failures with the same nil-value message as the matching getter.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index military_title on a nil value");
		}
	}
}
