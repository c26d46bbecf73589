/*
 * Exposes every field of DataManager.TaskAwardItem to Lua as a readable and writable property.
 * Register opens a Lua class for the type, attaches a __tostring handler, pairs each field name
 * with a static getter and setter, and then closes the class. Each callback reads its target from
 * Lua stack slot 1 and converts between the C# field type and a Lua value. It returns the number
 * of results it left on the stack. Any exception raised along the way, including a missing or
 * wrongly typed target, is handed to LuaDLL.toluaL_exception instead of escaping the callback.
 */
using System;
using LuaInterface;

public class DataManager_TaskAwardItemWrap
{
	/// <summary>
	/// Must run against a LuaState before Lua code indexes a TaskAwardItem. The RegFunction and
	/// RegVar calls attach to the class opened by BeginClass, so they have to stay between
	/// BeginClass and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Lua sees TaskAwardItem as a class derived from System.Object.
		L.BeginClass(typeof(DataManager.TaskAwardItem), typeof(System.Object));
		// Lua's tostring on a TaskAwardItem is routed to the shared ToLua.op_ToString rather than
		// to a wrapper written in this class.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds one Lua field name to a getter and setter pair. Scripts index by this
		// exact string, so renaming it breaks every Lua use of the field. ProtoList holds an array
		// of TaskAwardItem itself, so its elements are reached through this same registration.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// From id onward every field is a scalar, and its getter pushes a plain Lua number or
		// string rather than a wrapped object.
		L.RegVar("id", get_id, set_id);
		// AwardType1 and AwardType2 are strings, while AwardType3 through AwardType6 are uint.
		// Fields with the same-looking names therefore reach Lua as strings in groups 1 and 2 and
		// as numbers in groups 3 to 6.
		L.RegVar("AwardType1", get_AwardType1, set_AwardType1);
		L.RegVar("AttrID1", get_AttrID1, set_AttrID1);
		L.RegVar("AttrNum1", get_AttrNum1, set_AttrNum1);
		L.RegVar("AwardType2", get_AwardType2, set_AwardType2);
		L.RegVar("AttrID2", get_AttrID2, set_AttrID2);
		L.RegVar("AttrNum2", get_AttrNum2, set_AttrNum2);
		L.RegVar("AwardType3", get_AwardType3, set_AwardType3);
		// Groups 3 to 6 each carry four fields (type, id, number, pet attribute), while groups 1
		// and 2 carry three.
		L.RegVar("AwardId3", get_AwardId3, set_AwardId3);
		L.RegVar("AwardNum3", get_AwardNum3, set_AwardNum3);
		L.RegVar("PetAttrId3", get_PetAttrId3, set_PetAttrId3);
		L.RegVar("AwardType4", get_AwardType4, set_AwardType4);
		L.RegVar("AwardId4", get_AwardId4, set_AwardId4);
		L.RegVar("AwardNum4", get_AwardNum4, set_AwardNum4);
		L.RegVar("PetAttrId4", get_PetAttrId4, set_PetAttrId4);
		L.RegVar("AwardType5", get_AwardType5, set_AwardType5);
		L.RegVar("AwardId5", get_AwardId5, set_AwardId5);
		L.RegVar("AwardNum5", get_AwardNum5, set_AwardNum5);
		L.RegVar("PetAttrId5", get_PetAttrId5, set_PetAttrId5);
		L.RegVar("AwardType6", get_AwardType6, set_AwardType6);
		L.RegVar("AwardId6", get_AwardId6, set_AwardId6);
		L.RegVar("AwardNum6", get_AwardNum6, set_AwardNum6);
		L.RegVar("PetAttrId6", get_PetAttrId6, set_PetAttrId6);
		// RanAwardNum is numeric, but ItemAwardNum and the five Array fields after it are strings.
		// These wrappers pass them through as text without parsing them.
		L.RegVar("RanAwardNum", get_RanAwardNum, set_RanAwardNum);
		L.RegVar("ItemAwardNum", get_ItemAwardNum, set_ItemAwardNum);
		L.RegVar("ItemAwardArray", get_ItemAwardArray, set_ItemAwardArray);
		L.RegVar("ItemProArray", get_ItemProArray, set_ItemProArray);
		L.RegVar("PetLevelArray", get_PetLevelArray, set_PetLevelArray);
		L.RegVar("PetAwardArray", get_PetAwardArray, set_PetAwardArray);
		L.RegVar("PetProArray", get_PetProArray, set_PetProArray);
		// isMail is a uint, so Lua reads a number here and never a boolean.
		L.RegVar("isMail", get_isMail, set_isMail);
		// Ends the class begun by BeginClass above.
		L.EndClass();
	}

	/// <summary>
	/// Getter for ProtoList. Slot 1 holds the indexed object, and the return value 1 tells Lua that
	/// one result, the array, was pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared before the try so the catch block can still pass whatever was read, possibly
		// null, to toluaL_exception.
		object o = null;

		try
		{
			// For Lua code such as item.ProtoList, the object item sits in slot 1.
			o = ToLua.ToObject(L, 1);
			// A null o casts to a null obj and then throws on the field read below. A value of
			// another type throws InvalidCastException here. Both are caught below.
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			DataManager.TaskAwardItem[] ret = obj.ProtoList;
			// The array is handed to ToLua.Push as one value; this wrapper does not walk its
			// elements.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The nil-index message is passed along with the caught exception and the target o, so
			// toluaL_exception has all three when it builds the Lua error.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Same flow as get_ProtoList, but the pushed array holds strings.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// The uint array is pushed as a single value, just as KeyList is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Reads KeyColumNameList, a string array, using the same steps as get_KeyList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	/// <summary>
	/// A uint widens to a Lua number without loss, because every uint up to 4294967295 is exactly
	/// representable as a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// AwardType1 is a string, so it goes out through lua_pushstring. Compare get_AwardType3, which
	/// pushes a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.AwardType1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType1 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AttrID1 as a Lua number, following the same pattern as get_id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrID1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AttrID1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrID1 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AttrNum1 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrNum1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AttrNum1;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrNum1 on a nil value");
		}
	}

	/// <summary>
	/// AwardType2 is text like AwardType1, so it is pushed as a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.AwardType2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType2 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AttrID2 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrID2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AttrID2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrID2 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AttrNum2 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AttrNum2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AttrNum2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrNum2 on a nil value");
		}
	}

	/// <summary>
	/// From group 3 on, the award type is a uint, so Lua code that compares it must use a number,
	/// not a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardType3;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType3 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardId3 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardId3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardId3;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId3 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardNum3 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardNum3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardNum3;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum3 on a nil value");
		}
	}

	/// <summary>
	/// PetAttrId3 exists only in groups 3 to 6; groups 1 and 2 have no pet attribute field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetAttrId3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.PetAttrId3;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId3 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardType4 as a number, matching groups 3 to 6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardType4;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType4 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardId4 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardId4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardId4;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId4 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardNum4 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardNum4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardNum4;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum4 on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetAttrId4 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetAttrId4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.PetAttrId4;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId4 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardType5 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardType5;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType5 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardId5 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardId5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardId5;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId5 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardNum5 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardNum5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardNum5;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum5 on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetAttrId5 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetAttrId5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.PetAttrId5;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId5 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardType6, the last numeric award type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardType6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardType6;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType6 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardId6 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardId6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardId6;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId6 on a nil value");
		}
	}

	/// <summary>
	/// Pushes AwardNum6 as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AwardNum6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.AwardNum6;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum6 on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetAttrId6, the final per-group field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetAttrId6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.PetAttrId6;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId6 on a nil value");
		}
	}

	/// <summary>
	/// RanAwardNum is a uint and is pushed as a number, unlike the string-typed ItemAwardNum that
	/// follows.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RanAwardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.RanAwardNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RanAwardNum on a nil value");
		}
	}

	/// <summary>
	/// Despite its name, ItemAwardNum is a string field, so Lua receives text and must convert it
	/// itself if it needs arithmetic.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemAwardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.ItemAwardNum;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemAwardNum on a nil value");
		}
	}

	/// <summary>
	/// Pushes ItemAwardArray as one Lua string, not as a Lua table.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemAwardArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.ItemAwardArray;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemAwardArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes ItemProArray as a single string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ItemProArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.ItemProArray;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemProArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetLevelArray as a single string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetLevelArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.PetLevelArray;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetLevelArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetAwardArray as a single string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetAwardArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.PetAwardArray;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAwardArray on a nil value");
		}
	}

	/// <summary>
	/// Pushes PetProArray as a single string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PetProArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string ret = obj.PetProArray;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetProArray on a nil value");
		}
	}

	/// <summary>
	/// Reads isMail as a number. A Lua test such as if item.isMail then is true even for 0, because
	/// only nil and false are false in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isMail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint ret = obj.isMail;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMail on a nil value");
		}
	}

	/// <summary>
	/// Setter for ProtoList. Slot 1 is the object and slot 2 the assigned value, as in
	/// item.ProtoList = t. It returns 0 because an assignment gives Lua no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			// CheckObjectArray converts slot 2 into a TaskAwardItem array before the field is
			// touched. If that conversion throws, the old array stays in place.
			DataManager.TaskAwardItem[] arg0 = ToLua.CheckObjectArray<DataManager.TaskAwardItem>(L, 2);
			obj.ProtoList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	/// <summary>
	/// Assigns a string array taken from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			// CheckStringArray converts slot 2 to a string array. The same helper serves
			// KeyColumNameList below.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	/// <summary>
	/// Assigns a uint array taken from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			// CheckNumberArray converts each element of slot 2 to uint before the whole array
			// replaces ValueList.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	/// <summary>
	/// Assigns KeyColumNameList with the same conversion used by set_KeyList.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	/// <summary>
	/// Pattern shared by every numeric setter below: check that slot 2 is a number, cast it to
	/// uint, then store it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			// luaL_checknumber rejects a non-number in slot 2. The cast to uint drops any
			// fraction, so assigning 7.9 from Lua stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	/// <summary>
	/// AwardType1 must be assigned text from Lua. A Lua number in slot 2 goes through CheckString,
	/// not through the numeric path.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			// The field is written only after CheckString returns, so a failed check leaves
			// AwardType1 unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.AwardType1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType1 on a nil value");
		}
	}

	/// <summary>
	/// Stores AttrID1 after the number check and the uint cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrID1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AttrID1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrID1 on a nil value");
		}
	}

	/// <summary>
	/// Stores AttrNum1 from a Lua number; a fraction such as 2.5 becomes 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrNum1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AttrNum1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrNum1 on a nil value");
		}
	}

	/// <summary>
	/// AwardType2 is set from a string, like AwardType1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.AwardType2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType2 on a nil value");
		}
	}

	/// <summary>
	/// Stores AttrID2 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrID2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AttrID2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrID2 on a nil value");
		}
	}

	/// <summary>
	/// Stores AttrNum2 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AttrNum2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AttrNum2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AttrNum2 on a nil value");
		}
	}

	/// <summary>
	/// Unlike groups 1 and 2, AwardType3 is numeric, so assigning a string here goes through
	/// luaL_checknumber instead of CheckString.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardType3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType3 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardId3 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardId3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardId3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId3 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardNum3 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardNum3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardNum3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum3 on a nil value");
		}
	}

	/// <summary>
	/// Stores PetAttrId3 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetAttrId3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PetAttrId3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId3 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardType4 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardType4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType4 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardId4 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardId4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardId4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId4 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardNum4 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardNum4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardNum4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum4 on a nil value");
		}
	}

	/// <summary>
	/// Stores PetAttrId4 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetAttrId4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PetAttrId4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId4 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardType5 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardType5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType5 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardId5 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardId5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardId5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId5 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardNum5 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardNum5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardNum5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum5 on a nil value");
		}
	}

	/// <summary>
	/// Stores PetAttrId5 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetAttrId5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PetAttrId5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId5 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardType6 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardType6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardType6 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardType6 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardId6 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardId6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardId6 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardId6 on a nil value");
		}
	}

	/// <summary>
	/// Stores AwardNum6 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AwardNum6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AwardNum6 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AwardNum6 on a nil value");
		}
	}

	/// <summary>
	/// Stores PetAttrId6 as a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetAttrId6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.PetAttrId6 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAttrId6 on a nil value");
		}
	}

	/// <summary>
	/// RanAwardNum takes a number, while the neighbouring ItemAwardNum setter takes a string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RanAwardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.RanAwardNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RanAwardNum on a nil value");
		}
	}

	/// <summary>
	/// ItemAwardNum is assigned from a Lua string even though it holds a count-like name.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemAwardNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ItemAwardNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemAwardNum on a nil value");
		}
	}

	/// <summary>
	/// Stores ItemAwardArray as raw text. No list structure is checked here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemAwardArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ItemAwardArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemAwardArray on a nil value");
		}
	}

	/// <summary>
	/// Stores ItemProArray as raw text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ItemProArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.ItemProArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ItemProArray on a nil value");
		}
	}

	/// <summary>
	/// Stores PetLevelArray as raw text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetLevelArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PetLevelArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetLevelArray on a nil value");
		}
	}

	/// <summary>
	/// Stores PetAwardArray as raw text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetAwardArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PetAwardArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetAwardArray on a nil value");
		}
	}

	/// <summary>
	/// Stores PetProArray as raw text.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PetProArray(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.PetProArray = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PetProArray on a nil value");
		}
	}

	/// <summary>
	/// isMail is set from a number. A Lua true or false in slot 2 fails luaL_checknumber, so
	/// scripts must assign 0 or 1 style values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isMail(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.TaskAwardItem obj = (DataManager.TaskAwardItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isMail = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isMail on a nil value");
		}
	}
}
