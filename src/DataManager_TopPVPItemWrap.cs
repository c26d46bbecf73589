/*
 * Exposes the fields of DataManager.TopPVPItem to Lua scripts through ToLua, so scripts can read
 * and assign them like table fields. Register builds the Lua class and maps each field name to one
 * getter and one setter. Every accessor takes the item from Lua stack slot 1; getters push the
 * field's value, and setters read slot 2, convert it to the field's C# type and store it. Any
 * exception raised while doing so is turned into a Lua error instead of escaping into native code.
 */
using System;
using LuaInterface;

/// <summary>
/// Binds DataManager.TopPVPItem to Lua; it holds no state, only static callbacks that the Lua
/// runtime invokes by pointer.
/// </summary>
public class DataManager_TopPVPItemWrap
{
	/// <summary>
	/// Must run on the LuaState before any script touches a TopPVPItem, because field access in Lua
	/// only resolves to the names registered here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the metatable for TopPVPItem with System.Object as its base; everything up to
		// EndClass is attached to it, so the two calls must stay paired.
		L.BeginClass(typeof(DataManager.TopPVPItem), typeof(System.Object));
		// Maps Lua's tostring(item) to ToLua.op_ToString, so printing an item in a script shows
		// its ToString text rather than a bare userdata address.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter; reading item.ProtoList
		// calls get_ProtoList and assigning it calls set_ProtoList, and the string must match what
		// scripts write exactly.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("subtypeNum", get_subtypeNum, set_subtypeNum);
		L.RegVar("subtypeStarNum", get_subtypeStarNum, set_subtypeStarNum);
		L.RegVar("maxScore", get_maxScore, set_maxScore);
		L.RegVar("minScore", get_minScore, set_minScore);
		L.RegVar("PetNum", get_PetNum, set_PetNum);
		L.RegVar("victoryPrizeId", get_victoryPrizeId, set_victoryPrizeId);
		L.RegVar("defeatPrizeId", get_defeatPrizeId, set_defeatPrizeId);
		L.RegVar("WeekTicketMax", get_WeekTicketMax, set_WeekTicketMax);
		// Closes the class opened by BeginClass; fields registered after this line would not
		// belong to TopPVPItem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets Mono's ahead-of-time compilation emit a native entry point, so Lua can
	/// call this static method through a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch block still sees what was read from slot 1, or
		// null if nil was passed or the read itself threw.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, the userdata the Lua field access was made on.
			o = ToLua.ToObject(L, 1);
			// A null o casts without error, so a nil receiver only fails on the field read below,
			// with a NullReferenceException; a non-null object of another type throws
			// InvalidCastException here.
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			DataManager.TopPVPItem[] ret = obj.ProtoList;
			// Pushes the array reference as one Lua value.
			ToLua.Push(L, ret);
			// The return value is how many results were pushed for Lua; getters push exactly one.
			return 1;
		}
		catch (Exception e)
		{
			// Raises a Lua error from the exception; o and the message are passed along so the
			// report can show "attempt to index ProtoList on a nil value" when the receiver was
			// nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// String arrays go through the same ToLua.Push as ProtoList, keeping the C# array type
			// on the Lua side.
			System.String[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// ValueList is a UInt32 array; it is pushed as an array object, not copied element by
			// element into a Lua table.
			System.UInt32[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.id;
			// Lua numbers here are doubles, and every UInt32 value up to 4294967295 fits a double
			// exactly, so the id reaches the script unchanged.
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.String ret = obj.name;
			// Pushes the text as a Lua string; the error message for name covers only a failed
			// read of the receiver or field.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subtypeNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.subtypeNum;
			// The UInt32 fields are pushed as Lua numbers in the same way as id, so scripts can
			// compare them with plain arithmetic.
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subtypeNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_subtypeStarNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.subtypeStarNum;
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subtypeStarNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.maxScore;
			// maxScore and minScore are read independently; nothing in this class checks that one
			// is larger than the other.
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_minScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.minScore;
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PetNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.PetNum;
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_victoryPrizeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// victoryPrizeId is a string field, so it goes through lua_pushstring like name, not
			// lua_pushnumber.
			System.String ret = obj.victoryPrizeId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index victoryPrizeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_defeatPrizeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.String ret = obj.defeatPrizeId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defeatPrizeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_WeekTicketMax(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 ret = obj.WeekTicketMax;
			LuaDLL.lua_pushnumber(L, (System.UInt32)ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeekTicketMax on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// Slot 2 holds the value on the right of the Lua assignment; CheckObjectArray converts
			// it to a TopPVPItem array and raises an error on a mismatched type before the field
			// is touched.
			DataManager.TopPVPItem[] arg0 = ToLua.CheckObjectArray<DataManager.TopPVPItem>(L, 2);
			obj.ProtoList = arg0;
			// Setters push nothing, so they report zero results to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// CheckStringArray validates and converts slot 2, so a wrong type fails before KeyList
			// is assigned and the old value stays.
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// Converts slot 2 into a UInt32 array with the element type given explicitly, so each
			// Lua number becomes a UInt32.
			System.UInt32[] arg0 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the double is then
			// cast to UInt32, which drops any fraction, so 3.7 is stored as 3.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// CheckString reads slot 2 as a string and raises an error for a value of another
			// type.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subtypeNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// Same conversion as set_id: the number is checked and then cast to UInt32, with
			// fractions truncated toward zero.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.subtypeNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subtypeNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_subtypeStarNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.subtypeStarNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index subtypeStarNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// Stores the converted value directly; maxScore gets no range check against minScore
			// or any other field.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.maxScore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index maxScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_minScore(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// Same check-and-cast conversion; a script passing 12.9 stores 12.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.minScore = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index minScore on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PetNum(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// PetNum uses the same number conversion as the other UInt32 setters.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.PetNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_victoryPrizeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// The prize ids are strings, so slot 2 is read with CheckString, not as a number.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.victoryPrizeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index victoryPrizeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_defeatPrizeId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.defeatPrizeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index defeatPrizeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_WeekTicketMax(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TopPVPItem obj = (DataManager.TopPVPItem)o;
			// WeekTicketMax follows the same pattern; the cast happens after luaL_checknumber, so
			// a non-number never reaches the field.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.WeekTicketMax = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index WeekTicketMax on a nil value");
		}
	}
}
