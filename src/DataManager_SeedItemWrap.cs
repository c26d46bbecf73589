/*
 * Exposes the fields of DataManager.SeedItem to Lua scripts through the tolua runtime. Register
 * declares the class on a LuaState and binds each Lua-visible field name to a getter and setter
 * pair. Reading a field in Lua calls a get_ method, which fetches the SeedItem at stack slot 1 and
 * pushes one value. Assigning a field calls a set_ method, which reads the new value from slot 2
 * and writes it into the object. Every accessor catches exceptions and raises them as Lua errors,
 * so Register must run on a LuaState before scripts touch these fields.
 */
using System;
using LuaInterface;

/// <summary>
/// Static wrapper with no state of its own; every member works only on the Lua stack passed in and
/// on the SeedItem found there.
/// </summary>
public class DataManager_SeedItemWrap
{
	/// <summary>
	/// Called once per LuaState during binding setup. Each RegVar string is the exact key Lua code
	/// uses, so renaming a string here changes the script-side field name while the C# field stays
	/// the same.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class declaration with System.Object as the base type. The RegFunction and
		// RegVar calls below attach to this open class, so they have to stay between BeginClass
		// and EndClass.
		L.BeginClass(typeof(DataManager.SeedItem), typeof(System.Object));
		// Routes Lua's tostring on a SeedItem through ToLua.op_ToString. It is the only function
		// registered here; every other entry is a field accessor.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// ProtoList holds an array of SeedItem, the same type being registered, so its getter
		// hands Lua an array whose elements expose these same fields.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// Each numeric field from here on is a uint in C#. Its getter pushes it as a Lua number,
		// and its setter converts the Lua number back with a cast.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("resource1", get_resource1, set_resource1);
		L.RegVar("resource2", get_resource2, set_resource2);
		L.RegVar("resource3", get_resource3, set_resource3);
		L.RegVar("resource4", get_resource4, set_resource4);
		L.RegVar("des", get_des, set_des);
		L.RegVar("unlock", get_unlock, set_unlock);
		L.RegVar("output", get_output, set_output);
		L.RegVar("outputcnt", get_outputcnt, set_outputcnt);
		L.RegVar("growuptime", get_growuptime, set_growuptime);
		L.RegVar("maxsteal", get_maxsteal, set_maxsteal);
		L.RegVar("price", get_price, set_price);
		// Closes the declaration opened by BeginClass, after which no more members are added to
		// SeedItem.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a native callback so the Lua runtime can invoke it on
	/// ahead-of-time compiled platforms. Each accessor below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was read from slot 1 into
		// the error report, or null if nothing was read.
		object _o = null;
		try
		{
			// Slot 1 holds the SeedItem the field is read from, as in every accessor in this
			// class.
			_o = ToLua.ToObject(L, 1);
			// This is a hard cast, so an object of another type in slot 1 throws
			// InvalidCastException, which is caught below and raised as a Lua error.
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			DataManager.SeedItem[] ret = o.ProtoList;
			// Pushes the array as a single Lua value; the return of 1 tells Lua how many results
			// were left on the stack.
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// Turns the C# exception into a Lua error. The message names the field and the nil
			// case, and _o carries the object that was read, or null.
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// KeyList is a string array, as is KeyColumNameList, and both are pushed the same way
			// as ProtoList.
			string[] ret = o.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// ValueList is a uint array and reaches Lua through the generic array push rather than
			// lua_pushnumber.
			uint[] ret = o.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string[] ret = o.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint ret = o.id;
			// A uint always fits exactly in a double, so no value is lost when it becomes a Lua
			// number; for example, 4294967295 reads back unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.name;
			// Pushes the string as a Lua string; resource, resource1 to resource4 and des take the
			// same path.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.resource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource1(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.resource1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource2(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.resource2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource3(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.resource3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_resource4(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.resource4;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_des(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string ret = o.des;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unlock(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint ret = o.unlock;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index unlock on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_output(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint ret = o.output;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index output on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_outputcnt(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint ret = o.outputcnt;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index outputcnt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_growuptime(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// The value is pushed exactly as stored, with no conversion of any kind.
			uint ret = o.growuptime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index growuptime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_maxsteal(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint ret = o.maxsteal;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index maxsteal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_price(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint ret = o.price;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index price on a nil value");
		}
	}

	/// <summary>
	/// Setters mirror the getters: slot 1 is the target SeedItem and slot 2 is the new value.
	/// Returning 0 leaves no results on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// Converts the Lua value in slot 2 into a SeedItem array, which replaces the field. If
			// the conversion fails, control leaves before the assignment and the old array stays
			// in place.
			DataManager.SeedItem[] arg0 = ToLua.CheckObjectArray<DataManager.SeedItem>(L, 2);
			o.ProtoList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// Reads slot 2 as a string array for KeyList; KeyColumNameList uses the same check
			// below.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			o.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// Reads slot 2 as an array of uint, the element type of ValueList.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			o.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			o.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number. A number with a
			// fractional part is truncated toward zero by the cast, so 12.7 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// If the string check fails, the assignment below is skipped and name keeps its old
			// value.
			string arg0 = ToLua.CheckString(L, 2);
			o.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string arg0 = ToLua.CheckString(L, 2);
			o.resource = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource1(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string arg0 = ToLua.CheckString(L, 2);
			o.resource1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource2(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string arg0 = ToLua.CheckString(L, 2);
			o.resource2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource3(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string arg0 = ToLua.CheckString(L, 2);
			o.resource3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_resource4(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string arg0 = ToLua.CheckString(L, 2);
			o.resource4 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index resource4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_des(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			string arg0 = ToLua.CheckString(L, 2);
			o.des = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unlock(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// Uses the same number handling as set_id: the value is checked, cast to uint and
			// stored. This holds for unlock, output, outputcnt, growuptime, maxsteal and price, so
			// 3.0 from Lua is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.unlock = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index unlock on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_output(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.output = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index output on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_outputcnt(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.outputcnt = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index outputcnt on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_growuptime(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.growuptime = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index growuptime on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_maxsteal(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.maxsteal = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index maxsteal on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_price(IntPtr L)
	{
		object _o = null;
		try
		{
			_o = ToLua.ToObject(L, 1);
			DataManager.SeedItem o = (DataManager.SeedItem)_o;
			// price is the last field bound in Register. Like the other uint setters it truncates,
			// so a price of 99.9 from Lua is stored as 99.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			o.price = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// As in every accessor here, the field name in the message is what identifies which
			// setter failed in a Lua error trace.
			return LuaDLL.toluaL_exception(L, e, _o, "attempt to index price on a nil value");
		}
	}
}
