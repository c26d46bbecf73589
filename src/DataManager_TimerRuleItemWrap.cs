/*
 * Exposes each field of DataManager.TimerRuleItem to Lua scripts as a readable and writable
 * property through the ToLua binding layer. Register declares the class and pairs every
 * Lua-visible name with a static getter and setter defined below. Each of these callbacks follows
 * the same path: take the Lua value at stack index 1 as the item, cast it, then read the field and
 * push it, or read stack index 2, convert it and assign it. Any exception, including one from a
 * nil or wrong-typed item, is caught and turned into a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Only static members are declared, so the class holds no state; the Lua state passed to Register
/// keeps the registered callbacks.
/// </summary>
public class DataManager_TimerRuleItemWrap
{
	/// <summary>
	/// Call this once per Lua state before scripts touch TimerRuleItem values; the getter and
	/// setter names given here are the keys scripts use to read and write fields.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class definition with System.Object as its base, and each
		// registration up to EndClass attaches to it, so this call must come first.
		L.BeginClass(typeof(DataManager.TimerRuleItem), typeof(System.Object));
		// Lua's tostring on an item goes to ToLua.op_ToString rather than to a callback in this
		// class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// ProtoList is an array of TimerRuleItem itself, so a script can reach nested items of the
		// same type through this property.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		// The Lua key is spelled exactly like the C# field, so scripts must use KeyColumNameList
		// as written.
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("TimerRuleID", get_TimerRuleID, set_TimerRuleID);
		L.RegVar("SubID", get_SubID, set_SubID);
		L.RegVar("TimeID", get_TimeID, set_TimeID);
		L.RegVar("RankRangeStart", get_RankRangeStart, set_RankRangeStart);
		L.RegVar("RankRangeEnd", get_RankRangeEnd, set_RankRangeEnd);
		L.RegVar("MailID", get_MailID, set_MailID);
		L.RegVar("RankOrder", get_RankOrder, set_RankOrder);
		L.RegVar("TriggerType", get_TriggerType, set_TriggerType);
		L.RegVar("TriggerArgs", get_TriggerArgs, set_TriggerArgs);
		// Expire, SubType and Desc are strings, and the four list properties are arrays; every
		// other property here holds a uint.
		L.RegVar("Expire", get_Expire, set_Expire);
		L.RegVar("TaskType", get_TaskType, set_TaskType);
		L.RegVar("RankType", get_RankType, set_RankType);
		L.RegVar("SubType", get_SubType, set_SubType);
		L.RegVar("DayOff", get_DayOff, set_DayOff);
		L.RegVar("SubPos", get_SubPos, set_SubPos);
		L.RegVar("Desc", get_Desc, set_Desc);
		// EndClass closes the definition that BeginClass opened; a registration placed after this
		// line would not join TimerRuleItem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback target, which ahead-of-time compiled
	/// Unity builds need before a managed static method can be handed to the native Lua library.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to the error helper; it is still
		// null there when stack slot 1 held nil.
		object o = null;

		try
		{
			// For a property read, slot 1 holds the item being indexed and nothing else is read
			// from the stack.
			o = ToLua.ToObject(L, 1);
			// A nil item casts to null, so the field read on the next line throws
			// NullReferenceException; a non-TimerRuleItem value throws InvalidCastException here
			// instead.
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// The getter returns the array the field refers to; ToLua decides how that array
			// appears on the Lua side.
			DataManager.TimerRuleItem[] ret=obj.ProtoList;
			ToLua.Push(L,ret);
			// The return value is the number of results left on the Lua stack, here the single
			// pushed value.
			return 1;
		}
		catch(Exception e)
		{
			// Both failure cases end here, and the helper gets the caught exception, the item
			// (possibly null) and a message that reports indexing a nil value.
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// KeyList and KeyColumNameList are both string arrays and are pushed the same way as
			// ProtoList.
			string[] ret=obj.KeyList;
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// ValueList is a uint array, unlike the two string-array lists registered beside it.
			uint[] ret=obj.ValueList;
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			string[] ret=obj.KeyColumNameList;
			ToLua.Push(L,ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.id;
			// Lua numbers are doubles, which represent every uint exactly, so a value such as
			// 4294967295 reaches the script unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TimerRuleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.TimerRuleID;
			// Each uint getter from here to SubPos repeats the id pattern and differs only in the
			// field it reads.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TimerRuleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SubID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.SubID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SubID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TimeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.TimeID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankRangeStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// RankRangeStart and RankRangeEnd are read separately; nothing in this class checks
			// how the two values relate.
			uint ret=obj.RankRangeStart;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankRangeStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankRangeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.RankRangeEnd;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankRangeEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_MailID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.MailID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index MailID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.RankOrder;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankOrder on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TriggerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.TriggerType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TriggerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TriggerArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.TriggerArgs;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TriggerArgs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Expire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			string ret=obj.Expire;
			// Expire is pushed as a Lua string rather than a number, so scripts receive text.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index Expire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TaskType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.TaskType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TaskType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RankType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.RankType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SubType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			string ret=obj.SubType;
			// SubType is a string, while the neighbouring TaskType and RankType are numbers.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SubType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_DayOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.DayOff;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index DayOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SubPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint ret=obj.SubPos;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SubPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Desc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			string ret=obj.Desc;
			// Desc is the last getter; like Expire and SubType it pushes a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index Desc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			// For a property write, slot 1 is the item and slot 2 is the value being assigned.
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// The Lua value in slot 2 is converted into a TimerRuleItem array before the field is
			// replaced.
			DataManager.TimerRuleItem[] arg0=ToLua.CheckObjectArray<DataManager.TimerRuleItem>(L,2);
			obj.ProtoList=arg0;
			// A setter pushes no results, so it returns 0.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// The Lua value in slot 2 is converted into a string array before it replaces the
			// field.
			string[] arg0=ToLua.CheckStringArray(L,2);
			obj.KeyList=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// The generic argument sets the element type, so the converted array matches the
			// uint[] field.
			uint[] arg0=ToLua.CheckNumberArray<uint>(L,2);
			obj.ValueList=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			string[] arg0=ToLua.CheckStringArray(L,2);
			obj.KeyColumNameList=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// luaL_checknumber rejects a slot 2 value that is not a number, and the cast to uint
			// drops any fraction, so 3.7 becomes 3; whole numbers from 0 to 4294967295 convert
			// exactly.
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			// The whole field is replaced; no other field on the item is changed or checked.
			obj.id=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TimerRuleID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// Same conversion as set_id: the number in slot 2 is truncated toward zero before it
			// is stored.
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.TimerRuleID=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TimerRuleID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SubID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.SubID=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SubID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TimeID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.TimeID=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RankRangeStart(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// Writing RankRangeStart leaves RankRangeEnd untouched, so a script that changes a
			// range has to set both properties itself.
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.RankRangeStart=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankRangeStart on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RankRangeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.RankRangeEnd=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankRangeEnd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_MailID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// MailID follows the same number check and uint cast as every other numeric setter
			// here.
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.MailID=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index MailID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RankOrder(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.RankOrder=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankOrder on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TriggerType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.TriggerType=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TriggerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TriggerArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.TriggerArgs=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TriggerArgs on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Expire(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// CheckString reads slot 2 as the new Expire text; a value it rejects raises an error
			// before the assignment runs.
			string arg0=ToLua.CheckString(L,2);
			obj.Expire=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index Expire on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TaskType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.TaskType=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index TaskType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RankType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.RankType=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index RankType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SubType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// SubType takes its new text through the same CheckString path as Expire and Desc.
			string arg0=ToLua.CheckString(L,2);
			obj.SubType=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SubType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_DayOff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// DayOff goes through the same truncating conversion, so a script passing 1.5 stores
			// 1.
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.DayOff=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index DayOff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SubPos(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// SubPos is the last numeric setter and, like the others, reads its value from slot 2
			// after the item in slot 1.
			uint arg0=(uint)LuaDLL.luaL_checknumber(L,2);
			obj.SubPos=arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index SubPos on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Desc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TimerRuleItem obj = (DataManager.TimerRuleItem)o;
			// Desc is the final string setter; its value comes through CheckString like Expire and
			// SubType.
			string arg0=ToLua.CheckString(L,2);
			obj.Desc=arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every callback above, a nil or wrong-typed item in slot 1 ends here and
			// becomes a Lua error naming the Desc field.
			return LuaDLL.toluaL_exception(L, e,o, "attempt to index Desc on a nil value");
		}
	}
}
