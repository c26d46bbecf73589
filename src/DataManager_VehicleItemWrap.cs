/// <summary>
/// Exposes the fields of DataManager.VehicleItem to Lua scripts through the ToLua binding layer.
/// Register runs against a LuaState and declares the type, its tostring handler and one getter and
/// setter pair per field, so Lua reads and writes of a field name land on the matching static
/// callback. Each callback takes the VehicleItem from Lua stack slot 1. Getters push one value back
/// and return 1, while setters read the new value from slot 2, store it and return 0. Numbers cross
/// as Lua numbers and are cast to uint on the way in, while strings and arrays go through ToLua's
/// converters. Any exception inside a callback becomes a Lua error whose message names the field.
/// </summary>
public class DataManager_VehicleItemWrap
{
	/// <summary>
	/// Must run once for a LuaState before Lua code touches VehicleItem values; after it, Lua field
	/// reads and writes on such an object dispatch to the get_ and set_ methods below, matched by
	/// the name strings given here.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		// Opens the class table with System.Object as the base type; every RegFunction and RegVar
		// call that follows attaches to it until EndClass, so those calls must stay between the
		// two.
		L.BeginClass(typeof(DataManager.VehicleItem), typeof(System.Object), null);
		// Routes Lua's tostring() on a VehicleItem to the shared ToLua helper rather than to a
		// method written for this class.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs the name Lua scripts index with a getter and a setter; the strings
		// must match what Lua code uses, case included. ProtoList holds VehicleItem elements, so
		// objects read from it use this same binding.
		L.RegVar("ProtoList", get_ProtoList, set_ProtoList);
		L.RegVar("KeyList", get_KeyList, set_KeyList);
		L.RegVar("ValueList", get_ValueList, set_ValueList);
		L.RegVar("KeyColumNameList", get_KeyColumNameList, set_KeyColumNameList);
		// id, workAwaitEffect, deathEffect, consume and canBuild are uint and cross as Lua
		// numbers; the other fields registered from here on are strings, and the four above are
		// arrays.
		L.RegVar("id", get_id, set_id);
		L.RegVar("name", get_name, set_name);
		L.RegVar("resource", get_resource, set_resource);
		L.RegVar("useAnima", get_useAnima, set_useAnima);
		L.RegVar("walkAnima", get_walkAnima, set_walkAnima);
		L.RegVar("workAwaitAnima", get_workAwaitAnima, set_workAwaitAnima);
		L.RegVar("workAwaitEffect", get_workAwaitEffect, set_workAwaitEffect);
		L.RegVar("workEffectXY", get_workEffectXY, set_workEffectXY);
		L.RegVar("deathEffect", get_deathEffect, set_deathEffect);
		L.RegVar("consume", get_consume, set_consume);
		L.RegVar("itemConsume", get_itemConsume, set_itemConsume);
		L.RegVar("walkPathType", get_walkPathType, set_walkPathType);
		L.RegVar("stopPathType", get_stopPathType, set_stopPathType);
		L.RegVar("vehicleUiRes", get_vehicleUiRes, set_vehicleUiRes);
		L.RegVar("vehicleIconRes", get_vehicleIconRes, set_vehicleIconRes);
		L.RegVar("playerMove", get_playerMove, set_playerMove);
		L.RegVar("canBuild", get_canBuild, set_canBuild);
		// Closes the class opened by BeginClass, ending its member list; it pairs with that call.
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets AOT-compiled builds hand this static method to native Lua as a
	/// LuaCSFunction callback; every get_ and set_ method here carries it and follows the same
	/// shape. This one reads ProtoList for the VehicleItem being indexed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch block can pass whatever was taken from slot 1 to
		// the error helper; it stays null if the failure came before or during that read.
		object o = null;

