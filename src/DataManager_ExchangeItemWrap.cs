/*
 * Lets Lua scripts read and write the fields of DataManager.ExchangeItem objects through ToLua.
 * Register declares the type to a LuaState and binds each field name to a pair of static
 * callbacks, so it has to run before any script touches these fields. A getter takes the instance
 * from Lua stack slot 1, pushes the field's value and reports one result. A setter takes the
 * instance from slot 1, converts the argument in slot 2 to the field's C# type, stores it and
 * reports no results. Every callback turns a thrown exception into a Lua error through
 * toluaL_exception, with a message naming its field.
 */
using System;
using LuaInterface;

/// <summary>
/// Apart from the empty constructor, every member is static and no state is kept between calls;
/// each callback works only on the Lua stack pointer it is handed.
/// </summary>
public class DataManager_ExchangeItemWrap
{
	public DataManager_ExchangeItemWrap()
	{
	}

	/// <summary>
	/// Everything between BeginClass and EndClass attaches to the class opened at the top. A new
	/// field is exposed by adding one RegVar line inside that bracket, naming its getter and setter
	/// methods below.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class entry for DataManager.ExchangeItem with System.Object given as its base
		// type, so the names registered next are looked up on values of this type.
		L.BeginClass(typeof(DataManager.ExchangeItem), typeof(object), null);
		// Lua invokes the __tostring metamethod when the object is passed to tostring or print;
		// the text comes from ToLua.op_ToString on the C# side.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// The string is the key Lua scripts index with, and it matches the C# member spelling
		// exactly, including KeyColumNameList and NoNoexp further down. Renaming a string here
		// breaks any script still using the old key, even though the C# field is unchanged.
		L.RegVar("ProtoList", new LuaCSFunction(DataManager_ExchangeItemWrap.get_ProtoList), new LuaCSFunction(DataManager_ExchangeItemWrap.set_ProtoList));
		L.RegVar("KeyList", new LuaCSFunction(DataManager_ExchangeItemWrap.get_KeyList), new LuaCSFunction(DataManager_ExchangeItemWrap.set_KeyList));
		L.RegVar("ValueList", new LuaCSFunction(DataManager_ExchangeItemWrap.get_ValueList), new LuaCSFunction(DataManager_ExchangeItemWrap.set_ValueList));
		L.RegVar("KeyColumNameList", new LuaCSFunction(DataManager_ExchangeItemWrap.get_KeyColumNameList), new LuaCSFunction(DataManager_ExchangeItemWrap.set_KeyColumNameList));
		L.RegVar("id", new LuaCSFunction(DataManager_ExchangeItemWrap.get_id), new LuaCSFunction(DataManager_ExchangeItemWrap.set_id));
		L.RegVar("des", new LuaCSFunction(DataManager_ExchangeItemWrap.get_des), new LuaCSFunction(DataManager_ExchangeItemWrap.set_des));
		L.RegVar("Type", new LuaCSFunction(DataManager_ExchangeItemWrap.get_Type), new LuaCSFunction(DataManager_ExchangeItemWrap.set_Type));
		L.RegVar("SubType", new LuaCSFunction(DataManager_ExchangeItemWrap.get_SubType), new LuaCSFunction(DataManager_ExchangeItemWrap.set_SubType));
		L.RegVar("randMode", new LuaCSFunction(DataManager_ExchangeItemWrap.get_randMode), new LuaCSFunction(DataManager_ExchangeItemWrap.set_randMode));
		L.RegVar("needGold", new LuaCSFunction(DataManager_ExchangeItemWrap.get_needGold), new LuaCSFunction(DataManager_ExchangeItemWrap.set_needGold));
		L.RegVar("needShopId", new LuaCSFunction(DataManager_ExchangeItemWrap.get_needShopId), new LuaCSFunction(DataManager_ExchangeItemWrap.set_needShopId));
		L.RegVar("getIn", new LuaCSFunction(DataManager_ExchangeItemWrap.get_getIn), new LuaCSFunction(DataManager_ExchangeItemWrap.set_getIn));
		L.RegVar("getinType", new LuaCSFunction(DataManager_ExchangeItemWrap.get_getinType), new LuaCSFunction(DataManager_ExchangeItemWrap.set_getinType));
		L.RegVar("putOut", new LuaCSFunction(DataManager_ExchangeItemWrap.get_putOut), new LuaCSFunction(DataManager_ExchangeItemWrap.set_putOut));
		L.RegVar("funcID", new LuaCSFunction(DataManager_ExchangeItemWrap.get_funcID), new LuaCSFunction(DataManager_ExchangeItemWrap.set_funcID));
		L.RegVar("funcArgs", new LuaCSFunction(DataManager_ExchangeItemWrap.get_funcArgs), new LuaCSFunction(DataManager_ExchangeItemWrap.set_funcArgs));
		L.RegVar("clientCall", new LuaCSFunction(DataManager_ExchangeItemWrap.get_clientCall), new LuaCSFunction(DataManager_ExchangeItemWrap.set_clientCall));
		L.RegVar("unlock", new LuaCSFunction(DataManager_ExchangeItemWrap.get_unlock), new LuaCSFunction(DataManager_ExchangeItemWrap.set_unlock));
		L.RegVar("deviceID", new LuaCSFunction(DataManager_ExchangeItemWrap.get_deviceID), new LuaCSFunction(DataManager_ExchangeItemWrap.set_deviceID));
		L.RegVar("deviceLv", new LuaCSFunction(DataManager_ExchangeItemWrap.get_deviceLv), new LuaCSFunction(DataManager_ExchangeItemWrap.set_deviceLv));
		L.RegVar("Time", new LuaCSFunction(DataManager_ExchangeItemWrap.get_Time), new LuaCSFunction(DataManager_ExchangeItemWrap.set_Time));
		L.RegVar("NoNoexp", new LuaCSFunction(DataManager_ExchangeItemWrap.get_NoNoexp), new LuaCSFunction(DataManager_ExchangeItemWrap.set_NoNoexp));
		// Pairs with the BeginClass call above; the two bracket the RegFunction and RegVar calls
		// that belong to this type.
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as entered from native Lua code, which ahead-of-time compiled
	/// builds need in order to emit a native entry point for it; every callback in this class
	/// carries it. This getter pushes the ProtoList array, whose elements are themselves
	/// ExchangeItem objects, as a single Lua value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ProtoList(IntPtr L)
	{
		// obj is declared before the try so the catch block can pass whatever was read from slot
		// 1, possibly still null, to toluaL_exception together with the exception.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// If slot 1 holds something other than an ExchangeItem the cast throws, and control
			// goes to the catch block instead of pushing anything.
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			DataManager.ExchangeItem[] protoList = exchangeItem.ProtoList;
			// ToLua.Push picks the overload for the array's static type and leaves exactly one
			// value on the stack for the caller.
			ToLua.Push(L, protoList);
			// A Lua C function returns how many values it left on the stack; 1 makes the pushed
			// field the result of the Lua index expression.
			result = 1;
		}
		catch (Exception e)
		{
			// The exception, obj and this field-specific message go to toluaL_exception, and the
			// int it returns becomes the callback's return value.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads KeyList, a string array, and pushes the whole array as one value with ToLua.Push,
	/// returning 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string[] keyList = exchangeItem.KeyList;
			ToLua.Push(L, keyList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads ValueList, a uint array, and pushes it through the ToLua.Push overload for that
	/// element type, returning 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_ValueList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint[] valueList = exchangeItem.ValueList;
			ToLua.Push(L, valueList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads KeyColumNameList, a string array, and pushes it as one value; the misspelled name is
	/// the real member name and the Lua key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string[] keyColumNameList = exchangeItem.KeyColumNameList;
			ToLua.Push(L, keyColumNameList);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads id and pushes it as a Lua number. lua_pushnumber takes a double, and every uint fits
	/// in a double exactly, so even 4294967295 reaches Lua unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint id = exchangeItem.id;
			// The uint widens implicitly to the double parameter; no explicit cast is needed
			// because the conversion cannot lose precision.
			LuaDLL.lua_pushnumber(L, id);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads des and pushes it with lua_pushstring, so Lua receives a string value rather than a
	/// wrapped C# object.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_des(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string des = exchangeItem.des;
			LuaDLL.lua_pushstring(L, des);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads Type and pushes it as a number, using the same exact uint-to-double widening as the id
	/// getter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint type = exchangeItem.Type;
			LuaDLL.lua_pushnumber(L, type);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads SubType and pushes it as a Lua number; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SubType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint subType = exchangeItem.SubType;
			LuaDLL.lua_pushnumber(L, subType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads randMode and pushes it as a Lua number; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_randMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint randMode = exchangeItem.randMode;
			LuaDLL.lua_pushnumber(L, randMode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index randMode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads needGold and pushes it as a Lua number, so scripts can compare or add to it directly.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needGold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint needGold = exchangeItem.needGold;
			LuaDLL.lua_pushnumber(L, needGold);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needGold on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads needShopId and pushes it as a Lua number; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_needShopId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint needShopId = exchangeItem.needShopId;
			LuaDLL.lua_pushnumber(L, needShopId);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShopId on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string getIn = exchangeItem.getIn;
			LuaDLL.lua_pushstring(L, getIn);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index getIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads getinType and pushes it as a Lua number; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_getinType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint getinType = exchangeItem.getinType;
			LuaDLL.lua_pushnumber(L, getinType);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index getinType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads putOut, a string, and pushes it with lua_pushstring; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_putOut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string putOut = exchangeItem.putOut;
			LuaDLL.lua_pushstring(L, putOut);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index putOut on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads funcID and pushes it as a string; despite the name the field is typed string, so Lua
	/// gets a string, not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string funcID = exchangeItem.funcID;
			LuaDLL.lua_pushstring(L, funcID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads funcArgs, a string, and pushes it with lua_pushstring; any parsing of its contents is
	/// left to the Lua side.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_funcArgs(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string funcArgs = exchangeItem.funcArgs;
			LuaDLL.lua_pushstring(L, funcArgs);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcArgs on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads clientCall, a uint, and pushes it as a Lua number; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_clientCall(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint clientCall = exchangeItem.clientCall;
			LuaDLL.lua_pushnumber(L, clientCall);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index clientCall on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads unlock, a string, and pushes it with lua_pushstring; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_unlock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string unlock = exchangeItem.unlock;
			LuaDLL.lua_pushstring(L, unlock);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlock on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads deviceID and pushes it as a Lua number; unlike funcID this field is a uint.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deviceID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint deviceID = exchangeItem.deviceID;
			LuaDLL.lua_pushnumber(L, deviceID);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deviceID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads deviceLv and pushes it as a Lua number; one value is returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_deviceLv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint deviceLv = exchangeItem.deviceLv;
			LuaDLL.lua_pushnumber(L, deviceLv);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deviceLv on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads Time and pushes the raw uint as a Lua number; the wrapper applies no unit or date
	/// conversion.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint time = exchangeItem.Time;
			LuaDLL.lua_pushnumber(L, time);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Time on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Reads NoNoexp and pushes it as a Lua number; the last getter in the class, registered last
	/// in Register.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NoNoexp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint noNoexp = exchangeItem.NoNoexp;
			LuaDLL.lua_pushnumber(L, noNoexp);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NoNoexp on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for ProtoList. In a Lua assignment such as item.ProtoList = list, slot 1 holds item
	/// and slot 2 holds list; the converted array is stored and 0 tells Lua the assignment yields
	/// no values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ProtoList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			// CheckObjectArray converts the Lua value in slot 2 into an ExchangeItem array; if it
			// cannot, the error leaves the field unchanged because the assignment below never
			// runs.
			DataManager.ExchangeItem[] protoList = ToLua.CheckObjectArray<DataManager.ExchangeItem>(L, 2);
			exchangeItem.ProtoList = protoList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for KeyList: CheckStringArray converts slot 2 into a string array, which then
	/// replaces the field's previous array.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string[] keyList = ToLua.CheckStringArray(L, 2);
			exchangeItem.KeyList = keyList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for ValueList: CheckNumberArray with uint as the element type converts each number in
	/// slot 2, and the resulting array replaces the field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_ValueList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint[] valueList = ToLua.CheckNumberArray<uint>(L, 2);
			exchangeItem.ValueList = valueList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for KeyColumNameList: slot 2 is converted with CheckStringArray and stored, returning
	/// 0 results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_KeyColumNameList(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string[] keyColumNameList = ToLua.CheckStringArray(L, 2);
			exchangeItem.KeyColumNameList = keyColumNameList;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for id. luaL_checknumber reads slot 2 as a double and raises a Lua error when it is
	/// not a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_id(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			// The (uint) cast drops any fractional part toward zero, so assigning 7.9 from Lua
			// stores 7 and a later read returns 7.
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.id = id;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for des: ToLua.CheckString converts slot 2 to a C# string, which then replaces the
	/// field.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_des(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string des = ToLua.CheckString(L, 2);
			exchangeItem.des = des;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index des on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for Type: reads slot 2 as a number, casts it to uint with the same truncation as the
	/// id setter, and stores it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Type(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint type = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.Type = type;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Type on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for SubType: slot 2 is checked as a number, truncated to uint and stored; no range
	/// check against other fields is made.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SubType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint subType = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.SubType = subType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index SubType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for randMode: slot 2 is read as a number and cast to uint; 2.5 would be stored as 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_randMode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint randMode = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.randMode = randMode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index randMode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for needGold: slot 2 is read as a number, cast to uint and stored, returning no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needGold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint needGold = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.needGold = needGold;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needGold on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for needShopId: slot 2 is read as a number and truncated to uint before it is stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_needShopId(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint needShopId = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.needShopId = needShopId;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index needShopId on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for getIn: slot 2 is converted with CheckString and stored as the new string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_getIn(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string getIn = ToLua.CheckString(L, 2);
			exchangeItem.getIn = getIn;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index getIn on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for getinType: slot 2 is read as a number, cast to uint and stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_getinType(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint getinType = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.getinType = getinType;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index getinType on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for putOut: slot 2 is converted with CheckString and stored, returning 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_putOut(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string putOut = ToLua.CheckString(L, 2);
			exchangeItem.putOut = putOut;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index putOut on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for funcID: the value goes through CheckString because the field is a string, so the
	/// number-to-uint path of deviceID does not apply here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string funcID = ToLua.CheckString(L, 2);
			exchangeItem.funcID = funcID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for funcArgs: slot 2 is converted with CheckString and stored unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_funcArgs(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string funcArgs = ToLua.CheckString(L, 2);
			exchangeItem.funcArgs = funcArgs;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index funcArgs on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for clientCall: slot 2 is read as a number, truncated to uint and stored.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_clientCall(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint clientCall = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.clientCall = clientCall;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index clientCall on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for unlock: slot 2 is converted with CheckString and stored as the new string.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_unlock(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			string unlock = ToLua.CheckString(L, 2);
			exchangeItem.unlock = unlock;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index unlock on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for deviceID: slot 2 is read as a number and cast to uint, so 12.0 and 12.9 both
	/// store 12.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deviceID(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint deviceID = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.deviceID = deviceID;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deviceID on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for deviceLv: slot 2 is read as a number, cast to uint and stored, returning no
	/// values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_deviceLv(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint deviceLv = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.deviceLv = deviceLv;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index deviceLv on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for Time: slot 2 is read as a number and truncated to uint; no conversion of units is
	/// applied.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Time(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint time = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.Time = time;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Time on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setter for NoNoexp: slot 2 is read as a number, cast to uint and stored, completing the
	/// getter and setter pairs that Register binds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NoNoexp(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			DataManager.ExchangeItem exchangeItem = (DataManager.ExchangeItem)obj;
			uint noNoexp = (uint)LuaDLL.luaL_checknumber(L, 2);
			exchangeItem.NoNoexp = noNoexp;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NoNoexp on a nil value");
		}
		return result;
	}
}
