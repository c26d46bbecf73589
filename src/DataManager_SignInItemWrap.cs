/// <summary>
/// Exposes DataManager.SignInItem to Lua through ToLua, so Lua code can read and write its seven
/// members as properties. Register opens a class table for the type, attaches a getter and setter
/// callback for each member, then closes the table. Each callback takes the Lua state, reads the
/// object from stack slot 1 and, for setters, the new value from slot 2. It then returns the count
/// of values it pushed, or routes any exception to ToLua's error handler.
/// </summary>
public class DataManager_SignInItemWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Lua sees the type as deriving from System.Object. Every RegFunction and RegVar call must
		// come between this BeginClass and the EndClass below, because they attach to whichever
		// class is currently open.
		L.BeginClass(typeof(DataManager.SignInItem), typeof(System.Object), null);
		// Lets Lua's tostring on a SignInItem use ToLua's shared conversion instead of printing a
		// raw userdata.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs one Lua property name with a getter and setter from this class; the
		// Lua name must match what scripts index, not the C# method name.
		L.RegVar("ProtoList", DataManager_SignInItemWrap.get_ProtoList, DataManager_SignInItemWrap.set_ProtoList);
		L.RegVar("KeyList", DataManager_SignInItemWrap.get_KeyList, DataManager_SignInItemWrap.set_KeyList);
		L.RegVar("ValueList", DataManager_SignInItemWrap.get_ValueList, DataManager_SignInItemWrap.set_ValueList);
		L.RegVar("KeyColumNameList", DataManager_SignInItemWrap.get_KeyColumNameList, DataManager_SignInItemWrap.set_KeyColumNameList);
		L.RegVar("id", DataManager_SignInItemWrap.get_id, DataManager_SignInItemWrap.set_id);
		L.RegVar("prize", DataManager_SignInItemWrap.get_prize, DataManager_SignInItemWrap.set_prize);
		L.RegVar("awardType", DataManager_SignInItemWrap.get_awardType, DataManager_SignInItemWrap.set_awardType);
		// Closes the class table opened by BeginClass; further registrations would no longer
		// attach to SignInItem.
		L.EndClass();
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ProtoList(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass whatever object was read; it stays null
		// if reading slot 1 threw or held nothing.
		object obj = null;
		int result;
		try
		{
			// Slot 1 is the receiver, the value before the dot or colon in the Lua expression.
			obj = LuaInterface.ToLua.ToObject(L, 1);
			// If slot 1 holds another type, this cast throws InvalidCastException. If it is null,
			// the cast succeeds and the member access on the next line throws instead; both paths
			// end in the catch.
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			DataManager.SignInItem[] protoList = signInItem.ProtoList;
			// ToLua pushes the whole array as one Lua value, which is why the getter reports a
			// single result.
			LuaInterface.ToLua.Push(L, protoList);
			// The returned count tells Lua how many values on top of the stack are results.
			// Getters push exactly one value.
			result = 1;
		}
		catch (System.Exception e)
		{
			// The handler receives both the exception and the object, so a failure on a null
			// receiver can be reported with the nil-index message given here.
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_KeyList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			string[] keyList = signInItem.KeyList;
			LuaInterface.ToLua.Push(L, keyList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_ValueList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			uint[] valueList = signInItem.ValueList;
			LuaInterface.ToLua.Push(L, valueList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_KeyColumNameList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			string[] keyColumNameList = signInItem.KeyColumNameList;
			LuaInterface.ToLua.Push(L, keyColumNameList);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_id(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			uint id = signInItem.id;
			// A uint always fits exactly in a Lua number (a double), so no value is lost. For
			// example, 4294967295 reads back unchanged.
			LuaInterface.LuaDLL.lua_pushnumber(L, id);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_prize(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			uint prize = signInItem.prize;
			LuaInterface.LuaDLL.lua_pushnumber(L, prize);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index prize on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int get_awardType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			uint awardType = signInItem.awardType;
			// Pushed as a plain number, so Lua sees awardType as a number, not as a C# enum or
			// boxed uint.
			LuaInterface.LuaDLL.lua_pushnumber(L, awardType);
			result = 1;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index awardType on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ProtoList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			// Slot 2 is the value on the right of the assignment. CheckObjectArray raises a Lua
			// argument error if it cannot be turned into a SignInItem array, so the field is left
			// unchanged.
			DataManager.SignInItem[] protoList = LuaInterface.ToLua.CheckObjectArray<DataManager.SignInItem>(L, 2);
			signInItem.ProtoList = protoList;
			// Setters leave nothing on the stack for Lua, so they report zero results.
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ProtoList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_KeyList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			// Same slot-2 check as the other setters, here requiring a string array;
			// KeyColumNameList uses the same conversion.
			string[] keyList = LuaInterface.ToLua.CheckStringArray(L, 2);
			signInItem.KeyList = keyList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_ValueList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			// The array is converted element by element to uint, so every entry must be a number.
			uint[] valueList = LuaInterface.ToLua.CheckNumberArray<uint>(L, 2);
			signInItem.ValueList = valueList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index ValueList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_KeyColumNameList(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			string[] keyColumNameList = LuaInterface.ToLua.CheckStringArray(L, 2);
			signInItem.KeyColumNameList = keyColumNameList;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index KeyColumNameList on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_id(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			// luaL_checknumber returns a double and raises a Lua error for non-numbers. The cast
			// to uint drops any fraction, so 3.7 is stored as 3.
			uint id = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			signInItem.id = id;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index id on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_prize(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			// Same number check and truncating cast as id, so a prize of 10.9 is stored as 10.
			uint prize = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			signInItem.prize = prize;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index prize on a nil value");
		}
		return result;
	}
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	private static int set_awardType(System.IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = LuaInterface.ToLua.ToObject(L, 1);
			DataManager.SignInItem signInItem = (DataManager.SignInItem)obj;
			// awardType follows the same conversion as id and prize; setting it to 2 from Lua
			// stores 2u on the object.
			uint awardType = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			signInItem.awardType = awardType;
			result = 0;
		}
		catch (System.Exception e)
		{
			result = LuaInterface.LuaDLL.toluaL_exception(L, e, obj, "attempt to index awardType on a nil value");
		}
		return result;
	}
}
