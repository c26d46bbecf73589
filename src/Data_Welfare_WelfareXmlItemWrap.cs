/*
 * Exposes the C# type Data.Welfare.WelfareXmlItem to Lua through the ToLua binding layer. Register
 * runs first and installs a zero-argument constructor, a string conversion and one getter/setter
 * pair per field on the Lua-side class. After that, Lua field reads and writes on an instance land
 * in the static callbacks below. Each callback takes the instance from stack slot 1 and, for
 * setters, the new value from slot 2. Any C# exception is turned into a Lua error instead of
 * leaving the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;

/// <summary>
/// Holds no state of its own; every callback reads what it needs from the Lua stack it is given, so
/// they can be called in any order once Register has run.
/// </summary>
public class Data_Welfare_WelfareXmlItemWrap
{
	/// <summary>
	/// Must be called with a LuaState before Lua code can use the class; every registration sits
	/// between BeginClass and EndClass so it is attached to this type's table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// System.Object as the base type means Lua sees no wrapped base class whose members would
		// be inherited.
		L.BeginClass(typeof(Data.Welfare.WelfareXmlItem), typeof(System.Object));
		// Lua calls this as WelfareXmlItem.New(); the callback accepts only the empty argument
		// list.
		L.RegFunction("New", _CreateData_Welfare_WelfareXmlItem);
		// Lets Lua's tostring on an instance go through the shared ToLua string conversion.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar links one field name to a getter and a setter, so obj.id reads and obj.id =
		// v writes go through the callbacks below.
		L.RegVar("id", get_id, set_id);
		L.RegVar("des", get_des, set_des);
		L.RegVar("type", get_type, set_type);
		L.RegVar("price", get_price, set_price);
		L.RegVar("startStr", get_startStr, set_startStr);
		L.RegVar("endStr", get_endStr, set_endStr);
		L.RegVar("startYear", get_startYear, set_startYear);
		L.RegVar("startMonth", get_startMonth, set_startMonth);
		L.RegVar("startDay", get_startDay, set_startDay);
		L.RegVar("endYear", get_endYear, set_endYear);
		L.RegVar("endMonth", get_endMonth, set_endMonth);
		L.RegVar("endDay", get_endDay, set_endDay);
		L.RegVar("TimeID", get_TimeID, set_TimeID);
		L.RegVar("GetPrizeTimeID", get_GetPrizeTimeID, set_GetPrizeTimeID);
		// The only non-scalar field; its getter and setter pass a List of WelfareTarget objects
		// rather than a Lua number or string.
		L.RegVar("WelfareInList", get_WelfareInList, set_WelfareInList);
		// Closes the class begun above; registrations after this would not belong to
		// WelfareXmlItem.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as callable from native Lua code, which ahead-of-time compiled
	/// Mono/Unity builds need for callbacks passed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateData_Welfare_WelfareXmlItem(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments Lua passed, since the stack holds only this
			// call's arguments.
			int count = LuaDLL.lua_gettop(L);

			// Only New() with no arguments builds an object; New(5) has a count of 1 and falls
			// through to the error below.
			if (count == 0)
			{
				Data.Welfare.WelfareXmlItem obj = new Data.Welfare.WelfareXmlItem();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}

			// luaL_throw raises a Lua error; its int result is returned so the method still
			// satisfies the callback signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Welfare.WelfareXmlItem.New");
		}
		catch (Exception e)
		{
			// Converts any C# exception, such as one from the constructor, into a Lua error so it
			// does not cross into native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		// Declared outside the try so the catch can pass along whatever ToObject returned and
		// report a nil receiver with the field-specific message.
		object o = null;

		try
		{
			// Slot 1 is the instance the field was read on, i.e. obj in obj.id.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A wrong kind of object in slot 1 makes this cast throw, and the catch turns that
			// into a Lua error.
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.id;
			// A UInt32 becomes a Lua number (a double) exactly, since the largest value 4294967295
			// is far below 2^53.
			LuaDLL.lua_pushnumber(L, ret);
			// Returning 1 tells Lua that one result, the pushed value, is on the stack.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.String ret = obj.des;
			// The string fields des, startStr and endStr are handed back as Lua strings with
			// lua_pushstring, while the UInt32 fields use lua_pushnumber.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// Same pattern as get_id; type is read as a plain number with no mapping to named
			// values here.
			System.UInt32 ret = obj.type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_price(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.price;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index price on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_startStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.String ret = obj.startStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_endStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.String ret = obj.endStr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_startYear(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// The date parts startYear through endDay are six separate numeric fields; nothing
			// here ties them to startStr or endStr.
			System.UInt32 ret = obj.startYear;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startYear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_startMonth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.startMonth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startMonth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_startDay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.startDay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startDay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_endYear(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.endYear;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endYear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_endMonth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.endMonth;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endMonth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_endDay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.endDay;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endDay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_TimeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// TimeID and GetPrizeTimeID are read like the other numeric fields, with no lookup
			// done here.
			System.UInt32 ret = obj.TimeID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_GetPrizeTimeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 ret = obj.GetPrizeTimeID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetPrizeTimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_WelfareInList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			List<Data.Welfare.WelfareTarget> ret = obj.WelfareInList;
			// The list is pushed as a C# object through PushSealed, so Lua receives the List
			// itself, not a Lua number or string.
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WelfareInList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters take the instance from slot 1 and the assigned value from slot 2, matching
			// obj.id = v.
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number; the double is then
			// cast to UInt32, dropping any fraction, so 12.9 becomes 12.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Returning 0 tells Lua the assignment pushes no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// CheckString reads the string argument from slot 2; a non-string value makes it raise
			// a Lua error.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_type(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// Stores the value as given, with no check against a known set of types.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_price(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// price gets the same truncating conversion, so a Lua value of 99.5 is stored as 99.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.price = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index price on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_startStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.startStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_endStr(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.endStr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endStr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_startYear(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// Date parts are stored without calendar checks; a month of 13 or a day of 32 is
			// accepted here.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.startYear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startYear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_startMonth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.startMonth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startMonth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_startDay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.startDay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index startDay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_endYear(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.endYear = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endYear on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_endMonth(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.endMonth = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endMonth on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_endDay(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.endDay = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index endDay on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_TimeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// TimeID is stored as a raw number; nothing here checks that it refers to an existing
			// entry.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.TimeID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_GetPrizeTimeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.GetPrizeTimeID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GetPrizeTimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_WelfareInList(IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Data.Welfare.WelfareXmlItem obj = (Data.Welfare.WelfareXmlItem)o;
			// CheckObject checks that slot 2 holds a List of WelfareTarget and raises a Lua error
			// for any other type.
			List<Data.Welfare.WelfareTarget> arg0 = (List<Data.Welfare.WelfareTarget>)LuaInterface.ToLua.CheckObject(L, 2, typeof(List<Data.Welfare.WelfareTarget>));
			// Replaces the list reference held by the item rather than adding elements to the old
			// list.
			obj.WelfareInList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// Same handling as the getters: the catch receives the object from slot 1, or null if
			// ToObject produced none, plus the field-specific message, and returns the Lua error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WelfareInList on a nil value");
		}
	}
}
