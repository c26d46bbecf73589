/*
 * Exposes the fields of DataManager.ElemTypesItem to Lua scripts as readable and writable
 * properties. Register opens a class block for the type with object as its base, binds __tostring,
 * pairs each field name with one static getter and one static setter, and then closes the block.
 * Every accessor is a native callback that reads the target instance from Lua stack slot 1; a
 * setter also reads the new value from slot 2. Each accessor catches any managed exception and
 * turns it into a Lua error through toluaL_exception, so no exception crosses back into native
 * code.
 */
using System;
using LuaInterface;

public class DataManager_ElemTypesItemWrap
{
	/// <summary>
	/// BeginClass must come before the RegVar calls and EndClass after them. Each string given to
	/// RegVar is the exact key Lua code indexes with, so reading obj.needfood in Lua reaches
	/// get_needfood.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.ElemTypesItem), typeof(object));
		// Lets tostring(obj) in Lua go through the library's generic ToString bridge.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// ProtoList is an array of the same item type, so Lua can reach nested ElemTypesItem
		// instances through it.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("cn", get_cn, set_cn);
		L.RegVar("types", get_types, set_types);
		L.RegVar("visible", get_visible, set_visible);
		L.RegVar("needfood", get_needfood, set_needfood);
		L.RegVar("needeffort", get_needeffort, set_needeffort);
		L.RegVar("resname", get_resname, set_resname);
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a reverse callback invoked from native Lua code, which
	/// ahead-of-time compiled runtimes require.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read, possibly null,
		// to toluaL_exception along with the fixed message.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 holds the wrong type, this cast throws InvalidCastException. If slot 1 is
			// nil, obj is null and the field read on the next line throws NullReferenceException.
			// Both cases land in the catch below.
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			DataManager.ElemTypesItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that one value was pushed as the property's result.
			return 1;
		}
		catch (Exception e)
		{
			// The message names the property, so the Lua error shows which field was accessed.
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// Returns the stored array reference itself; only ToLua.Push decides how it appears on
			// the Lua side.
			string[] ret = obj.KeyList;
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			uint[] ret = obj.ValueList;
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string[] ret = obj.KeyColumNameList;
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			uint ret = obj.id;
			// Every uint fits exactly in a double, so the id reaches Lua as a number with no loss.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_cn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string ret = obj.cn;
			// Strings are pushed by value, so Lua gets its own copy and later edits in Lua do not
			// change the field.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_types(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string ret = obj.types;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index types on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_visible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			uint ret = obj.visible;
			// visible is pushed as a plain Lua number, so Lua code compares it against numbers,
			// not booleans.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needfood(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string ret = obj.needfood;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needfood on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_needeffort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string ret = obj.needeffort;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needeffort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resname(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string ret = obj.resname;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resname on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// CheckObjectArray checks that slot 2 is an array of ElemTypesItem and raises an error
			// otherwise. The assignment replaces the whole ProtoList reference rather than editing
			// its elements.
			DataManager.ElemTypesItem[] arg0 = ToLua.CheckObjectArray<DataManager.ElemTypesItem>(L, 2);
			obj.ProtoList = arg0;
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch (Exception e)
		{
			// Setters use the same "attempt to index" text as getters, so the message alone does
			// not show whether a read or a write failed.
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// Each element of the Lua array is converted to uint, giving a new array that becomes
			// ValueList.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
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
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// luaL_checknumber yields a double, and the cast drops any fractional part. For
			// example, 7.9 from Lua stores 7 in id.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_cn(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// CheckString requires slot 2 to be usable as a string. Otherwise it raises an
			// argument error before the field is touched, so cn keeps its old value.
			string arg0 = ToLua.CheckString(L, 2);
			obj.cn = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index cn on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_types(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.types = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index types on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_visible(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// The same truncating cast as for id applies: assigning 2.5 in Lua stores 2 in
			// visible.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.visible = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index visible on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needfood(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			// The write happens only after the argument check passes, so a failed check leaves
			// needfood unchanged.
			string arg0 = ToLua.CheckString(L, 2);
			obj.needfood = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needfood on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_needeffort(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.needeffort = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index needeffort on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resname(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.ElemTypesItem obj = (DataManager.ElemTypesItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			// resname follows the same check-then-assign order as the other string setters.
			obj.resname = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resname on a nil value");
		}
	}
}
