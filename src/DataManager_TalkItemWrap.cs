/*
 * Registers DataManager.TalkItem as a Lua class and gives each of its thirteen registered members
 * a getter and a setter callback. Register opens the class with BeginClass, maps __tostring, binds
 * each member name to its getter/setter pair through RegVar, and closes with EndClass, so every
 * RegVar call must stay between those two. Getters take the instance from stack slot 1 and push
 * one value. Setters take the instance from slot 1 and the new value from slot 2, assign it, and
 * push nothing. Numeric members are uint in C# and travel as doubles on the Lua side.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static callbacks, so nothing here keeps state between calls; all data lives on the
/// TalkItem instances passed in from Lua.
/// </summary>
public class DataManager_TalkItemWrap
{
	/// <summary>
	/// Must run against the LuaState before any script indexes a TalkItem, because until then the
	/// member names below are not bound to any callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The class is declared with object as its base type and with null as the third argument.
		L.BeginClass(typeof(DataManager.TalkItem), typeof(object), null);
		// Maps Lua's tostring on a TalkItem to ToLua.op_ToString, the only metamethod registered
		// here.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar takes the name Lua scripts use for the member, then the getter and the
		// setter; reading the name calls the first delegate and assigning to it calls the second.
		L.RegVar("ProtoList", new LuaCSFunction(DataManager_TalkItemWrap.get_ProtoList), new LuaCSFunction(DataManager_TalkItemWrap.set_ProtoList));
		L.RegVar("KeyList", new LuaCSFunction(DataManager_TalkItemWrap.get_KeyList), new LuaCSFunction(DataManager_TalkItemWrap.set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(DataManager_TalkItemWrap.get_ValueList), new LuaCSFunction(DataManager_TalkItemWrap.set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(DataManager_TalkItemWrap.get_KeyColumNameList), new LuaCSFunction(DataManager_TalkItemWrap.set_KeyColumNameList));
		L.RegVar("id", new LuaCSFunction(DataManager_TalkItemWrap.get_id), new LuaCSFunction(DataManager_TalkItemWrap.set_id));
		L.RegVar("DialogID", new LuaCSFunction(DataManager_TalkItemWrap.get_DialogID), new LuaCSFunction(DataManager_TalkItemWrap.set_DialogID));
		L.RegVar("DialogOrder", new LuaCSFunction(DataManager_TalkItemWrap.get_DialogOrder), new LuaCSFunction(DataManager_TalkItemWrap.set_DialogOrder));
		L.RegVar("NpcUIID", new LuaCSFunction(DataManager_TalkItemWrap.get_NpcUIID), new LuaCSFunction(DataManager_TalkItemWrap.set_NpcUIID));
		L.RegVar("NpcPositon", new LuaCSFunction(DataManager_TalkItemWrap.get_NpcPositon), new LuaCSFunction(DataManager_TalkItemWrap.set_NpcPositon));
		L.RegVar("NpcTurnaround", new LuaCSFunction(DataManager_TalkItemWrap.get_NpcTurnaround), new LuaCSFunction(DataManager_TalkItemWrap.set_NpcTurnaround));
		L.RegVar("DialogContent", new LuaCSFunction(DataManager_TalkItemWrap.get_DialogContent), new LuaCSFunction(DataManager_TalkItemWrap.set_DialogContent));
		L.RegVar("BtnType", new LuaCSFunction(DataManager_TalkItemWrap.get_BtnType), new LuaCSFunction(DataManager_TalkItemWrap.set_BtnType));
		L.RegVar("BtnContent", new LuaCSFunction(DataManager_TalkItemWrap.get_BtnContent), new LuaCSFunction(DataManager_TalkItemWrap.set_BtnContent));
		// Closes the class description opened by BeginClass.
		L.EndClass();
	}

	/// <summary>
	/// Getter for ProtoList, an array of TalkItem instances. It returns 1 because exactly one value
	/// is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// ToObject does no type check, so a receiver of the wrong type fails at the cast on
			// the next line instead.
			obj = ToLua.ToObject(L, 1);
			// When slot 1 is nil the cast gives null without throwing, and the failure only comes
			// when the property is read.
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			DataManager.TalkItem[] protoList = talkItem.ProtoList;
			// Pushes the array reference to Lua through ToLua's generic array push.
			ToLua.Push(L, protoList);
			result = 1;
		}
		catch (Exception e)
		{
			// Passing obj lets toluaL_exception choose the nil-index message when the receiver was
			// nil; for other failures, such as a bad cast, it gets the exception itself.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			string[] keyList = talkItem.KeyList;
			// The string[] overload of Push is used here, unlike the TalkItem[] push in
			// get_ProtoList.
			ToLua.Push(L, keyList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint[] valueList = talkItem.ValueList;
			// The uint[] is pushed as an array object, not as one number.
			ToLua.Push(L, valueList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			string[] keyColumNameList = talkItem.KeyColumNameList;
			ToLua.Push(L, keyColumNameList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint id = talkItem.id;
			// Widening to double is exact for every uint, so an id of 4294967295 reaches Lua
			// unchanged.
			LuaDLL.lua_pushnumber(L, (double)id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DialogID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint dialogID = talkItem.DialogID;
			LuaDLL.lua_pushnumber(L, (double)dialogID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DialogOrder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint dialogOrder = talkItem.DialogOrder;
			LuaDLL.lua_pushnumber(L, (double)dialogOrder);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogOrder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcUIID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint npcUIID = talkItem.NpcUIID;
			LuaDLL.lua_pushnumber(L, (double)npcUIID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcUIID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcPositon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint npcPositon = talkItem.NpcPositon;
			LuaDLL.lua_pushnumber(L, (double)npcPositon);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcPositon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NpcTurnaround(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint npcTurnaround = talkItem.NpcTurnaround;
			LuaDLL.lua_pushnumber(L, (double)npcTurnaround);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcTurnaround on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_DialogContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			string dialogContent = talkItem.DialogContent;
			// Text members go through lua_pushstring rather than lua_pushnumber.
			LuaDLL.lua_pushstring(L, dialogContent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogContent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BtnType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint btnType = talkItem.BtnType;
			LuaDLL.lua_pushnumber(L, (double)btnType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BtnType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BtnContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			string btnContent = talkItem.BtnContent;
			LuaDLL.lua_pushstring(L, btnContent);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BtnContent on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for ProtoList. It returns 0 because an assignment pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			// The new value is checked before talkItem is dereferenced, so with both a nil
			// receiver and a bad value the value check fails first.
			DataManager.TalkItem[] protoList = ToLua.CheckObjectArray<DataManager.TalkItem>(L, 2);
			talkItem.ProtoList = protoList;
			// A return of 0 tells Lua that the stack holds no results.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			// Slot 2 must convert to string[]; the array is then stored on the item as the
			// KeyList.
			string[] keyList = ToLua.CheckStringArray(L, 2);
			talkItem.KeyList = keyList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			// Converts each element of the Lua value in slot 2 to uint through the generic
			// number-array check.
			uint[] valueList = ToLua.CheckNumberArray<uint>(L, 2);
			talkItem.ValueList = valueList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			string[] keyColumNameList = ToLua.CheckStringArray(L, 2);
			talkItem.KeyColumNameList = keyColumNameList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			// The double from Lua is cast with truncation, so assigning 7.5 to id stores 7.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DialogID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint dialogID = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.DialogID = dialogID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DialogOrder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint dialogOrder = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.DialogOrder = dialogOrder;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogOrder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NpcUIID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint npcUIID = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.NpcUIID = npcUIID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcUIID on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NpcPositon(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint npcPositon = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.NpcPositon = npcPositon;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcPositon on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NpcTurnaround(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint npcTurnaround = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.NpcTurnaround = npcTurnaround;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NpcTurnaround on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_DialogContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			// DialogContent takes its text from CheckString rather than luaL_checknumber, because
			// the member is a string.
			string dialogContent = ToLua.CheckString(L, 2);
			talkItem.DialogContent = dialogContent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index DialogContent on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BtnType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			uint btnType = (uint)LuaDLL.luaL_checknumber(L, 2);
			talkItem.BtnType = btnType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BtnType on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BtnContent(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.TalkItem talkItem = (DataManager.TalkItem)obj;
			string btnContent = ToLua.CheckString(L, 2);
			// The last setter follows the same order as the others: receiver from slot 1, checked
			// value from slot 2, then assignment.
			talkItem.BtnContent = btnContent;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BtnContent on a nil value");
		}
		return result;
	}
}
