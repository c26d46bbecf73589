/*
 * Gives Lua scripts read and write access to the fields of DataManager.RedDotItem: three numeric
 * values, one text field and four arrays. Register opens the class on a LuaState, maps tostring,
 * attaches one accessor pair per field and closes the class. Accessors take the item from stack
 * slot 1 and, for setters, the new value from slot 2. Getters return one pushed value and setters
 * return none. An exception inside any accessor is reported through LuaDLL.toluaL_exception with a
 * message naming the field.
 */
using System;
using LuaInterface;

public class DataManager_RedDotItemWrap
{
	/// <summary>
	/// Only the fields registered between BeginClass and EndClass are visible from Lua; any other
	/// member of RedDotItem stays hidden from scripts.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.RedDotItem), typeof(System.Object), null);
		// tostring on an item in Lua is routed to ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("redDotType", get_redDotType, set_redDotType);
		L.RegVar("valueId", get_valueId, set_valueId);
		L.RegVar("des", get_des, set_des);
		L.EndClass();
	}

	/// <summary>
	/// Like every accessor here, this callback must keep the LuaCSFunction shape (IntPtr in, result
	/// count out) so that native Lua can call it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			// A nil item makes o null, so the field read throws and the catch reports the
			// nil-index message. A non-RedDotItem value instead fails the cast.
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// The element type of ProtoList is RedDotItem itself, so its elements are indexable in
			// Lua through these same accessors.
			DataManager.RedDotItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// o is passed along so the error handler knows which object, possibly null, was being
			// indexed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.String[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.UInt32[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.UInt32 ret = obj.id;
			// id, redDotType and valueId are all uint, and each converts to a double without loss
			// when pushed.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_redDotType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.UInt32 ret = obj.redDotType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redDotType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_valueId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.UInt32 ret = obj.valueId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index valueId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			System.String ret = obj.des;
			// des is pushed through lua_pushstring as the string currently held by the item.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// The converted array replaces ProtoList entirely, and the old array is no longer
			// referenced by the item.
			DataManager.RedDotItem[] arg0 = ToLua.CheckObjectArray<DataManager.RedDotItem>(L, 2);
			obj.ProtoList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// CheckNumberArray<uint> builds a fresh uint[] from the Lua value, so later changes to
			// the Lua table do not flow into this field through this call.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// The double from luaL_checknumber is truncated when cast, so passing 12.5 stores id
			// 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_redDotType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// redDotType follows the same double-to-uint truncation: 3.99 from Lua is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.redDotType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redDotType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_valueId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// valueId also truncates, so a script should pass whole numbers to get the exact value
			// back from the getter.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.valueId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index valueId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.RedDotItem obj = (DataManager.RedDotItem)o;
			// CheckString reads slot 2 as the new description text.
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			// Returning 0 tells Lua that the assignment produced no results.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}
}
