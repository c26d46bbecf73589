/*
 * Exposes DataManager.QuestionandanswerItem to Lua scripts through the tolua binding layer, so
 * scripts can read and write its fields as properties. Register declares the type on a LuaState
 * and attaches one getter and one setter per field. Each accessor is a static callback that Lua
 * invokes with the item in stack slot 1; setters also take the new value from slot 2. Getters push
 * one value and return 1, and setters store the converted value and return 0. Every accessor
 * passes any exception, such as a nil or wrongly typed item, to LuaDLL.toluaL_exception with a
 * message naming the field.
 */
using System;
using LuaInterface;

public class DataManager_QuestionandanswerItemWrap
{
	/// <summary>
	/// BeginClass opens the class entry with System.Object as its base, and EndClass closes it, so
	/// every registration for this type has to sit between those two calls.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.QuestionandanswerItem), typeof(System.Object), null);
		// Maps Lua's __tostring metamethod for items to ToLua.op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a Lua-visible name with a getter and a setter. The names are spelled
		// exactly as the C# fields, KeyColumNameList included, so scripts must use the same
		// spelling.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("Type", get_Type, set_Type);
		L.RegVar("answer1", get_answer1, set_answer1);
		L.RegVar("answer2", get_answer2, set_answer2);
		L.RegVar("answer3", get_answer3, set_answer3);
		L.RegVar("rightanswerID", get_rightanswerID, set_rightanswerID);
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method through a LuaCSFunction delegate,
	/// which ahead-of-time compiled platforms need for callbacks from native code.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// o is declared outside the try so that the catch can hand whatever was read from slot 1,
		// even null, to the error handler.
		object o = null;

		try
		{
			// Slot 1 holds the item being indexed. If Lua passed nil, o is null and the cast
			// yields null, so the field read throws NullReferenceException. A value that is not an
			// item fails the cast with InvalidCastException. Both cases end in the catch below.
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			// ProtoList holds elements of this same item type, so each element reaching Lua is a
			// type this wrapper registers.
			DataManager.QuestionandanswerItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that exactly one value was pushed as the field's result.
			return 1;
		}
		catch(Exception e)
		{
			// The same nil-index text is used for every exception here, not only for a nil item,
			// so a failed cast also reports it.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.String[] ret = obj.KeyList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.UInt32[] ret = obj.ValueList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.String[] ret = obj.KeyColumNameList;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.UInt32 ret = obj.id;
			// The uint is widened to a double for lua_pushnumber. Every uint up to 4294967295 fits
			// exactly in a double, so the id reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.String ret = obj.name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.UInt32 ret = obj.Type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_answer1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.String ret = obj.answer1;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index answer1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_answer2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.String ret = obj.answer2;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index answer2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_answer3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.String ret = obj.answer3;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index answer3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_rightanswerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			System.UInt32 ret = obj.rightanswerID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightanswerID on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			// Slot 2 holds the replacement array. CheckObjectArray converts it, and the field is
			// then replaced as a whole rather than merged element by element.
			DataManager.QuestionandanswerItem[] arg0 = ToLua.CheckObjectArray<DataManager.QuestionandanswerItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 means the setter pushes no results back to Lua.
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			// CheckNumberArray<uint> turns the Lua value in slot 2 into a new uint[], and the
			// field then refers to that array.
			uint[] arg0 = ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			string[] arg0 = ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			// luaL_checknumber yields a double, and the (uint) cast drops the fraction toward
			// zero, so 7.9 passed from Lua stores 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			// CheckString takes slot 2 as the new name; the old string is simply replaced.
			string arg0 = ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Type = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_answer1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.answer1 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index answer1 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_answer2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.answer2 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index answer2 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_answer3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.answer3 = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index answer3 on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_rightanswerID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.QuestionandanswerItem obj = (DataManager.QuestionandanswerItem)o;
			// The value is stored as given; nothing here compares it with the answer1 to answer3
			// fields.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.rightanswerID = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index rightanswerID on a nil value");
		}
	}
}
