/*
 * Exposes the DescriptionXmlItem type to Lua: Register declares the class, a parameterless New
 * constructor and three read-write properties (id, des, desArr). Each callback takes the raw Lua
 * state, reads the target object from stack slot 1 and any new value from slot 2, and returns how
 * many results it pushed. Every callback catches exceptions and hands them to toluaL_exception, so
 * they reach scripts as Lua errors. Register must run on a state before scripts can use these
 * members.
 */
using System;
using LuaInterface;

public class Data_Description_DescriptionXmlItemWrap
{
	public static void Register(LuaState L)
	{
		// The second type names the base class that the Lua-side class is registered under.
		L.BeginClass(typeof(Data.Description.DescriptionXmlItem), typeof(System.Object));
		L.RegFunction("New", _CreateData_Description_DescriptionXmlItem);
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("id", get_id, set_id);
		L.RegVar("des", get_des, set_des);
		L.RegVar("desArr", get_desArr, set_desArr);
		L.EndClass();
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 _CreateData_Description_DescriptionXmlItem(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only a call with no arguments constructs an object; New(5), for example, raises a
			// Lua error instead.
			if (count == 0)
			{
				Data.Description.DescriptionXmlItem obj = new Data.Description.DescriptionXmlItem();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that one value, the new object, was pushed.
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Data.Description.DescriptionXmlItem.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Description.DescriptionXmlItem obj = (Data.Description.DescriptionXmlItem)o;
			UInt32 ret = obj.id;
			// id is a UInt32 pushed as a Lua number, so 42 arrives in Lua as 42.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// o is passed along so the error can report indexing a nil value when slot 1 held no
			// object.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Description.DescriptionXmlItem obj = (Data.Description.DescriptionXmlItem)o;
			System.String ret = obj.des;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 get_desArr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Description.DescriptionXmlItem obj = (Data.Description.DescriptionXmlItem)o;
			System.Collections.Generic.List<System.String> ret = obj.desArr;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desArr on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Description.DescriptionXmlItem obj = (Data.Description.DescriptionXmlItem)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number, and the double is
			// then cast to UInt32, so 3.7 becomes 3.
			UInt32 arg0 = (UInt32)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			// Setters push nothing, so they return 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Description.DescriptionXmlItem obj = (Data.Description.DescriptionXmlItem)o;
			// CheckString raises a Lua error when slot 2 is not a string.
			System.String arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static Int32 set_desArr(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Data.Description.DescriptionXmlItem obj = (Data.Description.DescriptionXmlItem)o;
			// CheckObject checks slot 2 against List<string> before the cast.
			System.Collections.Generic.List<System.String> arg0 = (System.Collections.Generic.List<System.String>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.String>));
			obj.desArr = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index desArr on a nil value");
		}
	}
}
