/*
 * Exposes onlineproto.cs_set_follow_nono_status to Lua through the ToLua binding layer. Register
 * declares the Lua class with a zero-argument New constructor, a __tostring hook and two
 * read/write fields. Each field is backed by its own static getter and setter callback. Every
 * callback reads its target object from stack slot 1, and setters also read the new value from
 * slot 2. Each callback returns how many results it pushed, and exceptions inside it are caught
 * and turned into Lua errors.
 */
using System;
using LuaInterface;



public class onlineproto_cs_set_follow_nono_statusWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Registrations made between BeginClass and EndClass attach to this class, with
		// System.Object given as its base type.
		L.BeginClass(typeof(onlineproto.cs_set_follow_nono_status), typeof(System.Object), null);
		L.RegFunction("New", (LuaCSFunction)_Createonlineproto_cs_set_follow_nono_status);
		L.RegFunction("__tostring", (LuaCSFunction)LuaInterface.ToLua.op_ToString);
		L.RegVar("nono_item_index", (LuaCSFunction)get_nono_item_index, (LuaCSFunction)set_nono_item_index);
		L.RegVar("op_type", (LuaCSFunction)get_op_type, (LuaCSFunction)set_op_type);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_cs_set_follow_nono_status(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an object; New(5), or any other argument count,
			// falls through to the Lua error below.
			if (count == 0)
			{
				onlineproto.cs_set_follow_nono_status obj = new onlineproto.cs_set_follow_nono_status();
				ToLua.PushObject(L, obj);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.cs_set_follow_nono_status.New");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_nono_item_index(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever slot 1 yielded, possibly null,
		// to the error handler along with the nil-index message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_set_follow_nono_status obj = (onlineproto.cs_set_follow_nono_status)o;
			System.UInt32 ret = obj.nono_item_index;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nono_item_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_op_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_set_follow_nono_status obj = (onlineproto.cs_set_follow_nono_status)o;
			System.Enum ret = obj.op_type;
			// The enum field is boxed as System.Enum and pushed through ToLua.Push's Enum overload
			// rather than through lua_pushnumber.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index op_type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_nono_item_index(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_set_follow_nono_status obj = (onlineproto.cs_set_follow_nono_status)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the cast to uint
			// then truncates toward zero, so 7.9 stores 7.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nono_item_index = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nono_item_index on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_op_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			onlineproto.cs_set_follow_nono_status obj = (onlineproto.cs_set_follow_nono_status)o;
			// CheckObject checks slot 2 against the set_follow_nono_status_t type before the cast
			// assigns it to op_type.
			onlineproto.set_follow_nono_status_t arg0 = (onlineproto.set_follow_nono_status_t)ToLua.CheckObject(L, 2, typeof(onlineproto.set_follow_nono_status_t));
			obj.op_type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index op_type on a nil value");
		}
	}
}
