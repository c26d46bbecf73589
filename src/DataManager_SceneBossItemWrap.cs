/*
 * Exposes the fields of DataManager.SceneBossItem to Lua scripts as readable and writable
 * properties through the ToLua binding layer. Register declares the class to a LuaState and pairs
 * each property name with one getter and one setter from this class. Lua calls those static
 * callbacks whenever a script reads or assigns the property. Each callback takes the item from Lua
 * stack slot 1 and casts it. A getter then pushes the field's value and returns 1, while a setter
 * reads the new value from slot 2, stores it and returns 0. The wrapper keeps no state of its own,
 * and any exception thrown inside an accessor is handed back to Lua through toluaL_exception.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members, so it is never instantiated; each accessor works on whichever item
/// Lua passes in slot 1.
/// </summary>
public class DataManager_SceneBossItemWrap
{
	/// <summary>
	/// The names given to RegVar here are the exact keys Lua code uses, so renaming one breaks
	/// scripts that index the old name even though the C# field is unchanged.
	/// </summary>
	public static void Register(LuaState L)
	{
		// BeginClass opens the class entry with System.Object as its base. Every RegFunction and
		// RegVar call up to EndClass attaches to that entry, so a registration moved outside the
		// pair would not belong to this class.
		L.BeginClass(typeof(DataManager.SceneBossItem), typeof(System.Object));
		// Maps Lua's __tostring metamethod to ToLua's shared op_ToString, so calling tostring on
		// an item in a script goes through that helper.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible name with a getter and a setter. Because a setter is
		// always given, every property is assignable from Lua, the four list properties included.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// The scalar properties start here; their accessors convert between Lua numbers or strings
		// and the field's uint or string type.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("bossid", get_bossid, set_bossid);
		L.RegVar("prize", get_prize, set_prize);
		L.RegVar("dropChance", get_dropChance, set_dropChance);
		L.RegVar("prizeDailyLimit", get_prizeDailyLimit, set_prizeDailyLimit);
		L.RegVar("canCatch", get_canCatch, set_canCatch);
		L.RegVar("type", get_type, set_type);
		// The key is registered with the field's own spelling, so Lua code must write isMoveCarema
		// exactly.
		L.RegVar("isMoveCarema", get_isMoveCarema, set_isMoveCarema);
		L.RegVar("createAction", get_createAction, set_createAction);
		L.RegVar("createBubble", get_createBubble, set_createBubble);
		L.RegVar("taskId", get_taskId, set_taskId);
		L.RegVar("reduceInfo", get_reduceInfo, set_reduceInfo);
		L.RegVar("reduceTimeId", get_reduceTimeId, set_reduceTimeId);
		L.RegVar("notEnoughInfoId", get_notEnoughInfoId, set_notEnoughInfoId);
		L.RegVar("actTimeID", get_actTimeID, set_actTimeID);
		L.RegVar("actCondID", get_actCondID, set_actCondID);
		L.RegVar("actDealID", get_actDealID, set_actDealID);
		L.RegVar("enterBtlDealID", get_enterBtlDealID, set_enterBtlDealID);
		L.RegVar("enterBtlMsgID", get_enterBtlMsgID, set_enterBtlMsgID);
		L.RegVar("btlCondition", get_btlCondition, set_btlCondition);
		L.RegVar("reduceTriggerType", get_reduceTriggerType, set_reduceTriggerType);
		// This is the last registration; the accessors below are private, so these RegVar calls
		// are the only way anything reaches them.
		L.RegVar("PveBossAttr", get_PveBossAttr, set_PveBossAttr);
		// Closes the class entry opened by BeginClass; the two calls must stay paired around the
		// registrations.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a LuaCSFunction callback that native Lua code can invoke, which
	/// ahead-of-time compiled platforms need for static methods handed to unmanaged code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ProtoList(System.IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1, possibly
		// null, on to the error report.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, the item being indexed, which Lua passes first when a
			// script reads item.ProtoList.
			o = ToLua.ToObject(L, 1);
			// A nil receiver casts to null without error and then fails on the field access below,
			// while a receiver of another type throws InvalidCastException here. Both failures
			// land in the catch.
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// ProtoList is an array of the same item type, so each element Lua receives can be
			// indexed through this same wrapper.
			DataManager.SceneBossItem[] ret = obj.ProtoList;
			// The whole array is pushed as one value on the Lua stack.
			ToLua.Push(L, ret);
			// Returning 1 tells Lua the getter left exactly one result on the stack.
			return 1;
		}
		catch (Exception e)
		{
			// Every failure is reported with this same message, not only a nil receiver; a
			// receiver of the wrong type also reads as a nil index error. The original exception
			// and the receiver are passed along with it.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// KeyList is a string array and is pushed as a single value, the same way as
			// ProtoList.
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
	private static int get_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// ValueList holds uint elements, unlike the string arrays around it.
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
	private static int get_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// The Lua key matches this field name letter for letter, so scripts must write
			// KeyColumNameList exactly.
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
	private static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// A uint converts to a Lua number, a double, without loss because every uint value
			// fits exactly. For example, 4294967295 comes back unchanged.
			System.UInt32 ret = obj.id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string ret = obj.name;
			// Strings are pushed with lua_pushstring rather than ToLua.Push, as with every string
			// field in this class.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_bossid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// bossid is a string field, so Lua receives a string here even when its text looks
			// numeric.
			string ret = obj.bossid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_prize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// prize is numeric while prizeDailyLimit below is a string, so a script comparing the
			// two must convert one side.
			System.UInt32 ret = obj.prize;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_dropChance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// The uint is passed through as stored; this getter does no scaling or limiting.
			System.UInt32 ret = obj.dropChance;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropChance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_prizeDailyLimit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// prizeDailyLimit arrives in Lua as a string, not a number.
			string ret = obj.prizeDailyLimit;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeDailyLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_canCatch(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// canCatch is a uint rather than a boolean. In Lua every number is truthy, so a stored
			// 0 still tests true and scripts must compare the value with a number.
			System.UInt32 ret = obj.canCatch;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canCatch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 ret = obj.type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_isMoveCarema(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// isMoveCarema is also a uint, so the same truthiness rule applies and 0 tests true in
			// Lua.
			System.UInt32 ret = obj.isMoveCarema;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMoveCarema on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_createAction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// createAction and createBubble below are both string fields returned as stored.
			string ret = obj.createAction;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_createBubble(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string ret = obj.createBubble;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createBubble on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_taskId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// taskId is a string even though its name suggests an id; the other id-named fields
			// here are uints.
			string ret = obj.taskId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_reduceInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string ret = obj.reduceInfo;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reduceInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_reduceTimeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// From here through enterBtlMsgID, the id fields are uints pushed as Lua numbers.
			System.UInt32 ret = obj.reduceTimeId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reduceTimeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_notEnoughInfoId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 ret = obj.notEnoughInfoId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index notEnoughInfoId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_actTimeID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// The receiver must again be a SceneBossItem; the cast is not skipped for any
			// property.
			System.UInt32 ret = obj.actTimeID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actTimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_actCondID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 ret = obj.actCondID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actCondID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_actDealID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 ret = obj.actDealID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actDealID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_enterBtlDealID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 ret = obj.enterBtlDealID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterBtlDealID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_enterBtlMsgID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 ret = obj.enterBtlMsgID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterBtlMsgID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_btlCondition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// btlCondition is handed over as the stored string, with no parsing done here.
			string ret = obj.btlCondition;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index btlCondition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_reduceTriggerType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// reduceTriggerType is a string, not one of the numeric type fields.
			string ret = obj.reduceTriggerType;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reduceTriggerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_PveBossAttr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// PveBossAttr is returned unparsed, like the other string fields.
			string ret = obj.PveBossAttr;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PveBossAttr on a nil value");
		}
	}

	/// <summary>
	/// A setter gets the receiver in slot 1 and the assigned value in slot 2, as Lua passes them
	/// for item.ProtoList = value.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ProtoList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// CheckObjectArray requires slot 2 to hold an array of items, so a mismatched value
			// does not reach the assignment below.
			DataManager.SceneBossItem[] arg0 = ToLua.CheckObjectArray<DataManager.SceneBossItem>(L, 2);
			// The field is replaced by the array from slot 2; the old contents are not merged in.
			obj.ProtoList = arg0;
			// Returning 0 means the setter leaves no results on the stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// Slot 2 must be a string array; the result replaces KeyList outright.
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
	private static int set_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// Each element is read as a number and converted to uint before ValueList is replaced.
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
	private static int set_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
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
	private static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// luaL_checknumber requires a number in slot 2, and the cast to uint drops any
			// fractional part, so assigning 7.9 stores 7.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// CheckString reads slot 2 as the new string value for the field.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_bossid(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.bossid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_prize(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// This uses the same numeric path as set_id, so 250.5 from Lua is stored as 250.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.prize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prize on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_dropChance(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// No range check is made, so whatever the cast produces is stored as the new value.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.dropChance = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index dropChance on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_prizeDailyLimit(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.prizeDailyLimit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeDailyLimit on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_canCatch(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Assigning true or false from Lua fails luaL_checknumber, so scripts must write a
			// number such as 1 or 0.
			obj.canCatch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index canCatch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_type(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_isMoveCarema(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// isMoveCarema follows the same rule: assign 1 or 0 rather than a boolean.
			obj.isMoveCarema = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMoveCarema on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_createAction(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.createAction = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createAction on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_createBubble(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.createBubble = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index createBubble on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_taskId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// taskId takes the string path, unlike the numeric id setters that follow.
			obj.taskId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index taskId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_reduceInfo(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.reduceInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reduceInfo on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_reduceTimeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// reduceTimeId and the id setters after it all truncate the Lua number to a uint, so
			// 12.0 and 12.6 both store 12.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.reduceTimeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reduceTimeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_notEnoughInfoId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.notEnoughInfoId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index notEnoughInfoId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_actTimeID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.actTimeID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actTimeID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_actCondID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The previous value is overwritten without any check against other fields of the
			// item.
			obj.actCondID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actCondID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_actDealID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.actDealID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index actDealID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_enterBtlDealID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.enterBtlDealID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterBtlDealID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_enterBtlMsgID(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// This is the last numeric setter; the remaining setters store strings.
			obj.enterBtlMsgID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index enterBtlMsgID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_btlCondition(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// btlCondition is stored as given, with no parsing or validation here.
			string arg0 = ToLua.CheckString(L, 2);
			obj.btlCondition = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index btlCondition on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_reduceTriggerType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// reduceTriggerType is assigned through the string path.
			string arg0 = ToLua.CheckString(L, 2);
			obj.reduceTriggerType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index reduceTriggerType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_PveBossAttr(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.SceneBossItem obj = (DataManager.SceneBossItem)o;
			// PveBossAttr replaces the stored string with the value from slot 2.
			string arg0 = ToLua.CheckString(L, 2);
			obj.PveBossAttr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every accessor, all failures in the try share this nil-value message, even
			// when the receiver was present and the error came from another step.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PveBossAttr on a nil value");
		}
	}
}
