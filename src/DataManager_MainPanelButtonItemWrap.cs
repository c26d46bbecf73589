/*
 * Exposes the C# type DataManager.MainPanelButtonItem to Lua as a class whose twenty fields can be
 * read and written from Lua scripts. Register builds the Lua class table once, pairing each Lua
 * field name with a static getter and setter defined below. Every getter takes the item from Lua
 * stack slot 1, reads one C# field, pushes it and reports one result. Every setter also reads the
 * new value from slot 2, assigns it and reports none. Any exception on the way is turned into a
 * Lua error instead of crossing back into native code.
 */
using System;

using LuaInterface;

/// <summary>

/// This file is automatically created by ToLua.exe, don't modify it please！
/// </summary>

public class DataManager_MainPanelButtonItemWrap
{
    /// <summary>
    /// Register function to lua
    /// </summary>
    /// <param name="L">lua_State</param>
    public static void Register(LuaState L)
    {
		// Opens the class table for DataManager.MainPanelButtonItem with System.Object as its
		// registered base. Every RegFunction and RegVar call up to EndClass attaches to this
		// table, so new bindings must be added between the two calls.
		L.BeginClass(typeof(DataManager.MainPanelButtonItem), typeof(System.Object), null);
		// Maps Lua's __tostring metamethod to ToLua.op_ToString, so tostring(item) or print(item)
		// in Lua produces the C# object's text form rather than a bare userdata address.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar ties a Lua field name to a getter and a setter. The quoted string is what
		// Lua code indexes, so changing it breaks Lua callers even if the C# field keeps its name.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("name", get_name, set_name);
		L.RegVar("description", get_description, set_description);
		L.RegVar("location", get_location, set_location);
		L.RegVar("city", get_city, set_city);
		L.RegVar("home1", get_home1, set_home1);
		L.RegVar("home2", get_home2, set_home2);
		L.RegVar("duplicate", get_duplicate, set_duplicate);
		L.RegVar("attribute", get_attribute, set_attribute);
		L.RegVar("taskHide", get_taskHide, set_taskHide);
		L.RegVar("redPoint", get_redPoint, set_redPoint);
		L.RegVar("openPanel", get_openPanel, set_openPanel);
		L.RegVar("luaEvent", get_luaEvent, set_luaEvent);
		L.RegVar("luaArgs", get_luaArgs, set_luaArgs);
		L.RegVar("redDotId", get_redDotId, set_redDotId);
		L.RegVar("guideId", get_guideId, set_guideId);
		L.RegVar("panelName", get_panelName, set_panelName);
		// Closes the class table opened by BeginClass. Lua code can only use these fields after
		// this call has run.
		L.EndClass();
	}

	/// <summary>
	/// Lets native Lua call this static method as a callback in ahead-of-time builds. The int it
	/// returns is the number of values left on the Lua stack as results, following the Lua C
	/// function convention.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try block so the catch clause can still hand the partly read object
		// to the error report.
		object o = null;

