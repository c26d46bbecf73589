/*
 * Exposes DataManager.SceneBossAwardItem to Lua through ToLua. Register declares the class and
 * binds each field name to a getter and setter pair, and Lua indexing of an instance then calls
 * those static callbacks with the Lua state pointer. Each getter reads self from stack slot 1,
 * casts it, pushes the field's value and returns 1. Each setter also reads the new value from slot
 * 2, converts it from a Lua number, string or table into a uint, string or array, stores it and
 * returns 0. Any exception in an accessor is caught and handed to toluaL_exception with a
 * per-field message, so it does not leave the callback as a C# exception.
 */
using UnityEngine;
using System;
using LuaInterface;

/// <summary>
/// Static-only binding class that holds no state. Each member is either the registration entry
/// point or a callback whose int return is the count of values it leaves on the Lua stack.
/// </summary>
public class DataManager_SceneBossAwardItemWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registration calls, so every RegFunction and RegVar
	/// between them attaches to SceneBossAwardItem rather than to another class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// System.Object is given as the base, so Lua sees no wrapped parent type whose members
		// would be inherited.
		L.BeginClass(typeof(DataManager.SceneBossAwardItem), typeof(System.Object));
		// Routes Lua's tostring on an instance to the shared ToLua formatter instead of a
		// type-specific one.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar maps one Lua field name to a getter and a setter. A name and its two
		// callbacks must stay matched, because a mismatch would make Lua read or write the wrong
		// field.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("des", get_des, set_des);
		L.RegVar("RandMode", get_RandMode, set_RandMode);
		L.RegVar("RandSubMode", get_RandSubMode, set_RandSubMode);
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("count", get_count, set_count);
		L.RegVar("chance", get_chance, set_chance);
		L.RegVar("attr", get_attr, set_attr);
		L.RegVar("attrcount", get_attrcount, set_attrcount);
		L.RegVar("attrchance", get_attrchance, set_attrchance);
		L.RegVar("isMail", get_isMail, set_isMail);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code may invoke under
	/// ahead-of-time compilation. The longer spelling here names the same attribute as the shorter
	/// form used on the other callbacks.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever self was read, possibly
		// still null, to the error handler.
		object o = null;

		try
		{
			// Slot 1 holds self when Lua indexes an instance, as in item.ProtoList.
			o = ToLua.ToObject(L, 1);
			// A null self passes this cast and then fails on the field access with
			// NullReferenceException. A self of another type fails here with InvalidCastException.
			// Both cases go to the catch.
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			DataManager.SceneBossAwardItem[] ret = obj.ProtoList;
			// Pushes the array as one Lua value, and the return of 1 tells Lua that one result is
			// on the stack.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Turns the caught exception into a Lua error. The message names the field, so a nil
			// self in script can be traced back to this accessor.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// The uint array goes to Lua as one value, the same way as the other array getters.
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			uint ret = obj.id;
			// A Lua number holds any uint exactly, so id reaches script without loss: 4294967295
			// stays 4294967295.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string ret = obj.des;
			// des is a string, so it reaches Lua as a string value.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RandMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			uint ret = obj.RandMode;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RandSubMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			uint ret = obj.RandSubMode;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandSubMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// ID is a string, separate from the numeric id above. Lua field names are
			// case-sensitive, so item.ID and item.id reach different getters.
			string ret = obj.ID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// count, chance, attr, attrcount and attrchance are all string-typed, so script
			// receives text and must convert any numeric content itself.
			string ret = obj.count;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_chance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string ret = obj.chance;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string ret = obj.attr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrcount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string ret = obj.attrcount;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attrcount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attrchance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string ret = obj.attrchance;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attrchance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// isMail is a uint, so Lua sees a number rather than a boolean. A Lua test such as if
			// item.isMail passes even for 0, because only nil and false are falsy in Lua.
			uint ret = obj.isMail;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMail on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// Slot 2 holds the value assigned from Lua, as in item.ProtoList = t. CheckObjectArray
			// converts it to a SceneBossAwardItem array and rejects a value it cannot convert.
			DataManager.SceneBossAwardItem[] arg0 = ToLua.CheckObjectArray<DataManager.SceneBossAwardItem>(L, 2);
			obj.ProtoList = arg0;
			// Returns 0 because an assignment leaves no results on the Lua stack.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// String arrays are converted through CheckStringArray, the same path that
			// set_KeyColumNameList uses.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// Each element is converted to uint through the generic number-array check.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The double is then
			// cast to uint, which truncates toward zero, so assigning 7.9 stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// CheckString reads slot 2 as the new string value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RandMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// Uses the same number-to-uint conversion as set_id, so 2.5 is stored as 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RandMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RandSubMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// Truncates like the other uint setters, so 1.99 is stored as 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RandSubMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RandSubMode on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// Writes the string ID, not the uint id handled by set_id.
			string arg0 = ToLua.CheckString(L, 2);
			obj.ID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_count(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// count is kept as a string, so this path applies no numeric check or range limit.
			string arg0 = ToLua.CheckString(L, 2);
			obj.count = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index count on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_chance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.chance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index chance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.attr = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrcount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.attrcount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attrcount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attrchance(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.attrchance = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attrchance on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossAwardItem obj = (DataManager.SceneBossAwardItem)o;
			// isMail accepts any number, and truncation toward zero means 0.5 is stored as 0.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isMail = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every setter, a nil self or a failed conversion ends here and becomes a Lua
			// error that names isMail.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMail on a nil value");
		}
	}
}
