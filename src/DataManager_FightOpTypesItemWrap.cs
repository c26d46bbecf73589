/*
 * Exposes the fields of DataManager.FightOpTypesItem to Lua scripts through ToLua. Register
 * declares the class to a LuaState and binds each Lua field name to a static getter and setter.
 * When a script reads or writes a field, Lua calls the matching function with the instance at
 * stack slot 1 and, for a write, the new value at slot 2. Getters push one value and return 1, and
 * setters assign the value and return 0. Every callback catches any exception and passes it to
 * LuaDLL.toluaL_exception, together with the instance and a message naming the field, so the
 * exception does not leave the callback.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds no state and every member is static. Register is the only public member; the callbacks are
/// private and are reached only through the delegates handed to the LuaState.
/// </summary>
public class DataManager_FightOpTypesItemWrap
{
	/// <summary>
	/// Must run on the LuaState before scripts use this type. The RegFunction and RegVar calls
	/// attach to the class opened by BeginClass, so they must stay between it and EndClass.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument names the base type, so FightOpTypesItem is registered as deriving
		// directly from System.Object.
		L.BeginClass(typeof(DataManager.FightOpTypesItem), typeof(System.Object));
		// Binds Lua's __tostring metamethod to ToLua's shared op_ToString, so tostring() and
		// print() on an instance produce text rather than failing.
		L.RegFunction("__tostring", ToLua.op_ToString);		
		// Each RegVar pairs the name that scripts write with a getter and a setter. Renaming the
		// string breaks Lua callers even if the C# field keeps its name.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// The four fields above hold arrays and use ToLua's array push and check helpers. From
		// here on the fields are scalars: uint, except for name, des and prize (strings) and
		// ExpMultiple (float).
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("des", get_des, set_des);
		L.RegVar("isPVP", get_isPVP, set_isPVP);
		L.RegVar("catchPet", get_catchPet, set_catchPet);
		L.RegVar("useItem", get_useItem, set_useItem);
		L.RegVar("petNum", get_petNum, set_petNum);
		L.RegVar("changePet", get_changePet, set_changePet);
		L.RegVar("timeOut", get_timeOut, set_timeOut);
		L.RegVar("tacticID", get_tacticID, set_tacticID);
		L.RegVar("quit", get_quit, set_quit);
		L.RegVar("SyncPetInfo", get_SyncPetInfo, set_SyncPetInfo);
		L.RegVar("isHpFull", get_isHpFull, set_isHpFull);
		L.RegVar("matchType", get_matchType, set_matchType);
		L.RegVar("isWinGiveExp", get_isWinGiveExp, set_isWinGiveExp);
		L.RegVar("ExpMultiple", get_ExpMultiple, set_ExpMultiple);
		L.RegVar("prize", get_prize, set_prize);
		// Closes the block opened by BeginClass; every registration above must come before it.
		L.EndClass();
	}

	/// <summary>
	/// Marks the method as a callback from native Lua code, which ahead-of-time compiled targets
	/// need in order to give it a callable entry point. The method must stay static and match the
	/// LuaCSFunction signature.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared before the try so the catch can still hand it to toluaL_exception; it stays
		// null if ToObject itself throws.
		object o = null;

		try
		{
			// Slot 1 is the value being indexed. If ToObject yields null, the cast below keeps
			// null and the field read throws NullReferenceException, which the catch reports with
			// the nil-index message.
			o = ToLua.ToObject(L, 1);
			// A slot-1 value of any other type throws InvalidCastException here, and the same
			// catch handles it.
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// The elements of ProtoList are themselves FightOpTypesItem, the type registered in
			// this class.
			DataManager.FightOpTypesItem[] ret = obj.ProtoList;
			ToLua.Push(L, ret);
			// Returning 1 tells Lua that exactly one result, the value just pushed, is on the
			// stack.
			return 1;
		}
		catch (Exception e)
		{
			// Passes the exception, the object read so far (or null) and a message naming the
			// field; whatever toluaL_exception returns becomes this callback's result.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// ValueList is uint[], and its setter reads it back with CheckNumberArray<uint>.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.id;
			// lua_pushnumber takes a double, and every uint converts to it exactly, so 4294967295
			// reaches Lua unchanged.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			string ret = obj.name;
			// name is a string, so lua_pushstring is used instead of the number push used by the
			// uint fields.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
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
	static int get_isPVP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// isPVP is a uint, not a bool, so Lua sees a number. In Lua, 0 counts as true, so
			// scripts must compare it with 0 rather than test it directly.
			uint ret = obj.isPVP;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPVP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_catchPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// Same uint-to-number path as id; a stored 2 reads as 2 in Lua.
			uint ret = obj.catchPet;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catchPet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_useItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.useItem;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_petNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.petNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_changePet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.changePet;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changePet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_timeOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.timeOut;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeOut on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_tacticID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// tacticID goes through the same exact uint-to-double widening as id.
			uint ret = obj.tacticID;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tacticID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_quit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.quit;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index quit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SyncPetInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.SyncPetInfo;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SyncPetInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isHpFull(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// Like isPVP, this is a number in Lua, so "if item.isHpFull then" passes even when the
			// value is 0.
			uint ret = obj.isHpFull;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHpFull on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_matchType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint ret = obj.matchType;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matchType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isWinGiveExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// Also a uint flag; a stored 0 is still truthy on the Lua side.
			uint ret = obj.isWinGiveExp;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWinGiveExp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ExpMultiple(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// The float widens to double exactly, so a stored 1.5f arrives as 1.5. A value written
			// from Lua carries float rounding: 1.1 comes back as about 1.1000000238.
			float ret = obj.ExpMultiple;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExpMultiple on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_prize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// prize is the last field, and like name and des it is pushed as a Lua string.
			string ret = obj.prize;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prize on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			// For a field write, Lua calls this with the instance at slot 1 and the assigned value
			// at slot 2.
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// CheckObjectArray requires slot 2 to be convertible to a FightOpTypesItem array and
			// fails on any other value. The result is then assigned to the field.
			DataManager.FightOpTypesItem[] arg0 = ToLua.CheckObjectArray<DataManager.FightOpTypesItem>(L, 2);
			obj.ProtoList = arg0;
			// Returns 0 because an assignment gives Lua no values back.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// CheckStringArray converts slot 2 into the string[] stored in KeyList; any failure
			// goes to the catch below.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// CheckNumberArray<uint> turns slot 2 into the uint[] for ValueList.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// KeyColumNameList uses the same string-array check as KeyList.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// luaL_checknumber yields a double, and the cast truncates toward zero, so assigning
			// 7.9 from Lua stores 7.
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
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// CheckString reads slot 2 as the new name and keeps the instance at slot 1 untouched
			// until the assignment.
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
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			string arg0 = ToLua.CheckString(L, 2);
			obj.des = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index des on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isPVP(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// Scripts must assign a number such as 1 here, not true, because luaL_checknumber
			// rejects booleans even though the field acts like a flag.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isPVP = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isPVP on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_catchPet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.catchPet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index catchPet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_useItem(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.useItem = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index useItem on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_petNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// Same double-to-uint cast as id, so a fractional count such as 3.5 is stored as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.petNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index petNum on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_changePet(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.changePet = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index changePet on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_timeOut(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Stored as a uint with the same truncation as the other numeric setters.
			obj.timeOut = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index timeOut on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_tacticID(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.tacticID = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index tacticID on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_quit(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The value goes through the same double-to-uint cast before it replaces the field.
			obj.quit = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index quit on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SyncPetInfo(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// SyncPetInfo takes a number from slot 2 like the other uint fields.
			obj.SyncPetInfo = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index SyncPetInfo on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isHpFull(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.isHpFull = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isHpFull on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_matchType(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// matchType is written as a whole number after the cast, so 2.0 and 2.9 both store 2.
			obj.matchType = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index matchType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isWinGiveExp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			// Like isPVP, this flag must be written as a number, not a Lua boolean.
			obj.isWinGiveExp = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isWinGiveExp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ExpMultiple(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// Narrowed from double to float, so assigning 0.1 stores the nearest float,
			// 0.100000001490116, and that is what the getter returns.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ExpMultiple = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ExpMultiple on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_prize(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.FightOpTypesItem obj = (DataManager.FightOpTypesItem)o;
			// CheckString reads slot 2 as the new prize text, the same way name and des are set.
			string arg0 = ToLua.CheckString(L, 2);
			obj.prize = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index prize on a nil value");
		}
	}
}
