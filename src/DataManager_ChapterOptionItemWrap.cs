/*
 * Exposes the fields of DataManager.ChapterOptionItem to Lua scripts through the tolua runtime, as
 * readable and writable properties. Register runs once against a LuaState and binds each
 * Lua-visible name to a pair of static callbacks. Each getter reads the item from stack slot 1 and
 * pushes one field value, as a number, a string or an array. Each setter reads the item from slot
 * 1 and the new value from slot 2, then assigns it. No state is shared between callbacks, so they
 * can be invoked in any order after registration.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members and no fields, so every call works entirely from the Lua stack it
/// receives and nothing persists between calls apart from the C# object being read or written.
/// </summary>
public class DataManager_ChapterOptionItemWrap
{
	/// <summary>
	/// Builds the Lua-side class table for ChapterOptionItem. BeginClass opens the table and
	/// EndClass closes it, so every RegFunction and RegVar call must stay between the two. Adding a
	/// new field binding therefore means adding its RegVar here and writing a matching get_/set_
	/// pair below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base type, so this binding brings in no inherited members
		// beyond what is registered for object. No constructor function is passed, so this table
		// binds only instances created elsewhere and handed to Lua.
		L.BeginClass(typeof(DataManager.ChapterOptionItem), typeof(System.Object), (LuaCSFunction)null);
		// Routes Lua's tostring(item) to the shared tolua helper, so printing an item from a
		// script produces its C# string form.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// ProtoList is typed as an array of ChapterOptionItem itself. Lua sees an array of items
		// of this same bound type, and indexing an element reaches the accessors registered here.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		// KeyList, ValueList and KeyColumNameList are array-valued. The getters hand back the
		// whole array and the setters replace it in a single assignment.
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// Every RegVar names a getter and a setter. Reading item.ID in Lua calls get_ID, and
		// writing item.ID = 5 calls set_ID with the item in slot 1 and 5 in slot 2.
		L.RegVar("ID", get_ID, set_ID);
		L.RegVar("StoryID", get_StoryID, set_StoryID);
		L.RegVar("StoryName", get_StoryName, set_StoryName);
		L.RegVar("ChapterID", get_ChapterID, set_ChapterID);
		L.RegVar("ChapterName", get_ChapterName, set_ChapterName);
		L.RegVar("ChapterPicture", get_ChapterPicture, set_ChapterPicture);
		L.RegVar("PartID", get_PartID, set_PartID);
		// DialogID is registered like the numeric IDs around it, but its C# type is string, so
		// scripts receive and must supply text here.
		L.RegVar("DialogID", get_DialogID, set_DialogID);
		L.RegVar("OptionType", get_OptionType, set_OptionType);
		L.RegVar("OptionContent", get_OptionContent, set_OptionContent);
		L.RegVar("SubmitID", get_SubmitID, set_SubmitID);
		L.RegVar("AttrID", get_AttrID, set_AttrID);
		L.RegVar("AttrContent", get_AttrContent, set_AttrContent);
		L.RegVar("SceneBossID", get_SceneBossID, set_SceneBossID);
		L.RegVar("PartProgress", get_PartProgress, set_PartProgress);
		// isPartProgress and isEnding are uint fields rather than booleans, and Lua sees them as
		// numbers.
		L.RegVar("isPartProgress", get_isPartProgress, set_isPartProgress);
		L.RegVar("PartPrizeID", get_PartPrizeID, set_PartPrizeID);
		L.RegVar("isEnding", get_isEnding, set_isEnding);
		L.RegVar("PlanetID", get_PlanetID, set_PlanetID);
		L.RegVar("GroupID", get_GroupID, set_GroupID);
		L.RegVar("ObjectID", get_ObjectID, set_ObjectID);
		L.RegVar("FinishDialogID", get_FinishDialogID, set_FinishDialogID);
		L.RegVar("ScorePrizeID", get_ScorePrizeID, set_ScorePrizeID);
		L.RegVar("CDAttr", get_CDAttr, set_CDAttr);
		L.RegVar("CDTime", get_CDTime, set_CDTime);
		// Closes the class table opened by BeginClass. Any binding registered after this call
		// would not belong to ChapterOptionItem's table.
		L.EndClass();
	}

	/// <summary>
	/// Every accessor in this class follows this shape: take the receiver from slot 1, cast it,
	/// touch one field, push or assign, and return the count of values left for Lua.
	/// MonoPInvokeCallback marks the method as callable from native Lua code on ahead-of-time
	/// compiled runtimes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared before the try block so the catch block can still pass whatever was read from
		// slot 1 to the error handler, including null when slot 1 held nil.
		object arg0 = null;

		try
		{
			// Slot 1 is the receiver that Lua passes when a script indexes a property on an item.
			arg0 = ToLua.ToObject(L, 1);
			// A receiver of another C# type makes this cast throw. A nil receiver leaves self
			// null, so the field access on the next line throws instead. Both cases end in the
			// catch block.
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			DataManager.ChapterOptionItem[] ret = self.ProtoList;
			// Pushes the C# array as a single Lua value rather than copying its elements into a
			// Lua table one by one.
			ToLua.Push(L, ret);
			// Returns 1 because a getter leaves exactly one value on the Lua stack as its result.
			return 1;
		}
		catch (Exception e)
		{
			// Turns any exception from the steps above into a Lua-side error. The message names
			// the property, so a script failure points at the field that was being read.
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// KeyList is a string array. Each getter's C# local has the same type as the field it
			// returns.
			string[] ret = self.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// ValueList holds uint values, so it is pushed through the same array overload as the
			// other arrays, not through lua_pushnumber.
			uint[] ret = self.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// KeyColumNameList is pushed the same way as KeyList. The two names are separate
			// fields with separate getters and setters.
			string[] ret = self.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.ID;
			// lua_pushnumber takes a double, and every uint fits exactly in a double. For example,
			// 4294967295 reaches Lua unchanged, with no rounding.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StoryID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.StoryID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index StoryID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_StoryName(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string ret = self.StoryName;
			// String fields go out through lua_pushstring, so Lua receives a string value instead
			// of a number.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index StoryName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.ChapterID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ChapterID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterName(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string ret = self.ChapterName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ChapterName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ChapterPicture(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string ret = self.ChapterPicture;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ChapterPicture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.PartID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PartID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DialogID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// DialogID's C# type is string, so this getter uses lua_pushstring, even though
			// neighbouring ID getters push numbers.
			string ret = self.DialogID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index DialogID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OptionType(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.OptionType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index OptionType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_OptionContent(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string ret = self.OptionContent;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index OptionContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SubmitID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string ret = self.SubmitID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index SubmitID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.AttrID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index AttrID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrContent(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string ret = self.AttrContent;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index AttrContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneBossID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.SceneBossID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index SceneBossID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartProgress(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.PartProgress;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PartProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isPartProgress(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// This value arrives in Lua as a number, and Lua treats 0 as true. Scripts must
			// compare it with 0 rather than test it directly in an if.
			uint ret = self.isPartProgress;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index isPartProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PartPrizeID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.PartPrizeID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PartPrizeID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isEnding(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// isEnding has the same Lua truthiness rule as isPartProgress: a stored 0 is still
			// true in a bare Lua condition.
			uint ret = self.isEnding;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index isEnding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PlanetID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.PlanetID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PlanetID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GroupID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.GroupID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index GroupID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ObjectID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.ObjectID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ObjectID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_FinishDialogID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.FinishDialogID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index FinishDialogID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScorePrizeID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// ScorePrizeID is a string field, unlike PartPrizeID, which is a uint. The two prize
			// fields reach Lua as different types.
			string ret = self.ScorePrizeID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ScorePrizeID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CDAttr(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// CDAttr and CDTime are both uint and both go through lua_pushnumber, so Lua reads
			// them as plain numbers.
			uint ret = self.CDAttr;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CDAttr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CDTime(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint ret = self.CDTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CDTime on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters: slot 1 holds the receiver, slot 2 holds the assigned value. They
	/// return 0 because they push nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Checks that slot 2 is an array of ChapterOptionItem and fails the call otherwise.
			// The whole array is then assigned as one value, replacing the previous one.
			DataManager.ChapterOptionItem[] arg1 = ToLua.CheckObjectArray<DataManager.ChapterOptionItem>(L, 2);
			self.ProtoList = arg1;
			// Returning 0 tells Lua that the assignment produced no result values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Requires a string array in slot 2. A value of another kind fails here, before the
			// field is changed, so the old array remains.
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			self.KeyList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Converts slot 2 into a uint array through the generic number-array check. The
			// element type must match the field's uint[] type.
			uint[] arg1 = ToLua.CheckNumberArray<uint>(L, 2);
			self.ValueList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Checked the same way as set_KeyList, so both string-array fields accept the same
			// kinds of input.
			string[] arg1 = ToLua.CheckStringArray(L, 2);
			self.KeyColumNameList = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// luaL_checknumber accepts a number, or a string convertible to one, and rejects other
			// types such as booleans and tables. The cast to uint drops any fraction, so 3.7 is
			// stored as 3.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.ID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StoryID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Same conversion as set_ID: Lua's double becomes a uint, and fractional parts are
			// truncated toward zero.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.StoryID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index StoryID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_StoryName(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Requires a string-compatible value in slot 2 before the assignment. The previous
			// StoryName is kept if the check fails.
			string arg1 = ToLua.CheckString(L, 2);
			self.StoryName = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index StoryName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Same numeric path as the other uint setters: the value is checked as a number, cast
			// to uint, then assigned.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.ChapterID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ChapterID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterName(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string arg1 = ToLua.CheckString(L, 2);
			self.ChapterName = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ChapterName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ChapterPicture(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string arg1 = ToLua.CheckString(L, 2);
			self.ChapterPicture = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ChapterPicture on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.PartID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PartID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DialogID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// DialogID takes a string from Lua. Assigning a number goes through CheckString rather
			// than the numeric conversion used for the ID fields nearby.
			string arg1 = ToLua.CheckString(L, 2);
			self.DialogID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index DialogID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OptionType(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// OptionType is stored as uint, so a Lua value of 2.9 is saved as 2 after the cast.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.OptionType = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index OptionType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_OptionContent(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// OptionContent and the other string setters share this CheckString step, so they all
			// accept the same kinds of input.
			string arg1 = ToLua.CheckString(L, 2);
			self.OptionContent = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index OptionContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SubmitID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// SubmitID is string-typed despite its name, so it uses CheckString rather than
			// luaL_checknumber.
			string arg1 = ToLua.CheckString(L, 2);
			self.SubmitID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index SubmitID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.AttrID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index AttrID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrContent(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			string arg1 = ToLua.CheckString(L, 2);
			self.AttrContent = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index AttrContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneBossID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.SceneBossID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index SceneBossID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartProgress(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.PartProgress = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PartProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPartProgress(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// Takes a number, not a Lua boolean. Passing true fails luaL_checknumber, so scripts
			// must write 1 or 0 to set this flag-like field.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.isPartProgress = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index isPartProgress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PartPrizeID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.PartPrizeID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PartPrizeID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isEnding(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// isEnding is written as a number, like isPartProgress. A Lua boolean is rejected by
			// the number check before the assignment.
			self.isEnding = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index isEnding on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PlanetID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.PlanetID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index PlanetID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GroupID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// GroupID, PlanetID and ObjectID share this numeric path. A fractional value such as
			// 12.5 is stored as 12.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.GroupID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index GroupID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ObjectID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.ObjectID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ObjectID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_FinishDialogID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.FinishDialogID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index FinishDialogID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScorePrizeID(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// ScorePrizeID is checked as a string, unlike PartPrizeID, which goes through
			// luaL_checknumber. Scripts must match each field's type.
			string arg1 = ToLua.CheckString(L, 2);
			self.ScorePrizeID = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index ScorePrizeID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CDAttr(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			// CDAttr is cast from the Lua double to uint the same way as the other numeric
			// setters.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			self.CDAttr = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CDAttr on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CDTime(IntPtr L)
	{
		object arg0 = null;

		try
		{
			arg0 = ToLua.ToObject(L, 1);
			DataManager.ChapterOptionItem self = (DataManager.ChapterOptionItem)arg0;
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// CDTime is the last numeric field. Like every other setter, a failed check or cast
			// lands in the catch block below, and the item is left unchanged.
			self.CDTime = arg1;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, arg0, "attempt to index CDTime on a nil value");
		}
	}
}
