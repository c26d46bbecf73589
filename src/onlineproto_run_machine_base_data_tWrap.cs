/*
 * Makes onlineproto.run_machine_base_data_t usable from Lua. Register adds a class with a
 * no-argument New, a __tostring, and a readable and writable Lua field for each of its five UInt32
 * members. A Lua read calls a get_ callback, which takes the object from stack slot 1 and pushes
 * the field as a number. A Lua write calls a set_ callback, which also reads the value from slot
 * 2, converts it and stores it. Errors in any callback are raised back into Lua rather than
 * escaping into native code.
 */
using System;
using LuaInterface;

public class onlineproto_run_machine_base_data_tWrap {
	public onlineproto_run_machine_base_data_tWrap () {}
	
	public static void Register(LuaState L) {
		// Everything registered until EndClass belongs to this class. A new field must be added
		// between these two calls and paired with get_ and set_ callbacks below.
		L.BeginClass(typeof(onlineproto.run_machine_base_data_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_run_machine_base_data_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("device_uid", get_device_uid, set_device_uid);
		L.RegVar("device_level", get_device_level, set_device_level);
		L.RegVar("card", get_card, set_card);
		L.RegVar("use_card_time", get_use_card_time, set_use_card_time);
		L.EndClass();
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _Createonlineproto_run_machine_base_data_t(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0) {
				onlineproto.run_machine_base_data_t obj = new onlineproto.run_machine_base_data_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.run_machine_base_data_t.New");
			}
		}
		catch (Exception e) {
			return LuaDLL.toluaL_exception(L, e);
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_userid(IntPtr L) {
		object o = null;
		
		try {
			// The object comes from slot 1. A wrong type fails the cast, and a null one fails at
			// the field read. The catch turns both into Lua errors, with o and the nil message
			// passed along.
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 ret = obj.userid;
			// Getters return 1 for their single pushed value. A double holds every UInt32 exactly,
			// so no precision is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_device_uid(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 ret = obj.device_uid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_uid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_device_level(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 ret = obj.device_level;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_level on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_card(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 ret = obj.card;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index card on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_use_card_time(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 ret = obj.use_card_time;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index use_card_time on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_userid(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			// Slot 2 must be a number or luaL_checknumber raises a Lua error. The cast to UInt32
			// drops the fraction, so 12.6 stores 12.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.userid = arg0;
			// Nothing is pushed, hence 0 results.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_device_uid(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.device_uid = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_uid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_device_level(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.device_level = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index device_level on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_card(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.card = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index card on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_use_card_time(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.run_machine_base_data_t obj = (onlineproto.run_machine_base_data_t)o;
			// use_card_time is stored the same way as the other fields, as a truncated UInt32 with
			// no further check.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.use_card_time = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index use_card_time on a nil value");
		}
	}
}
