/*
 * Exposes the fields of DataManager.PetNatureItem to Lua through the ToLua binding library, so
 * scripts can read and assign them like table fields. Register declares the class to a LuaState
 * and pairs each field name with a static getter and setter. Lua then calls those callbacks when a
 * field on an instance is indexed or assigned. Each callback reads the target object from stack
 * slot 1 and, for setters, the new value from slot 2. Any exception is turned into a Lua error,
 * and the class keeps no state of its own.
 */
using System;
using LuaInterface;


/// <summary>
/// Holds only static callbacks, so one registration serves every PetNatureItem instance that
/// crosses into Lua.
/// </summary>
public class DataManager_PetNatureItemWrap
{
	/// <summary>
	/// Until this runs against a given LuaState, that state has no field bindings for
	/// PetNatureItem, so it is called during binding setup.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition; every RegFunction and RegVar up to EndClass attaches to it,
		// so these calls must stay between BeginClass and EndClass.
		L.BeginClass(typeof(DataManager.PetNatureItem), typeof(System.Object), null);
		// Maps the Lua __tostring metamethod to ToLua's shared converter, so tostring() on an
		// instance goes through op_ToString.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar binds a Lua-visible field name to a getter/setter pair; scripts must use
		// these exact strings, and the callbacks passed must match the field's type.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// The scalar fields from here to type are bound the same way as the arrays above; numbers
		// reach Lua as Lua numbers and strings as Lua strings.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("atkMulti", get_atkMulti, set_atkMulti);
		L.RegVar("defMulti", get_defMulti, set_defMulti);
		L.RegVar("satkMulti", get_satkMulti, set_satkMulti);
		L.RegVar("sdefMulti", get_sdefMulti, set_sdefMulti);
		L.RegVar("speedMulti", get_speedMulti, set_speedMulti);
		L.RegVar("des1", get_des1, set_des1);
		L.RegVar("des2", get_des2, set_des2);
		L.RegVar("type", get_type, set_type);
		// Closes the class begun at BeginClass; registering more members for this class after this
		// point would not attach them to it.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as callable from native code through a LuaCSFunction delegate, which
	/// ahead-of-time compiled platforms need in order to call back into managed code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try block so the catch can pass it on; it stays null when slot 1
		// holds nil.
		object obj = null;

		try
		{
			// Slot 1 holds the instance being indexed, the self of the field access.
			obj = ToLua.ToObject(L, 1);
			// A null obj passes this cast, while a value of another type throws
			// InvalidCastException, which the catch below handles.
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// The element type of ProtoList is this same item class, so the pushed array holds
			// further PetNatureItem instances.
			DataManager.PetNatureItem[] ret = obj2.ProtoList;
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that one result was pushed.
			return 1;
		}
		catch (Exception e)
		{
			// Turns the C# exception into a Lua error; the nil-value text describes the case where
			// obj stayed null and reading the field threw NullReferenceException.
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string[] ret = obj2.KeyList;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Unsigned values go to Lua as an array of uint.
			uint[] ret = obj2.ValueList;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string[] ret = obj2.KeyColumNameList;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.UInt32 ret = obj2.id;
			// lua_pushnumber widens the uint to a double, which holds every uint exactly, so
			// 4294967295 reads back in Lua as 4294967295.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string ret = obj2.name;
			// A string field is pushed as a Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_atkMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single ret = obj2.atkMulti;
			// The float is widened to double before pushing, so Lua sees its exact binary value,
			// for example 1.1f reads as about 1.100000023841858.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atkMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_defMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single ret = obj2.defMulti;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index defMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_satkMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single ret = obj2.satkMulti;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index satkMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_sdefMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single ret = obj2.sdefMulti;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sdefMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_speedMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single ret = obj2.speedMulti;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_des1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string ret = obj2.des1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_des2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string ret = obj2.des2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Like id, this uint reaches Lua as a whole-number double.
			System.UInt32 ret = obj2.type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		// Setters follow the same pattern as the getters, except that they also read the assigned
		// value.
		object obj = null;

		try
		{
			// On assignment, slot 1 is the instance and slot 2 is the value the script assigned.
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Converts the Lua value in slot 2 to a PetNatureItem array, checking its type along
			// the way.
			DataManager.PetNatureItem[] arg0 = ToLua.CheckObjectArray<DataManager.PetNatureItem>(L, 2);
			// The field now refers to the converted array; returning 0 tells Lua the setter pushed
			// no results.
			obj2.ProtoList = arg0;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj2.KeyList = arg0;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Converts each element of the Lua array in slot 2 to UInt32.
			uint[] arg0 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj2.ValueList = arg0;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Uses the same string-array conversion as KeyList.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj2.KeyColumNameList = arg0;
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
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// luaL_checknumber yields a double, and the cast to UInt32 drops any fraction toward
			// zero, so assigning 3.9 stores 3.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj2.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Reads slot 2 as a string before storing it in the field.
			string arg0 = ToLua.CheckString(L, 2);
			obj2.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_atkMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Narrowing the double to float rounds to the nearest float, so assigning 0.1 stores
			// about 0.100000001490116.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.atkMulti = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index atkMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_defMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// Uses the same narrowing conversion as atkMulti.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.defMulti = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index defMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_satkMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.satkMulti = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index satkMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_sdefMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.sdefMulti = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index sdefMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_speedMulti(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj2.speedMulti = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index speedMulti on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_des1(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// des1 and des2 take their string values in the same way as name.
			string arg0 = ToLua.CheckString(L, 2);
			obj2.des1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_des2(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			obj2.des2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index des2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_type(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetNatureItem obj2 = (DataManager.PetNatureItem)obj;
			// As with id, any fraction is truncated toward zero, so assigning 2.7 stores 2.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj2.type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index type on a nil value");
		}
	}
}
