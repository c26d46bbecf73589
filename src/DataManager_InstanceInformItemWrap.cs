/*
 * Exposes the fields of DataManager.InstanceInformItem to Lua scripts through the ToLua binding
 * library. Register declares the class to a LuaState and pairs each Lua-visible name with a static
 * getter and setter callback. Lua invokes these callbacks with the receiving object at stack index
 * 1 and, for setters, the new value at index 2. Getters read one field and push one Lua value,
 * while setters convert the argument, store it and push nothing. Every callback routes any
 * exception, including a wrong or missing receiver, to LuaDLL.toluaL_exception along with a
 * message naming the field involved.
 */
using System;
using LuaInterface;

public class DataManager_InstanceInformItemWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registrations, so every RegFunction and RegVar between
	/// them attaches to InstanceInformItem, registered with System.Object as its Lua base. Each
	/// string is the key Lua code indexes, so renaming one here changes the Lua-visible name
	/// without touching the C# field.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(DataManager.InstanceInformItem), typeof(System.Object), null);
		// Binds tostring(item) in Lua to ToLua's shared op_ToString.
		L.RegFunction("__tostring", ToLua.op_ToString);
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		L.RegVar("id", get_id, set_id);
		L.RegVar("sceneName", get_sceneName, set_sceneName);
		L.RegVar("instanceId", get_instanceId, set_instanceId);
		L.RegVar("powerId", get_powerId, set_powerId);
		L.RegVar("powerNpcNum", get_powerNpcNum, set_powerNpcNum);
		L.RegVar("des", get_des, set_des);
		L.RegVar("scenePhaseId", get_scenePhaseId, set_scenePhaseId);
		L.RegVar("bossNpcId", get_bossNpcId, set_bossNpcId);
		L.RegVar("powerDes", get_powerDes, set_powerDes);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a callback entered from native Lua code, which ahead-of-time
	/// compiled Unity platforms need before a method can be handed to native code as a delegate.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ProtoList(IntPtr L)
	{
		// Declared before the try so the catch block can pass whatever ToObject returned, or null
		// if it threw first, to the exception handler.
		object o = null;

		try
		{
			// Index 1 holds the receiver, because Lua's item.field access passes the object as the
			// first argument.
			o = ToLua.ToObject(L, 1);
			// A receiver of another C# type fails this cast with InvalidCastException, and a null
			// receiver fails on the field read just after; both cases end in the catch block.
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			DataManager.InstanceInformItem[] ret = obj.ProtoList;
			// The cast to Array selects ToLua's array overload of Push for the field's value.
			ToLua.Push(L, (Array)ret);
			// Returning 1 tells Lua that exactly one value, the pushed array, is the result of the
			// access.
			return 1;
		}
		catch (Exception e)
		{
			// The callback returns whatever toluaL_exception returns, and the message names
			// ProtoList so a failing Lua access can be traced to this field.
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
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			string[] ret = obj.KeyList;
			// Same pattern as ProtoList, applied to a string array.
			ToLua.Push(L, (Array)ret);
			return 1;
		}
		catch (Exception e)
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
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			uint[] ret = obj.ValueList;
			// Same pattern again, applied to a uint array.
			ToLua.Push(L, (Array)ret);
			return 1;
		}
		catch (Exception e)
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
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			string[] ret = obj.KeyColumNameList;
			ToLua.Push(L, (Array)ret);
			return 1;
		}
		catch (Exception e)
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
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			uint ret = obj.id;
			// A uint widens to a Lua number, a double, without loss, because every uint up to
			// 4294967295 fits exactly in a double's 53-bit mantissa.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_sceneName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			string ret = obj.sceneName;
			// String fields use lua_pushstring rather than the number push used for the uint
			// fields.
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_instanceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			uint ret = obj.instanceId;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index instanceId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_powerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// powerId is a string, unlike the uint ids, so it is pushed as a Lua string.
			string ret = obj.powerId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_powerNpcNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			uint ret = obj.powerNpcNum;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powerNpcNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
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
	static int get_scenePhaseId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// scenePhaseId is also a string, so a numeric-looking value reaches Lua as text, not
			// as a number.
			string ret = obj.scenePhaseId;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePhaseId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_bossNpcId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			uint ret = obj.bossNpcId;
			// bossNpcId is a uint and takes the lossless number push described for id.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossNpcId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_powerDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			string ret = obj.powerDes;
			LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powerDes on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ProtoList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// CheckObjectArray reads argument 2 as an array of InstanceInformItem, so ProtoList
			// holds items of the same type as the object that owns it.
			DataManager.InstanceInformItem[] arg0 = ToLua.CheckObjectArray<DataManager.InstanceInformItem>(L, 2);
			obj.ProtoList = arg0;
			// Returning 0 means the setter leaves no results on the Lua stack.
			return 0;
		}
		catch (Exception e)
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
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// CheckStringArray reads argument 2 as a string array before replacing the whole
			// KeyList reference.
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
	static int set_ValueList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// CheckNumberArray<uint> reads argument 2 and converts its Lua numbers into a uint
			// array.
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
	static int set_KeyColumNameList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// KeyColumNameList takes the same string-array check as KeyList.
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
	static int set_id(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// luaL_checknumber raises a Lua error when argument 2 is not a number; the returned
			// double is then cast to uint, dropping any fraction, so a value of 12.9 stores 12.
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
	static int set_sceneName(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// CheckString validates argument 2 as a string before it replaces sceneName.
			string arg0 = ToLua.CheckString(L, 2);
			obj.sceneName = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index sceneName on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_instanceId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// Same double-to-uint conversion as set_id, so fractional input is truncated here too.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.instanceId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index instanceId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_powerId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// powerId is set from a string argument, matching its string getter.
			string arg0 = ToLua.CheckString(L, 2);
			obj.powerId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powerId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_powerNpcNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// powerNpcNum goes through the same truncating double-to-uint cast as the other uint
			// fields.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.powerNpcNum = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powerNpcNum on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_des(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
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
	static int set_scenePhaseId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// scenePhaseId takes a string, matching its getter, so Lua callers should pass text
			// here.
			string arg0 = ToLua.CheckString(L, 2);
			obj.scenePhaseId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index scenePhaseId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_bossNpcId(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// bossNpcId is converted like id, so 7.5 from Lua is stored as 7.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.bossNpcId = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bossNpcId on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_powerDes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			DataManager.InstanceInformItem obj = (DataManager.InstanceInformItem)o;
			// powerDes is the last field registered and is stored from a checked string argument,
			// like des.
			string arg0 = ToLua.CheckString(L, 2);
			obj.powerDes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index powerDes on a nil value");
		}
	}
}
