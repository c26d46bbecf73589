/*
 * Exposes the fields of DataManager.StarEnergyItem to Lua scripts as readable and writable
 * properties. Register binds the type, a __tostring metamethod and fourteen named properties to a
 * LuaState, pairing each property with a static getter and setter callback from this class. Every
 * callback takes the target object from Lua stack slot 1. Getters push the field value and return
 * 1; setters read the new value from slot 2, assign it and return 0. Any exception inside a
 * callback, for example from a nil or wrongly typed object, goes to LuaDLL.toluaL_exception with a
 * message naming the property.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members, so it is never instantiated; Register is the single entry point and
/// the rest are callbacks handed to Lua through it.
/// </summary>
public class DataManager_StarEnergyItemWrap
{
	/// <summary>
	/// Must be called once per LuaState before scripts touch StarEnergyItem values, because the
	/// property names resolve only after this registration.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table with System.Object as the base type; every RegFunction and RegVar
		// below must come between this call and EndClass to land on this type.
		L.BeginClass(typeof(DataManager.StarEnergyItem), typeof(System.Object), null);
		// Lets Lua's tostring on an item go through ToLua.op_ToString rather than printing a bare
		// userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible name with one getter and one setter, so assigning a
		// property in Lua calls the matching set_ method and reading it calls the get_ method.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("starId", get_starId, set_starId);
		L.RegVar("instanceId", get_instanceId, set_instanceId);
		L.RegVar("bitAttrId", get_bitAttrId, set_bitAttrId);
		L.RegVar("timeStamp", get_timeStamp, set_timeStamp);
		L.RegVar("bit1Npc", get_bit1Npc, set_bit1Npc);
		L.RegVar("bit1AwardId", get_bit1AwardId, set_bit1AwardId);
		L.RegVar("starDes", get_starDes, set_starDes);
		L.RegVar("starGetDiff", get_starGetDiff, set_starGetDiff);
		L.RegVar("starGetNotice", get_starGetNotice, set_starGetNotice);
		L.RegVar("starGetDes", get_starGetDes, set_starGetDes);
		// Closes the class table opened by BeginClass; a registration added after this line would
		// not attach to StarEnergyItem.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback called from native code with the LuaCSFunction delegate
	/// shape, so its signature must stay (IntPtr) returning int.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can still pass whatever object was read, possibly
		// null, to the error handler.
		object o = null;

		try
		{
			// Slot 1 holds the object the property was indexed on, i.e. the self argument of the
			// Lua property access.
			o = ToLua.ToObject(L, 1);
			// If slot 1 is nil, the member access throws; if it holds another type, the cast
			// throws; both cases land in the catch below.
			DataManager.StarEnergyItem[] ret = ((DataManager.StarEnergyItem)o).ProtoList;
			// ToLua.Push is used for the array, while scalar fields below use LuaDLL push calls
			// directly.
			ToLua.Push(L, ret);
			// The return value is the count of results left on the Lua stack, here the single
			// pushed value.
			return 1;
		}
		catch (Exception e)
		{
			// The message names ProtoList so a script error points at the property being read,
			// though the same catch also covers failed casts.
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
			// Same pattern as ProtoList, only the element type of the pushed array differs.
			string[] ret = ((DataManager.StarEnergyItem)o).KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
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
			// A uint array goes through the same ToLua.Push route as the string and object arrays.
			uint[] ret = ((DataManager.StarEnergyItem)o).ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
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
			string[] ret = ((DataManager.StarEnergyItem)o).KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_starId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((DataManager.StarEnergyItem)o).starId;
			// The uint widens to a Lua number without loss, since a double holds every 32-bit
			// unsigned value exactly; e.g. 4294967295 arrives in Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instanceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((DataManager.StarEnergyItem)o).instanceId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index instanceId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bitAttrId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((DataManager.StarEnergyItem)o).bitAttrId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bitAttrId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_timeStamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Pushed as a plain number like the id fields; no time conversion happens here.
			uint ret = ((DataManager.StarEnergyItem)o).timeStamp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeStamp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bit1Npc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((DataManager.StarEnergyItem)o).bit1Npc;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit1Npc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bit1AwardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((DataManager.StarEnergyItem)o).bit1AwardId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit1AwardId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_starDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((DataManager.StarEnergyItem)o).starDes;
			// String fields use lua_pushstring instead of the number push used for the uint
			// fields.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starDes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_starGetDiff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint ret = ((DataManager.StarEnergyItem)o).starGetDiff;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starGetDiff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_starGetNotice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((DataManager.StarEnergyItem)o).starGetNotice;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starGetNotice on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_starGetDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			string ret = ((DataManager.StarEnergyItem)o).starGetDes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starGetDes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The new value is taken from slot 2 and checked as an array of StarEnergyItem before
			// assignment, so a bad argument throws before the field changes.
			DataManager.StarEnergyItem[] arg0 = ToLua.CheckObjectArray<DataManager.StarEnergyItem>(L, 2);
			((DataManager.StarEnergyItem)o).ProtoList = arg0;
			// Returns 0 because a property assignment leaves no results for Lua.
			return 0;
		}
		catch (Exception e)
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
			// Checked the same way for KeyList and KeyColumNameList; a failure here leaves the old
			// array in place.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			((DataManager.StarEnergyItem)o).KeyList = arg0;
			return 0;
		}
		catch (Exception e)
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
			// The generic argument fixes the element type to uint, matching the field.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			((DataManager.StarEnergyItem)o).ValueList = arg0;
			return 0;
		}
		catch (Exception e)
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
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			((DataManager.StarEnergyItem)o).KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_starId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// luaL_checknumber yields a double and the cast truncates toward zero, so a Lua value
			// of 3.7 is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).starId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instanceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Same number check and truncating cast as starId; every uint setter in this class
			// follows it.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).instanceId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index instanceId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bitAttrId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).bitAttrId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bitAttrId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_timeStamp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// timeStamp gets no range handling beyond the cast, so it stores whatever the
			// truncated number is.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).timeStamp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeStamp on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bit1Npc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).bit1Npc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit1Npc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bit1AwardId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).bit1AwardId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bit1AwardId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_starDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// String setters read slot 2 with ToLua.CheckString rather than the number check used
			// for uint fields.
			string arg0 = ToLua.CheckString(L, 2);
			((DataManager.StarEnergyItem)o).starDes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starDes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_starGetDiff(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// starGetDiff follows the same uint path as the id fields, despite sitting among the
			// string properties.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			((DataManager.StarEnergyItem)o).starGetDiff = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starGetDiff on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_starGetNotice(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Checked before the object is touched, so a wrong argument type aborts before
			// assignment.
			string arg0 = ToLua.CheckString(L, 2);
			((DataManager.StarEnergyItem)o).starGetNotice = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starGetNotice on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_starGetDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// Last of the three string setters; all share this check-then-assign order.
			string arg0 = ToLua.CheckString(L, 2);
			((DataManager.StarEnergyItem)o).starGetDes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// As in every callback here, the error message names the property while the exception
			// itself may come from the object, the cast or the argument check.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starGetDes on a nil value");
		}
	}
}
