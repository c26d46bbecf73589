/*
 * Lets Lua scripts read and write the public members of DataManager.ActivityTimeItem through the
 * ToLua binding layer. Register runs once against a LuaState and links each Lua-visible name to a
 * static getter and setter in this class. When Lua reads or assigns one of those names on an item,
 * the matching callback runs with the object at stack slot 1. Setters also receive the new value
 * at slot 2. Each callback either moves one value across the boundary or turns a C# exception into
 * a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state; every member is static and works only on the Lua stack it is given.
/// </summary>
public class DataManager_ActivityTimeItemWrap
{
	/// <summary>
	/// The registrations must sit between BeginClass and EndClass, because they attach to the class
	/// table that BeginClass opens.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares object as the base type, so Lua sees no inherited members beyond those
		// registered here.
		L.BeginClass(typeof(DataManager.ActivityTimeItem), typeof(object));
		// Maps Lua's tostring on an item to ToLua's generic conversion, so printing an item from
		// Lua shows its C# string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, which makes all eleven
		// fields both readable and writable from Lua.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("Tabname", get_Tabname, set_Tabname);
		L.RegVar("StartDate", get_StartDate, set_StartDate);
		L.RegVar("EndDate", get_EndDate, set_EndDate);
		L.RegVar("week", get_week, set_week);
		L.RegVar("StartTime", get_StartTime, set_StartTime);
		L.RegVar("EndTime", get_EndTime, set_EndTime);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native-callable callback so Lua can invoke it on ahead-of-time
	/// compiled platforms; every getter and setter below follows the same pattern.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared before the try so the catch can still pass whatever was read. If reading slot 1
		// fails or yields nil, obj stays null.
		object obj = null;

		try
		{
			// Slot 1 holds the item that Lua is indexing, as with item.ProtoList, which Lua turns
			// into a call with item as the first argument.
			obj = ToLua.ToObject(L, 1);
			// A nil slot casts to null without error, and the member access on the next line then
			// throws NullReferenceException. An object of another type throws InvalidCastException
			// here. Both cases land in the catch.
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			DataManager.ActivityTimeItem[] ret = o.ProtoList;
			// Pushes the managed array as a userdata, so Lua holds the array and can reach each
			// nested ActivityTimeItem inside it.
			ToLua.Push(L, ret);
			// The return value tells Lua how many results were pushed; getters push exactly one.
			return 1;
		}
		catch (Exception e)
		{
			// Hands the exception, the object read from slot 1 and a fallback message to ToLua,
			// which raises it as a Lua error. Its return value is passed back to Lua as this
			// callback's result.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string[] ret = o.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			// ValueList is a uint array, pushed by the same generic ToLua.Push overload used for
			// the other arrays.
			System.UInt32[] ret = o.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string[] ret = o.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			System.UInt32 ret = o.id;
			// Lua numbers are doubles, so the uint id is widened on the way out; every uint fits
			// exactly, so no value is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Tabname(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string ret = o.Tabname;
			// Tabname, StartDate, EndDate, week, StartTime and EndTime all cross as plain Lua
			// strings. No date or time parsing happens on this side.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Tabname on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_StartDate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string ret = o.StartDate;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartDate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_EndDate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string ret = o.EndDate;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndDate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_week(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string ret = o.week;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index week on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_StartTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string ret = o.StartTime;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_EndTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string ret = o.EndTime;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			// Slot 2 is the value on the right of the Lua assignment. CheckObjectArray turns it
			// into an ActivityTimeItem array, and a value that cannot be converted throws into the
			// catch below.
			DataManager.ActivityTimeItem[] arg0 = ToLua.CheckObjectArray<DataManager.ActivityTimeItem>(L, 2);
			o.ProtoList = arg0;
			// Setters return 0 because an assignment gives no results back to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			// KeyList and KeyColumNameList use the same string-array check, so a Lua value is
			// accepted only if ToLua can convert it to string[].
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			o.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			// Each element must be a Lua number; ToLua converts each one to UInt32 while building
			// the array.
			System.UInt32[] arg0 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
			o.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			o.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast to UInt32
			// drops any fraction, so assigning 3.7 stores 3.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			o.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Tabname(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			// CheckString reads slot 2 as a C# string for the string-typed fields; the same call
			// is used by each string setter through EndTime.
			string arg0 = ToLua.CheckString(L, 2);
			o.Tabname = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Tabname on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StartDate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.StartDate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartDate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_EndDate(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.EndDate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndDate on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_week(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.week = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index week on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_StartTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.StartTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index StartTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_EndTime(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ActivityTimeItem o = (DataManager.ActivityTimeItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.EndTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every callback here, the message text names the member, so a failed access on
			// a nil item points Lua code at the field it tried to use.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index EndTime on a nil value");
		}
	}
}
