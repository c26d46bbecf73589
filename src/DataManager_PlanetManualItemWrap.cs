/*
 * Lets Lua scripts read and write the fields of DataManager.PlanetManualItem through ToLua.
 * Register adds one getter/setter pair per field to the Lua class table. Each accessor is a native
 * callback that reads the item from Lua stack slot 1, and each setter reads the new value from
 * slot 2. Getters push one result and return 1, while setters push nothing and return 0. Every
 * accessor catches any exception and hands it to toluaL_exception, so the failure becomes a Lua
 * error instead of escaping into native code.
 */
using System;
using LuaInterface;

public class DataManager_PlanetManualItemWrap
{
	/// <summary>
	/// Must run on the LuaState before scripts use PlanetManualItem values. Every RegFunction and
	/// RegVar call has to sit between BeginClass and EndClass, which open and close the class table
	/// these calls fill.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for PlanetManualItem, with object given as its Lua-side base type.
		L.BeginClass(typeof(DataManager.PlanetManualItem), typeof(object));
		// Routes Lua's tostring() on an item through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and setter pair. Scripts use the string,
		// so renaming the C# member alone leaves the Lua name unchanged.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		// The Lua name keeps the member's spelling KeyColumNameList exactly, so scripts must use
		// that spelling to find it.
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("InstanceId", get_InstanceId, set_InstanceId);
		L.RegVar("Name", get_Name, set_Name);
		L.RegVar("PetId", get_PetId, set_PetId);
		L.RegVar("PetType", get_PetType, set_PetType);
		L.RegVar("NpcId", get_NpcId, set_NpcId);
		L.RegVar("Condition", get_Condition, set_Condition);
		L.RegVar("Parameter", get_Parameter, set_Parameter);
		L.RegVar("OpenDes", get_OpenDes, set_OpenDes);
		L.RegVar("CloseDes", get_CloseDes, set_CloseDes);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks this static method as callable from native Lua code, which ahead-of-time
	/// compiled builds need. It pushes the item's ProtoList, an array whose elements are themselves
	/// PlanetManualItem, as a single value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_ProtoList(IntPtr L)
	{
		// arg0 is declared outside the try so the catch can pass whatever slot 1 resolved to,
		// possibly null, to the error reporter.
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			// If slot 1 holds something other than a PlanetManualItem, this cast throws
			// InvalidCastException. If slot 1 is nil, the cast yields null and the next line
			// throws NullReferenceException. The catch reports both.
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			DataManager.PlanetManualItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that exactly one value was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the KeyList string array as one value, using the same slot-1 lookup and error path as
	/// get_ProtoList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_KeyList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// Pushes the ValueList array of UInt32 as one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_ValueList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Pushes KeyColumNameList, which is a separate string array from KeyList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_KeyColumNameList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyColumNameList on a nil value");
		}
	}

	/// <summary>
	/// Lua numbers are doubles, and every UInt32 fits in one exactly. So an id of 4294967295
	/// reaches Lua unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_id(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Pushes InstanceId as a Lua number, converting it in the same exact way as id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_InstanceId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.InstanceId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index InstanceId on a nil value");
		}
	}

	/// <summary>
	/// Name goes to Lua through lua_pushstring rather than ToLua.Push.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_Name(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Name on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetId as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_PetId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.PetId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PetId on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetType as a number, in the same way as PetId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_PetType(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.PetType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PetType on a nil value");
		}
	}

	/// <summary>
	/// Pushes NpcId as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_NpcId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.NpcId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index NpcId on a nil value");
		}
	}

	/// <summary>
	/// Pushes Condition as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_Condition(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.Condition;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Condition on a nil value");
		}
	}

	/// <summary>
	/// Pushes Parameter as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_Parameter(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 ret = obj.Parameter;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Parameter on a nil value");
		}
	}

	/// <summary>
	/// Pushes OpenDes as a Lua string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_OpenDes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String ret = obj.OpenDes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index OpenDes on a nil value");
		}
	}

	/// <summary>
	/// Pushes CloseDes as a Lua string, in the same way as OpenDes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 get_CloseDes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String ret = obj.CloseDes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CloseDes on a nil value");
		}
	}

	/// <summary>
	/// CheckObjectArray validates that slot 2 is an array of PlanetManualItem and fails otherwise.
	/// The resulting array replaces the field as a whole and is not merged with the old contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_ProtoList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			DataManager.PlanetManualItem[] arg1 = ToLua.CheckObjectArray<DataManager.PlanetManualItem>(L, 2);
			obj.ProtoList = arg1;
			// Returning 0 means the setter leaves no result on the Lua stack.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Reads slot 2 through CheckStringArray, and the resulting array replaces KeyList outright.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_KeyList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String[] arg1 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// CheckNumberArray&lt;UInt32&gt; turns the Lua array in slot 2 into a UInt32 array before it
	/// is assigned to ValueList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_ValueList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32[] arg1 = ToLua.CheckNumberArray<System.UInt32>(L, 2);
			obj.ValueList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Replaces KeyColumNameList with the string array from slot 2. KeyList is left as it was.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_KeyColumNameList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String[] arg1 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyColumNameList on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber rejects a non-number in slot 2. The cast to UInt32 drops any fraction
	/// toward zero, so 12.9 is stored as 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_id(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			// Converting the double to UInt32 happens here, before the assignment, so id is only
			// written once the number has been read and converted.
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// Writes InstanceId from slot 2, with the same number check and truncation as set_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_InstanceId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.InstanceId = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index InstanceId on a nil value");
		}
	}

	/// <summary>
	/// CheckString requires slot 2 to be a string before Name is overwritten.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_Name(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String arg1 = ToLua.CheckString(L, 2);
			obj.Name = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Name on a nil value");
		}
	}

	/// <summary>
	/// Sets PetId from a Lua number, truncating any fraction in the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_PetId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.PetId = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PetId on a nil value");
		}
	}

	/// <summary>
	/// Sets PetType from a Lua number, dropping any fractional part.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_PetType(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.PetType = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PetType on a nil value");
		}
	}

	/// <summary>
	/// Sets NpcId from the number in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_NpcId(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.NpcId = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index NpcId on a nil value");
		}
	}

	/// <summary>
	/// Sets Condition from the number in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_Condition(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.Condition = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Condition on a nil value");
		}
	}

	/// <summary>
	/// Sets Parameter from the number in slot 2, truncated to a UInt32.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_Parameter(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.UInt32 arg1 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.Parameter = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index Parameter on a nil value");
		}
	}

	/// <summary>
	/// Replaces OpenDes with the string checked by CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_OpenDes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String arg1 = ToLua.CheckString(L, 2);
			obj.OpenDes = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index OpenDes on a nil value");
		}
	}

	/// <summary>
	/// Replaces CloseDes with the checked string. A nil item in slot 1 surfaces as the CloseDes
	/// nil-index error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static Int32 set_CloseDes(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.PlanetManualItem obj = (DataManager.PlanetManualItem)arg0;
			System.String arg1 = ToLua.CheckString(L, 2);
			obj.CloseDes = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CloseDes on a nil value");
		}
	}
}
