/*
 * Exposes the fields of DataManager.MakeItem to Lua scripts as readable and writable properties
 * through the ToLua binding layer. Register declares the class and pairs each property name with a
 * getter and a setter callback. Lua invokes those callbacks when a script reads or assigns a
 * property. A getter takes the instance from stack slot 1 and pushes one converted value; a setter
 * takes the instance from slot 1 and the new value from slot 2. Every callback catches its own
 * exceptions and hands them to toluaL_exception, so a failure surfaces as a Lua error instead of
 * escaping across the native boundary.
 */
using LuaInterface;

public class DataManager_MakeItemWrap
{
	/// <summary>
	/// Must run while the LuaState is open for registration; the RegVar calls only attach to a
	/// class because BeginClass comes before them and EndClass closes it afterwards.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// MakeItem is registered with object as its base type, so Lua sees no intermediate C# base
		// class for it.
		L.BeginClass(typeof(DataManager.MakeItem), typeof(object));
		// Maps Lua's __tostring metamethod to the shared ToLua helper, so tostring(item) in Lua
		// goes back to the C# object's string form.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar links a Lua-visible name to a get_/set_ pair in this class; renaming a C#
		// field means updating both the name string here and the callback bodies, because the
		// string is what Lua scripts use.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("des", get_des, set_des);
		L.RegVar("type1", get_type1, set_type1);
		L.RegVar("type2", get_type2, set_type2);
		L.RegVar("isLock", get_isLock, set_isLock);
		L.RegVar("cd", get_cd, set_cd);
		L.RegVar("location", get_location, set_location);
		L.RegVar("consumeBeans", get_consumeBeans, set_consumeBeans);
		L.RegVar("exchangeId", get_exchangeId, set_exchangeId);
		L.RegVar("SdkID", get_SdkID, set_SdkID);
		// Ends the class block opened by BeginClass; any registrations for MakeItem placed after
		// this line would no longer belong to it.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a LuaCSFunction callback reached from native code, and
	/// each getter and setter below carries it. Each getter follows the same pattern: read the
	/// instance, read one member, push it, return 1.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read from slot 1,
		// including null, to toluaL_exception.
		object obj = null;

		try
		{
			// Slot 1 holds the object the property is indexed on, as in item.ProtoList in Lua.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds some other type, this cast throws InvalidCastException. A null
			// passes the cast, and the member access on the next line then throws
			// NullReferenceException. The catch handles both.
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// ProtoList is itself an array of MakeItem, so elements pushed from it are wrapped
			// with this same registered class.
			DataManager.MakeItem[] ret = o.ProtoList;
			// ToLua.Push gets the whole array and converts it for Lua; a null array is pushed in
			// whatever form that overload uses for null.
			LuaInterface.ToLua.Push(L, ret);
			// Returning 1 tells Lua that one result was pushed onto the stack.
			return 1;
		}
		catch (System.Exception e)
		{
			// The message text plus obj go to toluaL_exception, and its return value is passed
			// straight back to Lua as this callback's result.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			string[] ret = o.KeyList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ValueList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint[] ret = o.ValueList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyColumNameList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			string[] ret = o.KeyColumNameList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint ret = o.id;
			// A uint is widened to a double for Lua; every uint fits exactly, so 4294967295
			// reaches Lua unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_des(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			string ret = o.des;
			// Strings go through lua_pushstring; des may be null or empty, and its value is passed
			// on as read.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_type1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint ret = o.type1;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_type2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint ret = o.type2;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_isLock(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// isLock is a uint, not a bool, so Lua sees a number such as 0 or 1 and must compare
			// it as a number, not test it for truthiness.
			uint ret = o.isLock;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_cd(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint ret = o.cd;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_location(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// location is pushed the same way as des, through lua_pushstring.
			string ret = o.location;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index location on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_consumeBeans(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint ret = o.consumeBeans;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index consumeBeans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_exchangeId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint ret = o.exchangeId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index exchangeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_SdkID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// SdkID is a string in C#, so Lua receives a string rather than a number, unlike id
			// and exchangeId.
			string ret = o.SdkID;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SdkID on a nil value");
		}
	}

	/// <summary>
	/// Setters follow a mirror pattern: read the instance from slot 1, validate and convert slot 2,
	/// assign it, and return 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ProtoList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// CheckObjectArray reads a Lua table or array at slot 2 and requires MakeItem
			// elements. A mismatch raises an error before the field is touched, so the old
			// ProtoList stays in place.
			DataManager.MakeItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.MakeItem>(L, 2);
			o.ProtoList = arg0;
			// Returning 0 means the assignment yields no values to Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// CheckStringArray converts slot 2 into a string[]; the field is assigned only after
			// this succeeds, so a failed check leaves KeyList unchanged.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			o.KeyList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ValueList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// The generic argument fixes the element type at uint, so each Lua number in the array
			// is converted into a uint element.
			uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<uint>(L, 2);
			o.ValueList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyColumNameList(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// KeyColumNameList is filled the same way as KeyList, through CheckStringArray, and is
			// a separate field.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			o.KeyColumNameList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// luaL_checknumber requires a number at slot 2 and yields a double; the explicit cast
			// drops any fraction, so 7.9 from Lua is stored as 7.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_des(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// CheckString validates slot 2 as a string before it is stored in des; if the check
			// throws, the catch below reports it and des keeps its old value.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.des = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_type1(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.type1 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_type2(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.type2 = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index type2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_isLock(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The same numeric conversion applies, so assigning true from Lua fails the number
			// check instead of storing 1.
			o.isLock = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index isLock on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_cd(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// cd is set through the same check and truncating cast as id.
			o.cd = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index cd on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_location(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.location = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index location on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_consumeBeans(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// consumeBeans goes through the same number check and cast to uint as the other
			// numeric setters.
			o.consumeBeans = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index consumeBeans on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_exchangeId(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			o.exchangeId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index exchangeId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_SdkID(System.IntPtr L)
	{
		object obj = null;

		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.MakeItem o = (DataManager.MakeItem)obj;
			// SdkID goes through CheckString like des and location, so a Lua number here is
			// handled by that check rather than by the numeric path used for id.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			o.SdkID = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// Setter failures reuse each getter's message text, so a read error and a write error
			// on the same property report the same wording.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index SdkID on a nil value");
		}
	}
}
