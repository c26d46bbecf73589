/*
 * Lets Lua scripts read and write the fields of DataManager.AttributeClientItem through the ToLua
 * binding layer. Register declares the class to a LuaState and pairs each Lua-visible field name
 * with a getter and a setter callback, and also adds a string conversion. A getter takes the
 * instance from Lua stack slot 1, reads one field and pushes it as the single result. A setter
 * also reads the new value from slot 2 and stores it, with no results. Each callback catches any
 * exception and returns whatever LuaDLL.toluaL_exception returns for it.
 */
using System;
using DataManager;
using LuaInterface;

public class DataManager_AttributeClientItemWrap
{
	/// <summary>
	/// BeginClass opens the class with object as its Lua base, and EndClass closes it. The
	/// RegFunction and RegVar calls attach to the class that is open at that moment, so they must
	/// stay between these two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.AttributeClientItem), typeof(object), null);
		// With __tostring set, Lua's tostring on an instance goes through ToLua.op_ToString.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The quoted string is the key Lua code indexes, not the C# member. Renaming it changes
		// the script-side name even when the field itself is unchanged.
		L.RegVar("ProtoList", new LuaCSFunction(get_ProtoList), new LuaCSFunction(set_ProtoList));
		L.RegVar("KeyList", new LuaCSFunction(get_KeyList), new LuaCSFunction(set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(get_ValueList), new LuaCSFunction(set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(get_KeyColumNameList), new LuaCSFunction(set_KeyColumNameList));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("name", new LuaCSFunction(get_name), new LuaCSFunction(set_name));
		L.RegVar("resource", new LuaCSFunction(get_resource), new LuaCSFunction(set_resource));
		L.RegVar("des", new LuaCSFunction(get_des), new LuaCSFunction(set_des));
		L.EndClass();
	}

	/// <summary>
	/// Lua calls this static method through a LuaCSFunction delegate from native code. The
	/// attribute marks it as such a callback target, which ahead-of-time Mono targets need in order
	/// to call it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared outside the try so the catch can pass along whatever slot 1 held. It is null if
		// ToObject itself threw.
		object o = null;

		try
		{
			// Slot 1 is the instance being indexed. If it is nil, the cast gives null and reading
			// the field throws NullReferenceException. If it is some other type, the cast throws
			// InvalidCastException. Both cases end in the catch.
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			DataManager.AttributeClientItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// The return value is the count of results left on the Lua stack: here one, the pushed
			// array.
			return 1;
		}
		catch (Exception e)
		{
			// The same message is used for every failure in this getter, whether the instance was
			// nil or of the wrong type.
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			uint ret = obj.id;
			// The uint becomes a Lua number. Every uint fits exactly in a double, so even
			// 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			string ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			string ret = obj.resource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			string ret = obj.des;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			// The array is converted before the assignment. If that conversion throws, ProtoList
			// keeps its old value.
			DataManager.AttributeClientItem[] arg0 = ToLua.CheckObjectArray<DataManager.AttributeClientItem>(L, 2);
			obj.ProtoList = arg0;
			// A setter leaves nothing on the stack for Lua, so it reports zero results.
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			// Each element of the Lua value in slot 2 is converted to uint on its way into a new
			// uint[].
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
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
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			// The cast truncates toward zero, so a Lua value of 12.9 is stored as 12, while whole
			// numbers in range are stored as they are.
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
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resource(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AttributeClientItem obj = (DataManager.AttributeClientItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}
}