		try
		{
			// Slot 1 holds the item itself, because Lua's item.ProtoList passes the indexed object
			// first.
			o = ToLua.ToObject(L, 1);
			// A nil in slot 1 gives a null o, which this cast lets through. The field read on the
			// next line then throws NullReferenceException. A value of another type throws
			// InvalidCastException here instead. Both cases reach the catch below.
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			DataManager.MainPanelButtonItem[] ret = obj.ProtoList;
			// ProtoList is an array of the same item type, so its elements reach Lua as objects
			// with this same set of fields.
			ToLua.Push(L, ret);
			// One value, the array, is left on the stack for Lua.
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception raises the caught exception as a Lua error, carrying o and the
			// fixed message. Its return value is passed straight back to native code.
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
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// KeyList is read as a string array, so the ToLua.Push overload for string arrays is
			// chosen when this compiles.
			String[] ret = obj.KeyList;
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
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// ValueList holds UInt32 values. Its setter reads Lua input back with
			// CheckNumberArray<UInt32>, so the element type must stay the same in both directions.
			UInt32[] ret = obj.ValueList;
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
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			string ret = obj.name;
			// String fields are pushed with lua_pushstring, so Lua sees a plain Lua string rather
			// than a C# object.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_description(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			string ret = obj.description;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index description on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_location(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			string ret = obj.location;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index location on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_city(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint ret = obj.city;
			// A uint is pushed as a Lua number, which is a double. Every uint value fits exactly
			// in a double, so 4294967295 reads back in Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index city on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_home1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint ret = obj.home1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index home1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_home2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// home2 follows the same number path as home1. Lua arithmetic on either field works on
			// doubles.
			uint ret = obj.home2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index home2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_duplicate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint ret = obj.duplicate;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duplicate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_attribute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// attribute is a uint, so Lua receives it as a number, not as a string or table.
			uint ret = obj.attribute;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attribute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_taskHide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint ret = obj.taskHide;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskHide on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_redPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// redPoint is a string while redDotId below is a uint. Lua code comparing either field
			// must use the matching type, because "5" == 5 is false in Lua.
			string ret = obj.redPoint;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_openPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// openPanel is passed to Lua as a plain string. Nothing in this binding checks its
			// contents.
			string ret = obj.openPanel;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// luaEvent and luaArgs, below, are each exposed to Lua as a single string. Any
			// splitting or parsing of them is left to whatever reads them.
			string ret = obj.luaEvent;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_luaArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			string ret = obj.luaArgs;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaArgs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_redDotId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint ret = obj.redDotId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redDotId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_guideId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// guideId reaches Lua as a number, the same way as redDotId.
			uint ret = obj.guideId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guideId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_panelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// panelName is the last getter registered by Register, and it uses the same string
			// path as name.
			string ret = obj.panelName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelName on a nil value");
		}
	}

	/// <summary>
	/// Setters use two stack slots, the item in slot 1 and the new value in slot 2, as Lua passes
	/// them for item.ProtoList = value. They return 0 because assignment leaves no results.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// If slot 2 cannot be read as an array of items, the check throws before the
			// assignment below runs, so the field keeps its old value.
			DataManager.MainPanelButtonItem[] arg0 = ToLua.CheckObjectArray<DataManager.MainPanelButtonItem>(L, 2);
			// The whole array reference is replaced. Elements of the old array are not merged into
			// the new one.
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
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// The Lua argument must be convertible to a string array. A failed check skips the
			// assignment and lands in the catch below.
			String[] arg0 = ToLua.CheckStringArray(L, 2);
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
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// CheckNumberArray<UInt32> reads slot 2 as an array of numbers and returns it as
			// UInt32[], matching the field's element type.
			UInt32[] arg0 = ToLua.CheckNumberArray<UInt32>(L, 2);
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
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// The new name must pass the string check on slot 2 before it is stored.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_description(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.description = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index description on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_location(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.location = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index location on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_city(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The (uint) cast
			// drops any fraction toward zero, so item.city = 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.city = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index city on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_home1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// home1 is converted the same way as city, so a fractional Lua number loses its
			// fractional part when stored.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.home1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index home1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_home2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.home2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index home2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_duplicate(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// The duplicate field takes its new value from slot 2 the same way, as a number cast
			// to uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.duplicate = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index duplicate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_attribute(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.attribute = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index attribute on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_taskHide(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// taskHide is stored as a uint. Setting it to 0.9 from Lua stores 0.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.taskHide = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskHide on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_redPoint(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// redPoint accepts only a value that passes the string check, even though redDotId
			// next to it is numeric.
			string arg0 = ToLua.CheckString(L, 2);
			obj.redPoint = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redPoint on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_openPanel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// The new openPanel string replaces the old one only after the check on slot 2 has
			// passed.
			string arg0 = ToLua.CheckString(L, 2);
			obj.openPanel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index openPanel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaEvent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// luaEvent is replaced as a whole string. The previous text is discarded.
			string arg0 = ToLua.CheckString(L, 2);
			obj.luaEvent = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaEvent on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_luaArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// luaArgs goes through the same string check as the other text fields before it is
			// assigned.
			string arg0 = ToLua.CheckString(L, 2);
			obj.luaArgs = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index luaArgs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_redDotId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// redDotId is read as a Lua number and truncated to uint, so 12.5 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.redDotId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index redDotId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_guideId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// guideId follows the same number-to-uint path. A non-number in slot 2 raises an error
			// and leaves the field unchanged.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.guideId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index guideId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_panelName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MainPanelButtonItem obj = (DataManager.MainPanelButtonItem)o;
			// This is the last setter registered by Register. As with every setter here, a failed
			// check reaches the catch before the field is written.
			string arg0 = ToLua.CheckString(L, 2);
			obj.panelName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index panelName on a nil value");
		}
	}
}
