/*
 * Exposes the fields of DataManager.PetskinItem to Lua scripts through the ToLua binding library.
 * Register is called with a LuaState to declare the class and bind each field name to a getter and
 * setter pair. After that, reading or writing that field on a PetskinItem from Lua runs the
 * matching static callback. Each callback takes the instance from Lua stack slot 1, reads or
 * writes one field, and converts between Lua values and C# strings, uints or arrays. Any exception
 * inside a callback is caught and passed to LuaDLL.toluaL_exception with a message naming the
 * field.
 */
using System;
using LuaInterface;

public class DataManager_PetskinItemWrap
{
	/// <summary>
	/// Must run between the state's setup and any Lua code that touches PetskinItem, because the
	/// getters and setters are reachable only through the names bound here.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition with System.Object as its base; every RegFunction and RegVar
		// call below attaches to this open class until EndClass closes it.
		L.BeginClass(typeof(DataManager.PetskinItem), typeof(System.Object), null);
		// Lets Lua's tostring() on a PetskinItem go through ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar binds a Lua field name to a getter and a setter. The names must match the C#
		// members exactly, because Lua code uses these strings, not the C# identifiers.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resName", get_resName, set_resName);
		L.RegVar("SceneResName", get_SceneResName, set_SceneResName);
		L.RegVar("SkinLevel", get_SkinLevel, set_SkinLevel);
		L.RegVar("Source", get_Source, set_Source);
		L.RegVar("SourceDetails", get_SourceDetails, set_SourceDetails);
		L.RegVar("shopID", get_shopID, set_shopID);
		L.RegVar("attackpoint", get_attackpoint, set_attackpoint);
		// Closes the class opened by BeginClass; registering further members must happen before
		// this call.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback so it can be invoked from Lua's C side under
	/// ahead-of-time compilation, where a plain managed delegate cannot be called back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever was read, possibly still null,
		// to the exception handler.
		object obj = null;

		try
		{
			// When Lua reads obj.ProtoList, the instance is in stack slot 1. A nil instance gives
			// null here, and the field read below then throws NullReferenceException. A value of
			// another type makes the cast throw InvalidCastException.
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			DataManager.PetskinItem[] ret = o.ProtoList;
			// Pushes the array, or nil if the field is null, through ToLua's generic Push.
			ToLua.Push(L, ret);
			// The Lua C-function convention: the return value is the number of results left on the
			// stack, here the one pushed value.
			return 1;
		}
		catch (Exception e)
		{
			// Converts the C# exception into a Lua-side error through toluaL_exception; the text
			// names the field so a nil-instance error in a script points to the right access.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string[] ret = o.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Array of uint, pushed the same way as the string arrays above.
			uint[] ret = o.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string[] ret = o.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			uint ret = o.id;
			// Lua numbers are doubles; every uint up to 4294967295 converts to double without
			// loss, so the id reaches Lua exactly.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string ret = o.name;
			// Strings go through lua_pushstring; the other string getters below follow the same
			// path.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string ret = o.resName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SceneResName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string ret = o.SceneResName;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SceneResName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SkinLevel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Same uint-to-double conversion as id.
			uint ret = o.SkinLevel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkinLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Source(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			uint ret = o.Source;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Source on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SourceDetails(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string ret = o.SourceDetails;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SourceDetails on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shopID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Same path as the other uint getters: read the field, push it as a Lua number, return
			// one result.
			uint ret = o.shopID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shopID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_attackpoint(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// The last getter; attackpoint is a string, not a number, so it is pushed with
			// lua_pushstring.
			string ret = o.attackpoint;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackpoint on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object obj = null;

		try
		{
			// For a write such as obj.ProtoList = t, slot 1 holds the instance and slot 2 holds
			// the new value.
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Reads slot 2 as an array of PetskinItem; a value that is not such an array makes the
			// check fail before the field is touched, so the field keeps its old value.
			DataManager.PetskinItem[] arg0 = ToLua.CheckObjectArray<DataManager.PetskinItem>(L, 2);
			o.ProtoList = arg0;
			// Zero results: a field assignment returns nothing to Lua.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Slot 2 must be convertible to a string array.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			o.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Converts slot 2 into uint[]; each element is narrowed from a Lua number to uint.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			o.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			o.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. The cast then drops
			// any fraction, so 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// CheckString validates slot 2 before the assignment, so a rejected value leaves name
			// unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			o.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.resName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index resName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SceneResName(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.SceneResName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SceneResName on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SkinLevel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Same number check and truncating cast as id: 2.9 stores SkinLevel 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.SkinLevel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SkinLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Source(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// Source uses the same number check and truncating cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.Source = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Source on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SourceDetails(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			string arg0 = ToLua.CheckString(L, 2);
			o.SourceDetails = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index SourceDetails on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shopID(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// shopID uses the same number check and truncating cast.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.shopID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index shopID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_attackpoint(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.PetskinItem o = (DataManager.PetskinItem)obj;
			// The last setter; attackpoint is read from slot 2 with CheckString, not as a number,
			// matching its string getter.
			string arg0 = ToLua.CheckString(L, 2);
			o.attackpoint = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index attackpoint on a nil value");
		}
	}
}
