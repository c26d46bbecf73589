/*
 * Lets Lua scripts reach the fields of DataManager.AutoCollectionItem through ToLua, using the
 * same getter and setter pattern as the other item wrappers. Register must run against a LuaState
 * to create the class table, and only the callbacks named there become visible to scripts. Each
 * getter turns stack slot 1 back into the C# instance, reads one field and pushes it as the single
 * result. Each setter also converts slot 2 to the field's type and assigns it. uint fields travel
 * as Lua numbers, string fields as Lua strings, and array fields go through the ToLua array
 * helpers. Exceptions inside any callback are handed to LuaDLL.toluaL_exception rather than left
 * to escape the native call.
 */
using System;
using DataManager;
using LuaInterface;

public class DataManager_AutoCollectionItemWrap
{
	/// <summary>
	/// All eleven field bindings plus __tostring are attached to the class opened by BeginClass.
	/// Any binding added after EndClass would not belong to this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.AutoCollectionItem), typeof(object), null);
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("ProtoList", new LuaCSFunction(get_ProtoList), new LuaCSFunction(set_ProtoList));
		L.RegVar("KeyList", new LuaCSFunction(get_KeyList), new LuaCSFunction(set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(get_ValueList), new LuaCSFunction(set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(get_KeyColumNameList), new LuaCSFunction(set_KeyColumNameList));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		// Planet, Itemid and Type are uint fields that Lua sees as numbers. Name, NPCid and resID
		// are strings. The four list fields are arrays.
		L.RegVar("Planet", new LuaCSFunction(get_Planet), new LuaCSFunction(set_Planet));
		L.RegVar("Itemid", new LuaCSFunction(get_Itemid), new LuaCSFunction(set_Itemid));
		L.RegVar("Name", new LuaCSFunction(get_Name), new LuaCSFunction(set_Name));
		L.RegVar("Type", new LuaCSFunction(get_Type), new LuaCSFunction(set_Type));
		L.RegVar("NPCid", new LuaCSFunction(get_NPCid), new LuaCSFunction(set_NPCid));
		L.RegVar("resID", new LuaCSFunction(get_resID), new LuaCSFunction(set_resID));
		L.EndClass();
	}

	/// <summary>
	/// Needed so native Lua code can call this static method through the LuaCSFunction delegate
	/// passed in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			// ToObject maps the userdata in slot 1 back to its C# object. Whatever it returns is
			// kept in o, so the catch can report it.
			o = ToLua.ToObject(L, 1);
			// A value of another type makes this cast throw. A nil instance gets past the cast and
			// fails on the next line when its field is read.
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			DataManager.AutoCollectionItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// One result is reported, the array pushed just above.
			return 1;
		}
		catch (Exception e)
		{
			// The nil-value wording is passed in every failure case, including a wrong-type
			// instance.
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			uint ret = obj.id;
			// The id is pushed as a number. Any uint, up to 4294967295, is exact as a double, so
			// no precision is lost.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Planet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			uint ret = obj.Planet;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Planet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Itemid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			uint ret = obj.Itemid;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Itemid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			string ret = obj.Name;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			uint ret = obj.Type;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NPCid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// NPCid holds a string, so it is pushed with lua_pushstring, not lua_pushnumber as the
			// uint fields are.
			string ret = obj.NPCid;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NPCid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_resID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// resID is read as a string, the same way as Name and NPCid.
			string ret = obj.resID;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// Slot 2 must convert to an AutoCollectionItem array. If the conversion throws, the
			// assignment below is skipped and ProtoList is left as it was.
			DataManager.AutoCollectionItem[] arg0 = ToLua.CheckObjectArray<DataManager.AutoCollectionItem>(L, 2);
			obj.ProtoList = arg0;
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// KeyList and KeyColumNameList both take string arrays checked by CheckStringArray
			// before any write happens.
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// The numbers in slot 2 are gathered into a uint[] before the field is replaced.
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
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
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// luaL_checknumber reads slot 2 as a double. The uint cast then drops any fraction, so
			// 7.5 is stored as id 7.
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
	static int set_Planet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// Planet goes through the same number-to-uint conversion as id, so 3.99 is stored as
			// 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Planet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Planet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Itemid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Itemid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Itemid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Name(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.Name = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Type(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// Type is stored as a uint, so a Lua value like 2.0 becomes 2.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.Type = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Type on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NPCid(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// CheckString validates slot 2 as a string before NPCid is overwritten.
			string arg0 = ToLua.CheckString(L, 2);
			obj.NPCid = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NPCid on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_resID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.AutoCollectionItem obj = (DataManager.AutoCollectionItem)o;
			// resID is set the same way as NPCid. A failure in CheckString leaves the old value in
			// place.
			string arg0 = ToLua.CheckString(L, 2);
			obj.resID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index resID on a nil value");
		}
	}
}
