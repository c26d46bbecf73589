/*
 * Exposes the fields of DataManager.ShopItem to Lua scripts through the ToLua binding library.
 * Register declares the class in a LuaState and pairs each field name with one static getter and
 * one static setter callback. Lua later calls these callbacks with the ShopItem userdata at stack
 * index 1 and, for setters, the new value at index 2. Every callback casts the object, reads or
 * writes one field, and reports its result on the Lua stack rather than through a C# return value.
 * Any exception raised inside a callback is caught and handed to toluaL_exception, which raises it
 * as a Lua error.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks and keeps no state of its own, so one registration serves every
/// ShopItem instance that Lua code touches.
/// </summary>
public class DataManager_ShopItemWrap
{
	/// <summary>
	/// BeginClass opens the class definition and EndClass closes it, so every RegFunction and
	/// RegVar call must stay between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Records System.Object as the base type of ShopItem in the Lua class definition.
		L.BeginClass(typeof(DataManager.ShopItem), typeof(System.Object));
		// Binding __tostring lets Lua's tostring() on a ShopItem use the object's C# ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. The string must match the
		// name that Lua code indexes, and because both callbacks are given for every entry, every
		// field here is both readable and writable from Lua.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// Numeric fields such as id go through lua_pushnumber and luaL_checknumber in their
		// callbacks, while text fields use lua_pushstring and CheckString.
		L.RegVar("id", get_id, set_id);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("Description", get_Description, set_Description);
		L.RegVar("Resource", get_Resource, set_Resource);
		L.RegVar("PriceType", get_PriceType, set_PriceType);
		L.RegVar("Price", get_Price, set_Price);
		L.RegVar("NONOLevel", get_NONOLevel, set_NONOLevel);
		L.RegVar("Discount", get_Discount, set_Discount);
		L.RegVar("DiscountTimeBegin", get_DiscountTimeBegin, set_DiscountTimeBegin);
		L.RegVar("DiscountTimeEnd", get_DiscountTimeEnd, set_DiscountTimeEnd);
		L.RegVar("Result", get_Result, set_Result);
		L.RegVar("RestrictionType", get_RestrictionType, set_RestrictionType);
		L.RegVar("Restriction", get_Restriction, set_Restriction);
		L.RegVar("RestrictionKey", get_RestrictionKey, set_RestrictionKey);
		L.RegVar("TimeBegin", get_TimeBegin, set_TimeBegin);
		L.RegVar("TimeEnd", get_TimeEnd, set_TimeEnd);
		L.RegVar("FuncID", get_FuncID, set_FuncID);
		L.RegVar("FuncArgs", get_FuncArgs, set_FuncArgs);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks a static method that is handed to native code as a LuaCSFunction,
	/// which ahead-of-time compiled platforms require for such callbacks.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// o is declared outside the try so that the catch block can pass whatever was fetched,
		// possibly null, into the error report.
		object o = null;

		try
		{
			// Index 1 holds the receiver: Lua calls a property getter with the ShopItem userdata
			// in the first stack slot.
			o = ToLua.ToObject(L, 1);
			// A null o casts to null without error, and the field read on the next line then
			// throws NullReferenceException. A value of another type throws InvalidCastException
			// here. Both cases end in the catch.
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			DataManager.ShopItem[] ret = obj.ProtoList;
			// Arrays go through ToLua.Push rather than a primitive push, because an array needs
			// ToLua's object marshalling to reach Lua.
			ToLua.Push(L, ret);
			// The return value tells Lua how many results were pushed, and each getter pushes
			// exactly one.
			return 1;
		}
		catch(Exception e)
		{
			// toluaL_exception turns the caught exception into a Lua error. The message names the
			// field, so a script that indexes a nil value can see which field failed.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// KeyList is a string[] and follows the same ToLua.Push path as ProtoList.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// The uint[] is pushed the same way as the string arrays, and ToLua chooses its Lua
			// representation.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// id is a uint and has the same layout as the other numeric getters below it.
			uint ret = obj.id;
			// lua_pushnumber takes a double, and every uint value fits in it exactly, so
			// 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.Name;
			// Text fields use lua_pushstring instead of ToLua.Push, since a string maps directly
			// to a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Description(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.Description;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Description on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.Resource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PriceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// PriceType takes the same numeric path as id.
			uint ret = obj.PriceType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PriceType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Price(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint ret = obj.Price;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Price on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NONOLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// NONOLevel is a uint and uses the plain number push like the other numeric fields.
			uint ret = obj.NONOLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NONOLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Discount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint ret = obj.Discount;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Discount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DiscountTimeBegin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// The time fields are strings on the C# side, and this getter does no parsing, so Lua
			// receives whatever text the field holds.
			string ret = obj.DiscountTimeBegin;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DiscountTimeBegin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DiscountTimeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.DiscountTimeEnd;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DiscountTimeEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Result(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// Result is a string field, so it is pushed as text even though its name might suggest
			// a number.
			string ret = obj.Result;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Result on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RestrictionType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// RestrictionType, Restriction and RestrictionKey are all uint and are each pushed as
			// Lua numbers.
			uint ret = obj.RestrictionType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestrictionType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Restriction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint ret = obj.Restriction;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Restriction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RestrictionKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint ret = obj.RestrictionKey;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestrictionKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeBegin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.TimeBegin;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeBegin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TimeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.TimeEnd;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FuncID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// FuncID is a string, unlike the numeric id, so it is pushed with lua_pushstring.
			string ret = obj.FuncID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FuncID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FuncArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string ret = obj.FuncArgs;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FuncArgs on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			// A setter receives the receiver at index 1 and the new value at index 2.
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// CheckObjectArray converts argument 2 into a ShopItem[]. A value it cannot convert is
			// rejected as an argument error before any assignment happens.
			DataManager.ShopItem[] arg0 = ToLua.CheckObjectArray<DataManager.ShopItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 tells Lua that the setter pushes no results.
			return 0;
		}
		catch(Exception e)
		{
			// Setters reuse the same nil-index message as getters, so the error text alone does
			// not show whether a read or a write failed.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// CheckStringArray converts argument 2 into a string[] for KeyList.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// CheckNumberArray<uint> is the numeric counterpart of CheckStringArray and produces a
			// uint[] for ValueList.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// KeyColumNameList uses the same string-array check as KeyList.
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
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// luaL_checknumber returns a double. For in-range values the explicit cast truncates
			// toward zero, so 12.9 sent from Lua is stored as 12.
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
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// CheckString validates argument 2 before the assignment on the next line. If the
			// check fails, the field keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Description(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Description = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Description on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Resource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PriceType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// PriceType uses the same double-to-uint conversion as set_id.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PriceType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PriceType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Price(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// A fractional price such as 99.5 from Lua is stored as 99 by the truncating cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Price = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Price on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NONOLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.NONOLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NONOLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Discount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// Discount is truncated the same way, so 7.8 becomes 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Discount = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Discount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DiscountTimeBegin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// Time strings are stored as given. Nothing here checks that a begin value comes
			// before its matching end value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.DiscountTimeBegin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DiscountTimeBegin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DiscountTimeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.DiscountTimeEnd = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DiscountTimeEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Result(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// Result accepts only what CheckString accepts, matching its string getter.
			string arg0 = ToLua.CheckString(L, 2);
			obj.Result = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Result on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RestrictionType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// The three restriction setters share the numeric conversion, so each stores a whole
			// uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RestrictionType = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestrictionType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Restriction(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Restriction = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Restriction on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RestrictionKey(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RestrictionKey = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RestrictionKey on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeBegin(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// TimeBegin and TimeEnd are text setters like the discount time fields, with no format
			// check.
			string arg0 = ToLua.CheckString(L, 2);
			obj.TimeBegin = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeBegin on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TimeEnd(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.TimeEnd = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TimeEnd on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FuncID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// FuncID is set through CheckString like the other text fields, not through
			// luaL_checknumber as id is.
			string arg0 = ToLua.CheckString(L, 2);
			obj.FuncID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FuncID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FuncArgs(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ShopItem obj = (DataManager.ShopItem)o;
			// FuncArgs is the last field in the Register list. Any field added there needs a
			// getter and a setter written in this same shape.
			string arg0 = ToLua.CheckString(L, 2);
			obj.FuncArgs = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FuncArgs on a nil value");
		}
	}
}
