/*
 * Exposes the fields of DataManager.MilitaryTitleItem to Lua scripts through the tolua binding, so
 * Lua code can read and assign them like table fields. Register must run against a LuaState before
 * Lua uses the type; it declares the class and links each Lua-visible name to one static getter
 * and one static setter. Every getter takes the item from Lua stack slot 1, reads the field and
 * pushes it as the single return value. Every setter takes the item from slot 1 and the new value
 * from slot 2, converts it with a check helper that matches the field type, and assigns it. Any
 * exception along the way is passed on as a Lua error by the same catch pattern.
 */
using System;
using LuaInterface;

public class DataManager_MilitaryTitleItemWrap
{
	/// <summary>
	/// All registrations sit between BeginClass and EndClass, so a new field binding must be added
	/// inside that bracket, together with its own get_ and set_ methods.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second type names System.Object as the base, so no other C# base class is linked
		// into the Lua-side metatable chain.
		L.BeginClass(typeof(DataManager.MilitaryTitleItem), typeof(System.Object));
		// Routes the Lua __tostring metamethod to ToLua.op_ToString, so tostring(item) in Lua goes
		// through the C# object's string conversion.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// The quoted name is exactly what Lua scripts index, so names such as KeyColumNameList and
		// SenceResource must keep this spelling to match existing scripts.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("militaryName", get_militaryName, set_militaryName);
		L.RegVar("SenceResource", get_SenceResource, set_SenceResource);
		L.RegVar("PanelResource", get_PanelResource, set_PanelResource);
		L.RegVar("PromotePanelResource", get_PromotePanelResource, set_PromotePanelResource);
		L.RegVar("starAttrNum", get_starAttrNum, set_starAttrNum);
		L.RegVar("TopPVPLevel", get_TopPVPLevel, set_TopPVPLevel);
		L.RegVar("prizeId", get_prizeId, set_prizeId);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a callback that native Lua code can invoke, which AOT-compiled
	/// platforms need for delegates passed to native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch block can still hand the object, or null if
		// ToObject itself failed, to the exception helper.
		object o = null;

		try
		{
			// Slot 1 holds the receiver, the item written before the dot in item.ProtoList on the
			// Lua side.
			o = ToLua.ToObject(L, 1);
			// A null receiver passes this cast and then throws NullReferenceException on the field
			// read, while a receiver of another type throws InvalidCastException; both land in the
			// catch below.
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			DataManager.MilitaryTitleItem[] ret = obj.ProtoList;
			// The whole array reference is pushed, so Lua sees the same MilitaryTitleItem[]
			// instance the item holds.
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that one value, the field, was left on the stack as the
			// result.
			return 1;
		}
		catch(Exception e)
		{
			// The helper receives the exception, the receiver and a message naming the member, and
			// its return value becomes this callback's result.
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
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.String[] ret = obj.KeyList;
			// String arrays go through the generic ToLua.Push overload, not a dedicated string
			// push.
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
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// The unsigned array is pushed as-is; its element conversion happens inside
			// ToLua.Push.
			System.UInt32[] ret = obj.ValueList;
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
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.UInt32 ret = obj.id;
			// A uint widens to a Lua double without loss, so even 4294967295 arrives in Lua
			// unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_militaryName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string ret = obj.militaryName;
			// Strings use lua_pushstring directly instead of ToLua.Push, unlike the array fields
			// above.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index militaryName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_SenceResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string ret = obj.SenceResource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SenceResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PanelResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string ret = obj.PanelResource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PanelResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_PromotePanelResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string ret = obj.PromotePanelResource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PromotePanelResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_starAttrNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// Uses the same numeric push as id, so starAttrNum reaches Lua as a plain number.
			System.UInt32 ret = obj.starAttrNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starAttrNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_TopPVPLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.UInt32 ret = obj.TopPVPLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopPVPLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_prizeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.UInt32 ret = obj.prizeId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// Slot 2 holds the value on the right of the Lua assignment, and CheckObjectArray
			// converts it into a MilitaryTitleItem[] or throws.
			DataManager.MilitaryTitleItem[] arg0 = ToLua.CheckObjectArray<DataManager.MilitaryTitleItem>(L, 2);
			// The field is replaced with the new array reference; the elements of the old array
			// are not copied or changed.
			obj.ProtoList = arg0;
			// Returning 0 means the assignment leaves no result on the Lua stack.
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
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// CheckStringArray builds a string[] from the Lua value in slot 2; the same call
			// serves KeyColumNameList below.
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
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
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// CheckNumberArray<UInt32> converts each Lua number in slot 2 into a uint element.
			System.UInt32[] arg0 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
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
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.String[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// The double from luaL_checknumber is cast to uint, which drops any fraction toward
			// zero, so assigning 3.7 from Lua stores 3.
			System.UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_militaryName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// CheckString reads slot 2 as a string; the three resource-name setters below use the
			// same call.
			string arg0 = ToLua.CheckString(L, 2);
			obj.militaryName = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index militaryName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_SenceResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.SenceResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SenceResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PanelResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PanelResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PanelResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_PromotePanelResource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PromotePanelResource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PromotePanelResource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_starAttrNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			// Uses the same double-to-uint cast as set_id, so 12.9 is stored as 12; TopPVPLevel
			// and prizeId follow the same rule.
			System.UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.starAttrNum = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index starAttrNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_TopPVPLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.TopPVPLevel = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TopPVPLevel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_prizeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.MilitaryTitleItem obj = (DataManager.MilitaryTitleItem)o;
			System.UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			// The conversion runs before the assignment, so if the check on slot 2 throws, prizeId
			// keeps its previous value; the same ordering holds in every setter here.
			obj.prizeId = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prizeId on a nil value");
		}
	}
}