		try
		{
			// Slot 1 holds the object being indexed, the obj in obj.ProtoList, and a nil there
			// yields null here.
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A null o casts to null and only fails at the member access on the next line, while a
			// value of another type throws InvalidCastException here; both land in the catch
			// below.
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			DataManager.VehicleItem[] ret = obj.ProtoList;
			// Hands the array to ToLua's general converter rather than to a raw lua_push call,
			// since Lua has no native array type.
			LuaInterface.ToLua.Push(L, ret);
			// Tells Lua that one value was pushed as the result of the field read.
			return 1;
		}
		catch (System.Exception e)
		{
			// Turns the C# exception into a Lua error so it does not cross the native boundary;
			// the message names the field so a script reading from nil sees which access failed.
			// The same pattern ends every callback in this class.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string[] ret = obj.KeyList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint[] ret = obj.ValueList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string[] ret = obj.KeyColumNameList;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint ret = obj.id;
			// The uint widens to a Lua number, a double, which holds every uint value exactly, so
			// 4294967295 reads back unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.name;
			// A string field is pushed as a Lua string; the same call serves each string getter
			// below.
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.resource;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_useAnima(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.useAnima;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useAnima on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_walkAnima(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.walkAnima;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index walkAnima on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_workAwaitAnima(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.workAwaitAnima;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workAwaitAnima on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_workAwaitEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint ret = obj.workAwaitEffect;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workAwaitEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_workEffectXY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// workEffectXY is stored as a single string, not as a pair of numbers, so Lua receives
			// it as text.
			string ret = obj.workEffectXY;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workEffectXY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_deathEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint ret = obj.deathEffect;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index deathEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_consume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint ret = obj.consume;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index consume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_itemConsume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.itemConsume;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemConsume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_walkPathType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.walkPathType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index walkPathType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_stopPathType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.stopPathType;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stopPathType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_vehicleUiRes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.vehicleUiRes;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vehicleUiRes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_vehicleIconRes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.vehicleIconRes;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vehicleIconRes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_playerMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string ret = obj.playerMove;
			LuaInterface.LuaDLL.lua_pushstring(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerMove on a nil value");
		}
	}

	/// <summary>
	/// canBuild is a uint rather than a bool, so Lua sees a number; since 0 is truthy in Lua,
	/// scripts must compare the value explicitly instead of testing it directly in an if.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_canBuild(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint ret = obj.canBuild;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canBuild on a nil value");
		}
	}

	/// <summary>
	/// Runs for a Lua assignment obj.ProtoList = value, with the object in slot 1 and the assigned
	/// value in slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ProtoList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// Converts slot 2 to a VehicleItem array, rejecting values it cannot convert; the
			// resulting array replaces the field as a whole rather than being merged element by
			// element.
			DataManager.VehicleItem[] arg0 = LuaInterface.ToLua.CheckObjectArray<DataManager.VehicleItem>(L, 2);
			obj.ProtoList = arg0;
			// Returns 0 because an assignment produces no Lua results.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ProtoList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// KeyList and KeyColumNameList both take string arrays through this same checker.
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.KeyList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_ValueList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// The type argument makes the checker produce a uint[] directly from the Lua numbers
			// in slot 2.
			uint[] arg0 = LuaInterface.ToLua.CheckNumberArray<uint>(L, 2);
			obj.ValueList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ValueList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_KeyColumNameList(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string[] arg0 = LuaInterface.ToLua.CheckStringArray(L, 2);
			obj.KeyColumNameList = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index KeyColumNameList on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_id(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// luaL_checknumber demands a number in slot 2 and returns it as a double; the cast
			// then truncates toward zero, so 7.9 stores 7. No range check runs before the cast, so
			// negative or oversized numbers are not rejected here.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.id = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index id on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_name(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// CheckString validates slot 2 as a string before the assignment; each string setter
			// below uses the same call.
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.name = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index name on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_resource(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.resource = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index resource on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_useAnima(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.useAnima = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index useAnima on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_walkAnima(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.walkAnima = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index walkAnima on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_workAwaitAnima(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.workAwaitAnima = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workAwaitAnima on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_workAwaitEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			// Same double-to-uint cast as in set_id: 12.0 and 12.5 both store 12.
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.workAwaitEffect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workAwaitEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_workEffectXY(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.workEffectXY = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index workEffectXY on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_deathEffect(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.deathEffect = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index deathEffect on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_consume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.consume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index consume on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_itemConsume(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.itemConsume = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index itemConsume on a nil value");
		}
	}

	/// <summary>
	/// walkPathType is set as a plain string, and nothing in this setter limits it to any
	/// particular set of values; stopPathType below works the same way.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_walkPathType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.walkPathType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index walkPathType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_stopPathType(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.stopPathType = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index stopPathType on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_vehicleUiRes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.vehicleUiRes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vehicleUiRes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_vehicleIconRes(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.vehicleIconRes = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index vehicleIconRes on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_playerMove(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.playerMove = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index playerMove on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_canBuild(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.VehicleItem obj = (DataManager.VehicleItem)o;
			uint arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			// The field is written only after the checker and the cast have finished, so a
			// rejected argument leaves the previous canBuild value in place.
			obj.canBuild = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			// A cast failure on slot 1 reaches this handler with o already set, while a nil
			// receiver arrives with o still null; the helper receives both the exception and o.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index canBuild on a nil value");
		}
	}
}
