/*
 * Exposes onlineproto.mail_data_t to Lua scripts through the ToLua binding layer. Register must
 * run against a LuaState before scripts can use the type. It opens a class table with
 * System.Object as base, adds a zero-argument New constructor and a __tostring handler, and pairs
 * each of ten fields with a getter and a setter callback. Every callback reads its target object
 * from Lua stack slot 1, and setters also read the new value from slot 2. Each callback returns
 * the count of values it pushed, and any exception it catches is handed to
 * LuaDLL.toluaL_exception, whose result is returned instead.
 */
using System;
using LuaInterface;

public class onlineproto_mail_data_tWrap
{
	/// <summary>
	/// The registration calls must stay between BeginClass and EndClass. Each RegVar name is the
	/// key Lua code uses: msg.title is read through get_title, and msg.title = "x" goes through
	/// set_title.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.mail_data_t), typeof(System.Object));
		L.RegFunction("New", new LuaCSFunction(_Createonlineproto_mail_data_t));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// mailid, mail_type, attach_flag, time and mail_index are UInt32 fields. sender, title,
		// content and attachment are strings, and status has its own type, mail_status_t.
		L.RegVar("mailid", new LuaCSFunction(get_mailid), new LuaCSFunction(set_mailid));
		L.RegVar("status", new LuaCSFunction(get_status), new LuaCSFunction(set_status));
		L.RegVar("mail_type", new LuaCSFunction(get_mail_type), new LuaCSFunction(set_mail_type));
		L.RegVar("attach_flag", new LuaCSFunction(get_attach_flag), new LuaCSFunction(set_attach_flag));
		L.RegVar("sender", new LuaCSFunction(get_sender), new LuaCSFunction(set_sender));
		L.RegVar("title", new LuaCSFunction(get_title), new LuaCSFunction(set_title));
		L.RegVar("content", new LuaCSFunction(get_content), new LuaCSFunction(set_content));
		L.RegVar("attachment", new LuaCSFunction(get_attachment), new LuaCSFunction(set_attachment));
		L.RegVar("time", new LuaCSFunction(get_time), new LuaCSFunction(set_time));
		L.RegVar("mail_index", new LuaCSFunction(get_mail_index), new LuaCSFunction(set_mail_index));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback that native Lua code calls
	/// directly. The int it returns is the number of results left on the Lua stack for the caller.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _Createonlineproto_mail_data_t(IntPtr L)
	{
		try {
			// lua_gettop gives the number of arguments passed. New accepts none, so
			// mail_data_t.New() pushes a fresh object, while mail_data_t.New(1) reaches the
			// luaL_throw branch.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.mail_data_t obj = new onlineproto.mail_data_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.mail_data_t.New");
			}
		}
		catch(Exception e)
		{
			// An exception from the constructor or the push is passed to toluaL_exception without
			// a target object, because no receiver exists yet.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mailid(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it on together with the nil-index
		// message. It is still null if ToObject threw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If ToObject yields null for a nil receiver, the cast succeeds and reading obj.mailid
			// throws NullReferenceException. That exception lands in the catch, where o is still
			// null.
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 ret = obj.mailid;
			// The UInt32 goes out as a Lua number, a double, which holds every value from 0 to
			// 4294967295 exactly. The other UInt32 getters below push the same way.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mailid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_status(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			// status is pushed with the generic ToLua.Push overload rather than lua_pushnumber,
			// since its type is mail_status_t rather than a plain UInt32.
			onlineproto.mail_status_t ret = obj.status;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index status on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mail_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 ret = obj.mail_type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mail_type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attach_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 ret = obj.attach_flag;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attach_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_sender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string ret = obj.sender;
			// Strings go out through lua_pushstring. get_title, get_content and get_attachment
			// repeat this shape for their own fields.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sender on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_title(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string ret = obj.title;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index title on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string ret = obj.content;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string ret = obj.attachment;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attachment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 ret = obj.time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mail_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 ret = obj.mail_index;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mail_index on a nil value");
		}
	}

	/// <summary>
	/// Setters follow the getter layout: receiver from slot 1, new value from slot 2, and the same
	/// field-named message on failure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mailid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. A fractional number
			// is truncated by the cast, so assigning 12.9 stores 12.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.mailid = arg0;
			// Returns 0 because an assignment leaves no results for Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mailid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_status(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			// Unlike the numeric setters, the value is fetched with ToLua.CheckObject, which is
			// given mail_status_t's type for slot 2, and the result is then cast to that type.
			onlineproto.mail_status_t arg0 = (onlineproto.mail_status_t)ToLua.CheckObject(L, 2, typeof(onlineproto.mail_status_t));
			obj.status = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index status on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mail_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.mail_type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mail_type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attach_flag(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.attach_flag = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attach_flag on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_sender(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			// ToLua.CheckString reads slot 2 as the new sender. set_title, set_content and
			// set_attachment below differ only in the field they assign.
			string arg0 = ToLua.CheckString(L, 2);
			obj.sender = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sender on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_title(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.title = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index title on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_content(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.content = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index content on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attachment(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.attachment = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attachment on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_time(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			// time uses the same double-to-UInt32 truncation as mailid, so 100.5 stores 100.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.time = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index time on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mail_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.mail_data_t obj = (onlineproto.mail_data_t)o;
			// mail_index is the last UInt32 field and converts the same way as mailid and time.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.mail_index = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every callback here, the catch passes o and a message naming the field to
			// toluaL_exception, and the callback returns that call's result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mail_index on a nil value");
		}
	}
}
