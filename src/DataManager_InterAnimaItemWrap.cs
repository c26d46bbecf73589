/*
 * Binds the fields of DataManager.InterAnimaItem to Lua through ToLua, so scripts can read and
 * write them as properties of a wrapped object. Register must run against a LuaState before any
 * script uses the type. It opens a class table, adds a tostring metamethod and one getter/setter
 * pair per field, then closes the table. Every getter takes the object from Lua stack slot 1,
 * reads one field and pushes it as the single result. Every setter takes the object from slot 1
 * and the new value from slot 2, assigns it and returns no results. Any exception, including a
 * wrong-typed object, becomes a Lua error through toluaL_exception, and the class keeps no state
 * of its own.
 */
using System;
using LuaInterface;

public class DataManager_InterAnimaItemWrap
{
	/// <summary>
	/// The getter and setter methods below are private, so Lua can reach them only through the
	/// registrations made here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Every RegFunction and RegVar call must stay between BeginClass and EndClass, because
		// each one attaches to the class table that BeginClass opened.
		L.BeginClass(typeof(DataManager.InterAnimaItem), typeof(System.Object));
		// Lets tostring() on a wrapped item in Lua go through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The string is the property name scripts use, so renaming it breaks existing Lua callers
		// even if the C# field keeps its name. Each name is paired with the getter and setter for
		// the field of the same name.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// id, load and lockScreen are uint fields that cross into Lua as numbers. Every other
		// field registered from here down is a string.
		L.RegVar("id", get_id, set_id);
		L.RegVar("objectName", get_objectName, set_objectName);
		L.RegVar("seerAnima", get_seerAnima, set_seerAnima);
		L.RegVar("seerEffect", get_seerEffect, set_seerEffect);
		L.RegVar("effectPoint", get_effectPoint, set_effectPoint);
		L.RegVar("objectAnima", get_objectAnima, set_objectAnima);
		L.RegVar("objectEffect", get_objectEffect, set_objectEffect);
		L.RegVar("interNum", get_interNum, set_interNum);
		L.RegVar("load", get_load, set_load);
		L.RegVar("lockScreen", get_lockScreen, set_lockScreen);
		L.RegVar("buttonFrame", get_buttonFrame, set_buttonFrame);
		L.RegVar("taskButtonFrame", get_taskButtonFrame, set_taskButtonFrame);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be handed to native Lua as a callback on ahead-of-time
	/// compiled platforms. Every accessor below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read to toluaL_exception,
		// along with the nil-index message. If ToObject itself threw, that value is still null.
		object obj = null;

		try
		{
			// Slot 1 is the object being indexed from Lua. A value that is not an InterAnimaItem
			// makes the cast throw InvalidCastException, and a null makes the field access throw,
			// so both cases end in the catch.
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			DataManager.InterAnimaItem[] ret = obj2.ProtoList;
			// The whole array is pushed as one value, and returning 1 tells Lua that one result is
			// on the stack.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Each accessor puts its own property name in this message, so a script error shows
			// which field was being indexed.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string[] ret = obj2.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			uint[] ret = obj2.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string[] ret = obj2.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			uint ret = obj2.id;
			// A uint widens to double without loss, since every value up to 4294967295 is exactly
			// representable in a double, so Lua sees the exact id.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objectName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.objectName;
			// The C# string is handed to lua_pushstring as is, and each string getter below uses
			// this same call.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_seerAnima(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.seerAnima;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index seerAnima on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_seerEffect(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.seerEffect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index seerEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_effectPoint(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.effectPoint;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objectAnima(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.objectAnima;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectAnima on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_objectEffect(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.objectEffect;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_interNum(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.interNum;
			// interNum is a string field, so it reaches Lua as a string, not a number, and
			// set_interNum requires a string too.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_load(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// load is pushed the same way as id, as a Lua number.
			uint ret = obj2.load;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index load on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_lockScreen(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			uint ret = obj2.lockScreen;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockScreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_buttonFrame(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.buttonFrame;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_taskButtonFrame(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string ret = obj2.taskButtonFrame;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButtonFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// CheckObjectArray reads slot 2 as an InterAnimaItem array, and the result replaces
			// the field outright.
			DataManager.InterAnimaItem[] arg0 = ToLua.CheckObjectArray<DataManager.InterAnimaItem>(L, 2);
			obj2.ProtoList = arg0;
			// Returning 0 tells Lua that the setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// KeyList and KeyColumNameList both take a string array from slot 2 through
			// CheckStringArray.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj2.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// CheckNumberArray<uint> reads slot 2 as an array of numbers typed as uint for the
			// ValueList field.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj2.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj2.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// luaL_checknumber yields a double, and the cast drops any fraction, so a script that
			// assigns 3.7 stores 3. Scripts should pass whole numbers from 0 to 4294967295.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj2.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objectName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// CheckString reads slot 2 as the new value, and every string setter below reads its
			// argument the same way.
			string arg0 = ToLua.CheckString(L, 2);
			obj2.objectName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_seerAnima(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.seerAnima = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index seerAnima on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_seerEffect(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.seerEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index seerEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_effectPoint(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.effectPoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index effectPoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objectAnima(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.objectAnima = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectAnima on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_objectEffect(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.objectEffect = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index objectEffect on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_interNum(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			// Although interNum reads like a count, this setter stores whatever string slot 2
			// holds, without any numeric conversion.
			obj2.interNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index interNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_load(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// This uses the same double-to-uint cast as set_id, so a Lua value of 12.9 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj2.load = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index load on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_lockScreen(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			// lockScreen also goes through the double-to-uint cast, so a Lua value of 1.5 stores
			// 1.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj2.lockScreen = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index lockScreen on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_buttonFrame(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.buttonFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index buttonFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_taskButtonFrame(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.InterAnimaItem obj2 = (DataManager.InterAnimaItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			// The assignment is the last step, so if reading slot 2 throws, taskButtonFrame keeps
			// its old value. The same holds for every setter in this class.
			obj2.taskButtonFrame = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every accessor, the name in the message matches the Lua property under which
			// this setter was registered.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index taskButtonFrame on a nil value");
		}
	}
}
