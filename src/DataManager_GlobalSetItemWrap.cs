/*
 * Exposes the eight fields of DataManager.GlobalSetItem to Lua scripts through ToLua bindings.
 * Register builds the Lua class table and pairs each field name with a getter and a setter
 * callback. Each callback reads the target object from Lua stack slot 1, and each setter reads the
 * new value from slot 2. Getters push one value and return 1, and setters return 0. Any exception
 * raised inside a callback is passed to LuaDLL.toluaL_exception together with a message naming the
 * field.
 */
using System;
using LuaInterface;

public class DataManager_GlobalSetItemWrap
{
	/// <summary>
	/// Must be called with a LuaState before scripts touch these fields. BeginClass opens the class
	/// with object as its base, the registrations fill it in, and EndClass closes it, so every
	/// RegFunction and RegVar call has to stay between those two.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.GlobalSetItem), typeof(object), null);
		// Maps Lua's __tostring metamethod to ToLua.op_ToString, so tostring(item) in a script
		// goes through that helper.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar exposes the quoted name to Lua, so scripts must use these exact spellings,
		// such as KeyColumNameList and lower-case id, name, desc and note.
		L.RegVar("ProtoList", new LuaCSFunction(get_ProtoList), new LuaCSFunction(set_ProtoList));
		L.RegVar("KeyList", new LuaCSFunction(get_KeyList), new LuaCSFunction(set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(get_ValueList), new LuaCSFunction(set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(get_KeyColumNameList), new LuaCSFunction(set_KeyColumNameList));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
		L.RegVar("desc", new LuaCSFunction(get_desc), new LuaCSFunction(set_desc));
		L.RegVar("note", new LuaCSFunction(get_note), new LuaCSFunction(set_note));
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a target for native callbacks, which ahead-of-time compiled builds need
	/// for delegates handed to the native Lua library.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch block can pass toluaL_exception whatever was read
		// from slot 1. It stays null if that read threw before assigning.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, obj is null and the field read below throws
			// NullReferenceException. If it held another type, the cast throws. Either way control
			// goes to the catch.
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			DataManager.GlobalSetItem[] ret = obj.ProtoList;
			// Pushes the whole array in one call. ProtoList holds GlobalSetItem elements, so its
			// entries come back to Lua as this same bound class.
			ToLua.Push(L, ret);
			// One return value is left on the Lua stack for the caller.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			uint ret = obj.id;
			// The uint is pushed as a Lua number, and every uint value fits exactly in that
			// double.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			string ret = obj.name;
			// Unlike id and note, the string fields go through lua_pushstring.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_desc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			string ret = obj.desc;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_note(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// note is a uint rather than a string, so it is pushed as a number like id.
			uint ret = obj.note;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index note on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// CheckObjectArray checks slot 2 and converts it to a GlobalSetItem array. A value it
			// cannot convert makes the check fail before the field is assigned.
			DataManager.GlobalSetItem[] arg0 = ToLua.CheckObjectArray<DataManager.GlobalSetItem>(L, 2);
			obj.ProtoList = arg0;
			// Setters return 0 because they leave no values for Lua.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// The Lua value in slot 2 is converted to a string array before the assignment.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// CheckNumberArray converts each Lua number in slot 2 into a uint element.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// luaL_checknumber yields a double, and the cast drops any fractional part, so a
			// script writing 3.7 stores 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// CheckString requires slot 2 to be usable as a string before name is replaced.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_desc(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// desc is checked and stored the same way as name.
			string arg0 = ToLua.CheckString(L, 2);
			obj.desc = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desc on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_note(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.GlobalSetItem obj = (DataManager.GlobalSetItem)o;
			// Truncated like id, so note = 2.9 in Lua stores 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.note = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index note on a nil value");
		}
	}
}
