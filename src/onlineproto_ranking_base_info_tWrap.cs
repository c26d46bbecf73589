/*
 * Exposes onlineproto.ranking_base_info_t to Lua through ToLua. Register declares the class and
 * binds a zero-argument New, a __tostring, and one getter/setter pair per field. A Lua read or
 * write of a field is then routed to the matching static callback. Each callback takes the target
 * object from Lua stack slot 1, and each setter also takes the new value from slot 2. Each
 * callback returns how many results it left on the stack. Register must run on a LuaState before
 * Lua code can use the class.
 */
using System;
using LuaInterface;

public class onlineproto_ranking_base_info_tWrap {
	public onlineproto_ranking_base_info_tWrap () {}
	
	public static void Register(LuaState L) {
		// Registers the type with object as its base. Every RegFunction and RegVar up to EndClass
		// attaches to this class, so new members must stay between these two calls.
		L.BeginClass(typeof(onlineproto.ranking_base_info_t), typeof(object), null);
		L.RegFunction("New", _Createonlineproto_ranking_base_info_t);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("userid", get_userid, set_userid);
		L.RegVar("nick", get_nick, set_nick);
		L.RegVar("score", get_score, set_score);
		L.RegVar("sex", get_sex, set_sex);
		// The null setter makes equip_list read-only from Lua: no callback in this wrapper handles
		// an assignment to it.
		L.RegVar("equip_list", get_equip_list, null);
		L.RegVar("head", get_head, set_head);
		L.EndClass();
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int _Createonlineproto_ranking_base_info_t(IntPtr L) {
		try {
			int count = LuaDLL.lua_gettop(L);
			
			if (count == 0) {
				onlineproto.ranking_base_info_t obj = new onlineproto.ranking_base_info_t();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else {
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: onlineproto.ranking_base_info_t.New");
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
			// Slot 1 holds the object being indexed. A value of the wrong type fails the cast, and
			// a null one fails at the field read. The catch turns either failure into a Lua error,
			// passing o and the nil-value message along.
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			UInt32 ret = obj.userid;
			// The UInt32 is pushed as a Lua number (a double), which holds every value up to
			// 4294967295 exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_nick(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			System.String ret = obj.nick;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_score(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			UInt32 ret = obj.score;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index score on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sex(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			System.Boolean ret = obj.sex;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_equip_list(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			System.Collections.Generic.List<UInt32> ret = obj.equip_list;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index equip_list on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_head(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			onlineproto.head_data_t ret = obj.head;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_userid(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The cast then drops
			// any fraction, so setting userid to 7.9 stores 7.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.userid = arg0;
			// Setters return 0 because they leave no results on the stack.
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index userid on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_nick(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.nick = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index nick on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_score(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.score = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index score on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sex(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			// luaL_checkboolean requires slot 2 to be a boolean, and the field is only assigned
			// after that check succeeds.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.sex = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sex on a nil value");
		}
	}
	
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_head(IntPtr L) {
		object o = null;
		
		try {
			o = ToLua.ToObject(L, 1);
			onlineproto.ranking_base_info_t obj = (onlineproto.ranking_base_info_t)o;
			// CheckObject validates that slot 2 holds a head_data_t before the assignment, so a
			// wrong type raises an error and leaves obj.head unchanged.
			onlineproto.head_data_t arg0 = (onlineproto.head_data_t)ToLua.CheckObject<onlineproto.head_data_t>(L, 2);
			obj.head = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index head on a nil value");
		}
	}
}
