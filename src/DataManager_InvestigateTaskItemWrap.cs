/*
 * Exposes the fields of DataManager.InvestigateTaskItem to Lua scripts through tolua, so scripts
 * can read and write them like table fields. Register opens the class in the Lua state, binds each
 * Lua name to a static getter and setter pair, then closes the class. Each getter takes the
 * instance from Lua stack slot 1, reads one field, pushes its value and reports one result. Each
 * setter takes the instance from slot 1 and the new value from slot 2, assigns it and reports no
 * results. Any exception becomes a Lua error that carries the instance and a message naming the
 * field.
 */
using System;
using LuaInterface;

public class DataManager_InvestigateTaskItemWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call must sit between BeginClass and EndClass, so that it
	/// attaches to the class this call opened rather than to whatever class the state registers
	/// next.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The base type passed here is System.Object, so the Lua-side class gets no members from
		// another wrapped C# base class.
		L.BeginClass(typeof(DataManager.InvestigateTaskItem), typeof(System.Object), null);
		// Binding __tostring to ToLua.op_ToString makes Lua's tostring() on an instance go through
		// tolua's conversion rather than printing a bare userdata.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// In each RegVar the string is the name Lua code must use, and it is followed by the
		// getter and then the setter. The strings match the C# field names exactly, including
		// spellings such as KeyColumNameList and TargeId, so renaming a field means changing both
		// the string and the accessors.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("TaskName", get_TaskName, set_TaskName);
		L.RegVar("TaskDescription", get_TaskDescription, set_TaskDescription);
		L.RegVar("TaskTarget", get_TaskTarget, set_TaskTarget);
		L.RegVar("TaskType", get_TaskType, set_TaskType);
		L.RegVar("TargeId", get_TargeId, set_TargeId);
		L.RegVar("TaskSchedule", get_TaskSchedule, set_TaskSchedule);
		L.RegVar("PetLevel", get_PetLevel, set_PetLevel);
		L.RegVar("PetNature", get_PetNature, set_PetNature);
		L.RegVar("PetTalent", get_PetTalent, set_PetTalent);
		L.RegVar("TaskAward", get_TaskAward, set_TaskAward);
		L.RegVar("MinLevel", get_MinLevel, set_MinLevel);
		L.RegVar("MaxLevel", get_MaxLevel, set_MaxLevel);
		L.RegVar("Probability", get_Probability, set_Probability);
		L.RegVar("planetId", get_planetId, set_planetId);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets this static method be used as a native Lua callback under ahead-of-time
	/// compilation, where a plain managed delegate cannot be marshalled to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// o is declared outside the try block so that the catch can pass whatever was read from
		// slot 1, possibly null, to the error reporter.
		object o = null;

		try
		{
			// Slot 1 holds the receiver of the Lua field access. If it is nil, o stays null and
			// the field read below throws a NullReferenceException, which reaches the catch and
			// its "nil value" message.
			o = ToLua.ToObject(L, 1);
			// The cast throws an InvalidCastException if slot 1 wraps an object of some other
			// type, and that exception is reported through the same catch.
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			DataManager.InvestigateTaskItem[] ret = obj.ProtoList;
			// The array is pushed as one Lua value, and returning 1 tells Lua that exactly one
			// result is on the stack.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The value returned by toluaL_exception is returned directly, so the failure surfaces
			// as a Lua error instead of a managed exception crossing into native code.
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
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// KeyList and KeyColumNameList are both string arrays, and they are pushed with the
			// same generic Push overload as the other array fields.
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
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// ValueList is pushed as a UInt32 array object rather than being converted element by
			// element here.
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
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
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
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.id;
			// lua_pushnumber takes a double. Every UInt32 fits exactly in a double, so the Lua
			// value is exact; for example, 4294967295 arrives as 4294967295.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.String ret = obj.TaskName;
			// Strings go through lua_pushstring, not the generic Push used for arrays, so the Lua
			// side gets a native Lua string.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskDescription(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.String ret = obj.TaskDescription;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskDescription on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.String ret = obj.TaskTarget;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.TaskType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TargeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// The Lua name TargeId matches this field's spelling, so scripts must use it as
			// written.
			System.UInt32 ret = obj.TargeId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskSchedule(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.TaskSchedule;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskSchedule on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.PetLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetNature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.PetNature;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetNature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetTalent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.PetTalent;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetTalent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_TaskAward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.TaskAward;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskAward on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MinLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.MinLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MaxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.MaxLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Probability(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.Probability;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Probability on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_planetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 ret = obj.planetId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index planetId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// CheckObjectArray checks that slot 2 holds an array of InvestigateTaskItem. The field
			// then takes that array as a whole instead of being merged with the old one.
			DataManager.InvestigateTaskItem[] arg0 = ToLua.CheckObjectArray<DataManager.InvestigateTaskItem>(L, 2);
			obj.ProtoList = arg0;
			// A setter leaves nothing for Lua to receive, so it returns 0 results.
			return 0;
		}
		catch (Exception e)
		{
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
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// CheckStringArray converts the value in slot 2 into a C# string array. A value that
			// fails the check raises an error before the field is touched, so the old array is
			// kept.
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
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// The generic CheckNumberArray converts the Lua array in slot 2 into UInt32 elements,
			// so ValueList always holds unsigned 32-bit values.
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
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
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
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// luaL_checknumber rejects an argument that is not a number and returns a double. The
			// cast to UInt32 drops any fractional part toward zero, so 7.9 is stored as 7. Callers
			// must pass values in the range 0 to 4294967295.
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
	static int set_TaskName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// CheckString validates slot 2 as a string before the assignment, so a failed check
			// leaves TaskName unchanged.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.TaskName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskDescription(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.TaskDescription = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskDescription on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskTarget(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// Like the other string setters, this one assigns only after CheckString has
			// succeeded.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.TaskTarget = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskTarget on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// TaskType is stored as whatever whole number the script passes; nothing here compares
			// it with a list of known types.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.TaskType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TargeId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.TargeId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TargeId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskSchedule(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// TaskSchedule is written as given, with no check against any other field of the item.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.TaskSchedule = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskSchedule on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// PetLevel goes through the same truncating double-to-UInt32 conversion as the other
			// numeric setters.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.PetLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetNature(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.PetNature = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetNature on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetTalent(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.PetTalent = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetTalent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_TaskAward(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			// TaskAward is stored as a number only; nothing in this wrapper resolves it to another
			// object.
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.TaskAward = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index TaskAward on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MinLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// MinLevel and MaxLevel are set by separate calls, and neither setter compares the
			// two, so a script can store a MinLevel larger than MaxLevel.
			obj.MinLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MinLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MaxLevel(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// Setting MaxLevel does not read MinLevel; any ordering between the two has to be kept
			// by the script.
			obj.MaxLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MaxLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Probability(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// Probability is a whole number once stored, so a fractional value such as 0.5 becomes
			// 0 after the cast.
			obj.Probability = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Probability on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_planetId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InvestigateTaskItem obj = (DataManager.InvestigateTaskItem)o;
			System.UInt32 arg0 = (System.UInt32)LuaDLL.luaL_checknumber(L, 2);
			// planetId, the last accessor pair registered, follows the same pattern: a numeric
			// check, a truncating cast to UInt32, then a direct field assignment.
			obj.planetId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index planetId on a nil value");
		}
	}
}
