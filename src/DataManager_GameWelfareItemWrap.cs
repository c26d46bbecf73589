/*
 * Exposes the fields of DataManager.GameWelfareItem to Lua scripts through tolua. Register
 * declares the type to a LuaState and maps each Lua field name to a getter and a setter callback
 * defined below. Every callback reads the target object from Lua stack slot 1. Getters push one
 * value back, and setters read the new value from slot 2. Any exception inside a callback becomes
 * a Lua error that names the field, so Lua code sees a failed index rather than a crash.
 */
using System;
using LuaInterface;

public class DataManager_GameWelfareItemWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code touches a GameWelfareItem. The strings given
	/// here are the keys Lua scripts use, so renaming one changes the script-facing name without
	/// touching the C# member its callbacks read.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition with System.Object as base; every RegFunction and RegVar call
		// until EndClass attaches to this class, so new registrations belong between this line and
		// EndClass.
		L.BeginClass(typeof(DataManager.GameWelfareItem), typeof(System.Object));
		// Lets Lua's tostring() on an item fall back to the object's C# string form through
		// ToLua's shared handler.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// ProtoList is an array whose elements are GameWelfareItem instances themselves, so Lua
		// sees nested items wrapped by this same class.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("Tabname", get_Tabname, set_Tabname);
		L.RegVar("welfareType", get_welfareType, set_welfareType);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("isshow", get_isshow, set_isshow);
		L.RegVar("xmlid", get_xmlid, set_xmlid);
		L.RegVar("scriptname", get_scriptname, set_scriptname);
		L.RegVar("unitIcon", get_unitIcon, set_unitIcon);
		L.RegVar("redDotId", get_redDotId, set_redDotId);
		L.RegVar("des", get_des, set_des);
		L.RegVar("SdkID", get_SdkID, set_SdkID);
		// Closes the definition opened by BeginClass; registrations after this point would not
		// attach to GameWelfareItem.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native code, which ahead-of-time compiled builds
	/// need before a managed function can serve as a Lua C function; every callback in this class
	/// carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch handler can pass whatever was fetched, or null if
		// fetching failed, to the error reporter.
		object o = null;

		try
		{
			// Slot 1 holds the receiver: Lua's field access passes the item itself as the first
			// argument.
			o = ToLua.ToObject(L, 1);
			// A cast failure here, for example when slot 1 holds a value of another type, throws
			// and lands in the catch block.
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			DataManager.GameWelfareItem[] ret = obj.ProtoList;
			// Arrays are handed to ToLua.Push, which picks their Lua representation; the scalar
			// fields below use the raw LuaDLL push calls instead.
			ToLua.Push(L, ret);
			// The return value is the count of results left on the Lua stack; every getter returns
			// 1 and every setter 0.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the exception into a Lua error and returns its result as the callback's
			// own; the message names the field so a script error points at ProtoList.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// ValueList holds uint values while KeyList holds strings, yet Lua receives both
			// through the same Push call.
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			uint ret = obj.ID;
			// Lua numbers are doubles, which represent every uint exactly: the largest,
			// 4294967295, round-trips without loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Tabname(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string ret = obj.Tabname;
			// String fields use lua_pushstring directly, the pattern repeated by Tabname,
			// resource, scriptname, unitIcon, des and SdkID.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tabname on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_welfareType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			uint ret = obj.welfareType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index welfareType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string ret = obj.resource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_isshow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// isshow reaches Lua as a number, not a boolean, and in Lua 0 is truthy, so scripts
			// must compare it with 0 rather than test it directly.
			uint ret = obj.isshow;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isshow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_xmlid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			uint ret = obj.xmlid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xmlid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_scriptname(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string ret = obj.scriptname;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scriptname on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_unitIcon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string ret = obj.unitIcon;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unitIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_redDotId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			uint ret = obj.redDotId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redDotId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_des(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string ret = obj.des;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SdkID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string ret = obj.SdkID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SdkID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(System.IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read the receiver from slot 1 exactly as getters do; the new value sits in
			// slot 2.
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// CheckObjectArray validates slot 2 as an array of GameWelfareItem, so the field is
			// replaced only once that conversion has succeeded.
			DataManager.GameWelfareItem[] arg0 = ToLua.CheckObjectArray<DataManager.GameWelfareItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 tells Lua the assignment produced no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// KeyList and KeyColumNameList both take string arrays checked by CheckStringArray
			// before assignment.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// CheckNumberArray<uint> converts the Lua array into a uint array before the whole
			// array replaces ValueList.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// luaL_checknumber raises a Lua error for a non-number; the cast to uint then drops
			// any fraction, so assigning 3.7 from Lua stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Tabname(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// CheckString requires a string in slot 2, and the field is replaced only after that
			// check passes.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Tabname = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Tabname on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_welfareType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// Same numeric path as ID: a Lua value such as 2.9 becomes 2 when stored into
			// welfareType.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.welfareType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index welfareType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_isshow(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// isshow is stored as a uint rather than a bool, so Lua scripts assign numbers here,
			// not true or false.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isshow = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isshow on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_xmlid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.xmlid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index xmlid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_scriptname(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.scriptname = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scriptname on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_unitIcon(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.unitIcon = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index unitIcon on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_redDotId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// redDotId goes through the same conversion from Lua number to uint as the other
			// numeric setters.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.redDotId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redDotId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_des(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SdkID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GameWelfareItem obj = (DataManager.GameWelfareItem)o;
			// SdkID is the last registered field; like every string setter here, it leaves the old
			// value in place if CheckString throws.
			string arg0 = ToLua.CheckString(L, 2);
			obj.SdkID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every other callback, the message names the field, so a failed assignment from
			// Lua reports SdkID.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SdkID on a nil value");
		}
	}
}
