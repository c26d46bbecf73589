/*
 * Binds onlineproto.cs_inform_follow_nono_change to Lua with only a zero-argument New constructor
 * and __tostring. No fields are registered, so Lua scripts can create and print the object but
 * cannot read or set anything on it.
 */
using System;
using LuaInterface;

public class onlineproto_cs_inform_follow_nono_changeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(onlineproto.cs_inform_follow_nono_change), typeof(System.Object));
		L.RegFunction("New", _Createonlineproto_cs_inform_follow_nono_change);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int _Createonlineproto_cs_inform_follow_nono_change(IntPtr L)
	{
		try
		{
			// Any argument count other than zero raises the invalid-arguments error instead of
			// constructing an object.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				onlineproto.cs_inform_follow_nono_change obj = new onlineproto.cs_inform_follow_nono_change();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.cs_inform_follow_nono_change.New");
			}
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
