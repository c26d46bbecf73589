/*
 * Exposes the fields of DataManager.PeteggItem to Lua scripts as readable and writable properties
 * through the ToLua binding layer. Register declares the class and pairs each Lua property name
 * with one getter and one setter callback defined below. When Lua reads a property, its getter
 * takes the instance from stack slot 1 and pushes one value. When Lua assigns one, its setter also
 * takes the value from slot 2 and writes it into the field. Every callback sends any exception to
 * toluaL_exception with a message naming the property.
 */
using System;
using LuaInterface;

public class DataManager_PeteggItemWrap
{
	/// <summary>
	/// Must run while the LuaState is open for registration; the RegVar calls only take effect
	/// between BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declaring System.Object as the base class means Lua sees no inherited members beyond
		// what is registered here.
		L.BeginClass(typeof(DataManager.PeteggItem), typeof(System.Object));
		// Gives Lua's tostring a result for instances, using ToLua's generic conversion instead of
		// a per-type routine.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua property name with its getter and setter, so a Lua read calls
		// the get_ method and an assignment calls the set_ method.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("ResName", get_ResName, set_ResName);
		L.RegVar("desc", get_desc, set_desc);
		L.RegVar("HatchTime", get_HatchTime, set_HatchTime);
		// Closes the class so later registrations do not attach to this type.
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native Lua callback so it can be handed to the C side under
	/// ahead-of-time compilation; every get_ and set_ method below carries it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read, possibly null,
		// along with the exception.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// A nil receiver leaves obj null, so the field read below throws. An object of another
			// type makes this cast throw. Either exception lands in the catch.
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			DataManager.PeteggItem[] ret = obj.ProtoList;
			// Pushes the array as a single Lua value, which is why the method reports one result.
			ToLua.Push(L, ret);
			// The returned count tells Lua how many values this callback pushed.
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property, and the same message is used whether the receiver
			// was nil or the cast failed.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// The string array returned here may hold key names that pair with ValueList, but
			// nothing in this class checks their lengths against each other.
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
	private static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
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
	private static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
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
	private static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			uint ret = obj.id;
			// The uint field becomes a Lua number; every uint value fits exactly, so 4000000000
			// reads back unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			string ret = obj.name;
			// Strings cross as Lua strings; the same push is used for ResName and desc below.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ResName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			string ret = obj.ResName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_desc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			string ret = obj.desc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_HatchTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			uint ret = obj.HatchTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HatchTime on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters see the instance in slot 1 and the assigned value in slot 2, matching Lua's
			// obj.field = value.
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// Converts the Lua value in slot 2 into a typed PeteggItem array before it replaces
			// the field.
			DataManager.PeteggItem[] arg0 = ToLua.CheckObjectArray<DataManager.PeteggItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 tells Lua that a setter pushes no results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// The Lua value is turned into a string array; KeyColumNameList uses the same
			// conversion.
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
	private static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// Each element is read as a number and converted to uint, giving the same element type
			// the getter pushes back.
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
	private static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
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
	private static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// luaL_checknumber rejects a non-number argument, and the cast then drops any
			// fraction, so assigning 12.9 stores 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// The argument is read as a C# string before it replaces the field.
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
	private static int set_ResName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ResName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ResName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_desc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.desc = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desc on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_HatchTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PeteggItem obj = (DataManager.PeteggItem)o;
			// Uses the same number-to-uint conversion as set_id, so a fractional hatch time such
			// as 30.5 is stored as 30.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.HatchTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index HatchTime on a nil value");
		}
	}
}
