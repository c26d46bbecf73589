/*
 * Exposes the fields of DataManager.ShareItem to Lua scripts through the tolua binding layer.
 * Register opens a class entry for ShareItem, attaches a string conversion and ten named
 * variables, each pairing a getter and a setter callback, then closes the entry. Lua calls a
 * getter with the ShareItem in stack slot 1, and the getter pushes one value back. A setter reads
 * the new value from slot 2 and pushes nothing. Every callback turns a thrown exception into a Lua
 * error through the same helper, passing along whatever object it managed to read.
 */
using System;
using LuaInterface;

public class DataManager_ShareItemWrap
{
	/// <summary>
	/// Register must run against a LuaState before scripts touch ShareItem. The RegFunction and
	/// RegVar calls attach to the class opened by BeginClass, so they have to stay between
	/// BeginClass and EndClass; object is given as the parent type.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.ShareItem), typeof(object), null);
		// Lua's tostring on a ShareItem is routed to the shared op_ToString helper rather than to
		// a function written for this class.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each name is the string key Lua uses on the instance, so Lua scripts must spell it
		// exactly as registered, including KeyColumNameList and PictureAdress.
		L.RegVar("ProtoList", new LuaCSFunction(get_ProtoList), new LuaCSFunction(set_ProtoList));
		L.RegVar("KeyList", new LuaCSFunction(get_KeyList), new LuaCSFunction(set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(get_ValueList), new LuaCSFunction(set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(get_KeyColumNameList), new LuaCSFunction(set_KeyColumNameList));
		L.RegVar("id", new LuaCSFunction(get_id), new LuaCSFunction(set_id));
		L.RegVar("ShareType", new LuaCSFunction(get_ShareType), new LuaCSFunction(set_ShareType));
		L.RegVar("IsHidePanel", new LuaCSFunction(get_IsHidePanel), new LuaCSFunction(set_IsHidePanel));
		L.RegVar("DefaultContent", new LuaCSFunction(get_DefaultContent), new LuaCSFunction(set_DefaultContent));
		L.RegVar("PictureAdress", new LuaCSFunction(get_PictureAdress), new LuaCSFunction(set_PictureAdress));
		L.RegVar("PrizeId", new LuaCSFunction(get_PrizeId), new LuaCSFunction(set_PrizeId));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets ahead-of-time compiled builds marshal this static method as a native
	/// callback; every getter and setter below carries it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass it to the exception helper; it is
		// still null if slot 1 held nil or the read itself threw.
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			// Casting null succeeds and yields null, so a nil receiver shows up as a
			// NullReferenceException on the next line, while a value of another type throws
			// InvalidCastException here.
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			DataManager.ShareItem[] protoList = shareItem.ProtoList;
			// The Array cast selects the array overload of Push, and returning 1 tells Lua that
			// one result was pushed.
			ToLua.Push(L, (Array)protoList);
			return 1;
		}
		catch (Exception e)
		{
			// Any exception in the try ends up here, not only a nil receiver; the message names
			// the field, so the Lua error points at ProtoList.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string[] keyList = shareItem.KeyList;
			ToLua.Push(L, (Array)keyList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			uint[] valueList = shareItem.ValueList;
			ToLua.Push(L, (Array)valueList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string[] keyColumNameList = shareItem.KeyColumNameList;
			ToLua.Push(L, (Array)keyColumNameList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			uint id = shareItem.id;
			// Widening a uint to double is exact, because every uint fits in a double's 53-bit
			// mantissa; for example, 4294967295 reaches Lua unchanged.
			LuaDLL.lua_pushnumber(L, (double)id);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ShareType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			uint shareType = shareItem.ShareType;
			LuaDLL.lua_pushnumber(L, (double)shareType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShareType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsHidePanel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string isHidePanel = shareItem.IsHidePanel;
			// String fields go out through lua_pushstring, the same path used for DefaultContent,
			// PictureAdress and PrizeId.
			LuaDLL.lua_pushstring(L, isHidePanel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHidePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DefaultContent(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string defaultContent = shareItem.DefaultContent;
			LuaDLL.lua_pushstring(L, defaultContent);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DefaultContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PictureAdress(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string pictureAdress = shareItem.PictureAdress;
			LuaDLL.lua_pushstring(L, pictureAdress);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PictureAdress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PrizeId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string prizeId = shareItem.PrizeId;
			LuaDLL.lua_pushstring(L, prizeId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PrizeId on a nil value");
		}
	}

	/// <summary>
	/// Setters treat slot 1 as the target ShareItem and slot 2 as the new value, and they return 0
	/// because nothing is pushed back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// CheckObjectArray checks slot 2 as an array of ShareItem; a value of the wrong type
			// throws into the catch before the assignment, so the old ProtoList stays in place.
			DataManager.ShareItem[] array = ToLua.CheckObjectArray<DataManager.ShareItem>(L, 2);
			shareItem.ProtoList = array;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// KeyList and KeyColumNameList both read slot 2 through CheckStringArray before
			// replacing the field.
			string[] array = ToLua.CheckStringArray(L, 2);
			shareItem.KeyList = array;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// The generic helper reads each element as a number and converts it to uint.
			uint[] array = ToLua.CheckNumberArray<uint>(L, 2);
			shareItem.ValueList = array;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string[] array = ToLua.CheckStringArray(L, 2);
			shareItem.KeyColumNameList = array;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// luaL_checknumber raises a Lua error if slot 2 is not a number. The cast truncates
			// toward zero, so 3.7 stores 3, and C# leaves the result unspecified for values
			// outside the uint range.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			shareItem.id = id;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ShareType(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// Uses the same conversion as set_id, so 2.9 becomes 2.
			uint shareType = (uint)LuaDLL.luaL_checknumber(L, 2);
			shareItem.ShareType = shareType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ShareType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_IsHidePanel(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// CheckString checks slot 2 before IsHidePanel is assigned; the field holds a string,
			// not a bool, so Lua must pass text.
			string text = ToLua.CheckString(L, 2);
			shareItem.IsHidePanel = text;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index IsHidePanel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DefaultContent(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string text = ToLua.CheckString(L, 2);
			shareItem.DefaultContent = text;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index DefaultContent on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PictureAdress(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			string text = ToLua.CheckString(L, 2);
			shareItem.PictureAdress = text;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PictureAdress on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PrizeId(IntPtr L)
	{
		object obj = null;

		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ShareItem shareItem = (DataManager.ShareItem)obj;
			// As in the other string setters, the assignment happens only after the check passes,
			// so a failed call leaves PrizeId unchanged.
			string text = ToLua.CheckString(L, 2);
			shareItem.PrizeId = text;
			return 0;
		}
		catch (Exception e)
		{
			// Uses the same helper and field-named message as get_PrizeId, so errors from reading
			// and from writing PrizeId look alike in Lua.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PrizeId on a nil value");
		}
	}
}
