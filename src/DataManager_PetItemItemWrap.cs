/*
 * Exposes DataManager.PetItemItem to Lua through the LuaInterface bridge. Register declares the
 * Lua class and binds each field name to a getter and setter pair defined below. Every accessor is
 * a static callback that receives the raw Lua state and reads the instance from stack slot 1.
 * Getters push the field and return 1; setters read a new value from slot 2, store it and return
 * 0. Register has to run before Lua code indexes an instance, since the field names have no
 * bindings until then, and any exception inside an accessor is caught and turned into a Lua error.
 */
using System;
using LuaInterface;

public class DataManager_PetItemItemWrap
{
	/// <summary>
	/// The strings given to RegVar are the exact field names Lua scripts use, so renaming one here
	/// changes the Lua-side name without touching the C# member it reaches.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares the Lua class for PetItemItem with System.Object as its base type, passing null
		// as the third argument.
		L.BeginClass(typeof(DataManager.PetItemItem), typeof(System.Object), null);
		// Binds the __tostring metamethod, so tostring on an instance in Lua goes through
		// ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs one Lua field name with a getter and a setter: reading obj.ProtoList
		// in Lua calls get_ProtoList, and assigning to it calls set_ProtoList.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("itemid", get_itemid, set_itemid);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("des", get_des, set_des);
		L.RegVar("des2", get_des2, set_des2);
		L.RegVar("funType", get_funType, set_funType);
		L.RegVar("funType2", get_funType2, set_funType2);
		L.RegVar("funVar", get_funVar, set_funVar);
		L.RegVar("funDes", get_funDes, set_funDes);
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a native callback, so it can be handed to the Lua runtime as a function
	/// pointer under ahead-of-time compilation.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// Declared before the try so the catch can pass whatever was read from slot 1 to
		// toluaL_exception. It is still null if reading slot 1 failed.
		object o = null;
		try
		{
			// Slot 1 holds the object the field was indexed on, the self of Lua's obj.field
			// access.
			o = ToLua.ToObject(L, 1);
			// A nil self or an object of another type makes this line or the next throw, and the
			// catch below handles both cases.
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			DataManager.PetItemItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// The return value is the number of results left on the Lua stack, which is one for
			// every getter.
			return 1;
		}
		catch (Exception e)
		{
			// The message names the field being indexed, so the Lua error points at that field
			// even when the real cause was a self of the wrong type rather than nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			uint[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// A uint becomes a Lua number, which is a double and holds every uint exactly;
			// 4294967295, for example, comes back unchanged.
			uint ret = obj.id;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string ret = obj.name;
			// String fields are pushed with lua_pushstring rather than the generic ToLua.Push used
			// for the arrays.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_itemid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// itemid takes the same uint-to-number path as id.
			uint ret = obj.itemid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_resource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string ret = obj.resource;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_des(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string ret = obj.des;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_des2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string ret = obj.des2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_funType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// funType and funType2 are separate uint fields with identical getter logic.
			uint ret = obj.funType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_funType2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			uint ret = obj.funType2;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funType2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_funVar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// funVar is pushed as a string, matching its string field type, not as a number.
			string ret = obj.funVar;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funVar on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_funDes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string ret = obj.funDes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funDes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// CheckObjectArray reads slot 2 as an array of PetItemItem, so ProtoList can only be
			// set to a list of objects of this same class.
			DataManager.PetItemItem[] arg0 = ToLua.CheckObjectArray<DataManager.PetItemItem>(L, 2);
			// Assigning from Lua replaces the whole array reference rather than editing elements
			// in place.
			obj.ProtoList = arg0;
			// Setters push nothing, so they report zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// KeyList and KeyColumNameList both read slot 2 through CheckStringArray, so they
			// accept the same input.
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// CheckNumberArray<uint> reads slot 2 as an array with the uint element type that
			// ValueList declares.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// luaL_checknumber rejects a non-number in slot 2. The double it returns is then cast
			// to uint, which drops any fraction, so 12.9 is stored as 12.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_name(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// CheckString reads the new value from slot 2, and the same call feeds every string
			// field below.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_itemid(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// itemid uses the same number-to-uint cast as id, so 7.5 is stored as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.itemid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index itemid on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_resource(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_des(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_des2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_funType(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// funType follows the numeric setter pattern: check that slot 2 is a number, then cast
			// it to uint.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.funType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funType on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_funType2(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// funType2 is set exactly like funType but writes its own separate field.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.funType2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funType2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_funVar(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			// funVar goes through CheckString, so Lua must assign it a string value as the field
			// type requires.
			string arg0 = ToLua.CheckString(L, 2);
			obj.funVar = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funVar on a nil value");
		}
	}

	/// <summary>
	/// This is the last binding. A new field needs its own get/set pair here and a RegVar line in
	/// Register, or Lua cannot see it.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_funDes(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.PetItemItem obj = (DataManager.PetItemItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.funDes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			// The setters reuse the getters' "attempt to index" message, so a failed assignment
			// reports the same wording as a failed read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index funDes on a nil value");
		}
	}
}
