/*
 * Exposes Manager.SatietyManager to Lua scripts through ToLua by registering static C# callbacks
 * under the class's name. Register runs once per LuaState and binds seven methods, a __tostring
 * hook, and getter/setter pairs for the fields. At run time each callback reads its arguments from
 * the Lua stack, calls the matching SatietyManager member, and pushes any result back. Every
 * callback catches exceptions and hands them to LuaDLL.toluaL_exception, so a C# failure becomes a
 * Lua error.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// Holds only static members and keeps no state of its own; every value lives on the SatietyManager
/// instance or its static fields.
/// </summary>
public class Manager_SatietyManagerWrap
{
	/// <summary>
	/// Must run while the LuaState is registering classes: each RegFunction and RegVar is bound to
	/// the class opened by BeginClass, and EndClass closes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Declares System.Object as the base type and passes null as the third argument.
		L.BeginClass(typeof(Manager.SatietyManager), typeof(System.Object), null);
		L.RegFunction("GetSatietyLevel", new LuaCSFunction(GetSatietyLevel));
		L.RegFunction("InitTipList", new LuaCSFunction(InitTipList));
		L.RegFunction("ShowEatFaceId", new LuaCSFunction(ShowEatFaceId));
		L.RegFunction("ShowAwaitFaceId", new LuaCSFunction(ShowAwaitFaceId));
		L.RegFunction("ShowRandomTip", new LuaCSFunction(ShowRandomTip));
		L.RegFunction("ShowEatWord", new LuaCSFunction(ShowEatWord));
		L.RegFunction("GetCurLevel", new LuaCSFunction(GetCurLevel));
		// Routes Lua's tostring() on a SatietyManager object to ToLua's shared op_ToString instead
		// of a handler in this class.
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with a getter and a setter, so reading or assigning
		// obj.satietyNum from Lua calls get_satietyNum or set_satietyNum.
		L.RegVar("satietyNum", new LuaCSFunction(get_satietyNum), new LuaCSFunction(set_satietyNum));
		L.RegVar("SatietyCD", new LuaCSFunction(get_SatietyCD), new LuaCSFunction(set_SatietyCD));
		L.RegVar("LastTime", new LuaCSFunction(get_LastTime), new LuaCSFunction(set_LastTime));
		L.RegVar("levelNatureList1", new LuaCSFunction(get_levelNatureList1), new LuaCSFunction(set_levelNatureList1));
		L.RegVar("levelNatureList2", new LuaCSFunction(get_levelNatureList2), new LuaCSFunction(set_levelNatureList2));
		L.RegVar("levelNatureList3", new LuaCSFunction(get_levelNatureList3), new LuaCSFunction(set_levelNatureList3));
		L.RegVar("levelNatureList4", new LuaCSFunction(get_levelNatureList4), new LuaCSFunction(set_levelNatureList4));
		L.RegVar("levelNatureList5", new LuaCSFunction(get_levelNatureList5), new LuaCSFunction(set_levelNatureList5));
		L.RegVar("levelNatureList6", new LuaCSFunction(get_levelNatureList6), new LuaCSFunction(set_levelNatureList6));
		L.RegVar("levelBestNatureList1", new LuaCSFunction(get_levelBestNatureList1), new LuaCSFunction(set_levelBestNatureList1));
		L.RegVar("levelBestNatureList2", new LuaCSFunction(get_levelBestNatureList2), new LuaCSFunction(set_levelBestNatureList2));
		L.RegVar("levelBestNatureList3", new LuaCSFunction(get_levelBestNatureList3), new LuaCSFunction(set_levelBestNatureList3));
		L.RegVar("levelBestNatureList4", new LuaCSFunction(get_levelBestNatureList4), new LuaCSFunction(set_levelBestNatureList4));
		L.RegVar("levelBestNatureList5", new LuaCSFunction(get_levelBestNatureList5), new LuaCSFunction(set_levelBestNatureList5));
		L.RegVar("levelBestNatureList6", new LuaCSFunction(get_levelBestNatureList6), new LuaCSFunction(set_levelBestNatureList6));
		// Instance is registered with a null setter, so Lua can read it but has no setter to call
		// when assigning it.
		L.RegVar("Instance", new LuaCSFunction(get_Instance), null);
		L.EndClass();
	}

	/// <summary>
	/// Takes the manager as its only argument, so Lua calls it as obj:GetSatietyLevel(), and
	/// returns one integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetSatietyLevel(IntPtr L)
	{
		try
		{
			// The count includes the receiver in slot 1. With colon syntax and no extra arguments
			// the count is 1. A call with dot syntax and no object fails here.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject raises an error if slot 1 is not a SatietyManager, before any member is
			// touched.
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			System.Int32 o = obj.GetSatietyLevel();
			LuaDLL.lua_pushinteger(L, o);
			// A callback returns the number of values it pushed onto the Lua stack. Here one
			// integer is pushed.
			return 1;
		}
		catch (Exception e)
		{
			// Returns whatever toluaL_exception yields, so the error reaches Lua instead of
			// unwinding through native code.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver. It gives no result, so Lua sees no return values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int InitTipList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			obj.InitTipList();
			// Zero results because InitTipList returns void.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Expects the receiver plus two numbers, for three stack slots in total. It returns the int
	/// from ShowEatFaceId.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowEatFaceId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			// luaL_checknumber raises an error for a non-number. It yields a double, and the cast
			// to uint drops any fractional part, so 4.9 from Lua becomes 4.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 o = obj.ShowEatFaceId(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same argument shape as ShowEatFaceId: receiver, two numbers cast to uint, and one
	/// integer result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowAwaitFaceId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Int32 o = obj.ShowAwaitFaceId(arg0, arg1);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the same three-slot layout, but the result is a string and is pushed with
	/// lua_pushstring.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowRandomTip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.String o = obj.ShowRandomTip(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works like ShowRandomTip: receiver plus two uint arguments, and one string result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowEatWord(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.UInt32 arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.String o = obj.ShowEatWord(arg0, arg1);
			LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The only wrapped method with a single argument after the receiver, so it checks for exactly
	/// two slots.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetCurLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.SatietyManager obj = (Manager.SatietyManager)ToLua.CheckObject<Manager.SatietyManager>(L, 1);
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetCurLevel(arg0);
			LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for the instance field satietyNum, reached when Lua reads obj.satietyNum.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_satietyNum(IntPtr L)
	{
		// o is declared outside the try so the catch can pass it to toluaL_exception. There it
		// tells a nil receiver apart from other failures.
		object o = null;

		try
		{
			// ToObject reads slot 1 without a type check, unlike CheckObject in the method
			// wrappers. The cast on the next line is the only type check.
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			System.Int32 ret = obj.satietyNum;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// Passing o and this message lets the raised error read as an index on a nil value
			// when the receiver was nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index satietyNum on a nil value");
		}
	}

	/// <summary>
	/// SatietyCD is static, so neither its getter nor its setter reads a receiver from slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_SatietyCD(IntPtr L)
	{
		try
		{
			System.UInt32 ret = Manager.SatietyManager.SatietyCD;
			// The uint is pushed with lua_pushnumber, which stores it as a Lua number, i.e. a
			// double. A double represents every uint value exactly, e.g. 4000000000.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same pattern as get_satietyNum, but for the uint field LastTime, pushed as a number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_LastTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			System.UInt32 ret = obj.LastTime;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastTime on a nil value");
		}
	}

	/// <summary>
	/// Hands the List&lt;uint&gt; to ToLua.PushSealed rather than building a Lua table here.
	/// levelNatureList2 through levelNatureList6 follow the same pattern.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelNatureList1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelNatureList1;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelNatureList2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelNatureList2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelNatureList3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelNatureList3;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelNatureList4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelNatureList4;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelNatureList5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelNatureList5;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelNatureList6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelNatureList6;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList6 on a nil value");
		}
	}

	/// <summary>
	/// Same as the levelNatureList getters, but reads the levelBestNatureList fields 1 through 6.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelBestNatureList1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelBestNatureList1;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelBestNatureList2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelBestNatureList2;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelBestNatureList3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelBestNatureList3;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelBestNatureList4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelBestNatureList4;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelBestNatureList5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelBestNatureList5;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_levelBestNatureList6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> ret = obj.levelBestNatureList6;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList6 on a nil value");
		}
	}

	/// <summary>
	/// Pushes the static SatietyManager.Instance with PushObject. No stack arguments are read, so
	/// both obj.Instance and the class-level lookup reach it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Manager.SatietyManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Setter for satietyNum. Slot 1 is the receiver and slot 2 the value being assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_satietyNum(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			// The double from Lua is cast to int, so 7.8 stores 7.
			System.Int32 arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.satietyNum = arg0;
			// Setters push nothing, so they return zero results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index satietyNum on a nil value");
		}
	}

	/// <summary>
	/// Static setter. Slot 1 is ignored and the new value is read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_SatietyCD(IntPtr L)
	{
		try
		{
			// A non-number in slot 2 raises an error through luaL_checknumber, and the static
			// field keeps its old value.
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			Manager.SatietyManager.SatietyCD = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Works like set_satietyNum, but casts the value to uint before storing it in LastTime.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_LastTime(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			System.UInt32 arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.LastTime = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index LastTime on a nil value");
		}
	}

	/// <summary>
	/// Replaces the whole levelNatureList1 field with the list object Lua passes in.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelNatureList1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			// CheckObject with typeof(List<uint>) raises an error when slot 2 holds any other
			// type, so the field is not overwritten with a wrong type.
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelNatureList1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList1 on a nil value");
		}
	}

	/// <summary>
	/// Same as set_levelNatureList1. levelNatureList3 through levelNatureList6 repeat it for their
	/// fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelNatureList2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelNatureList2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelNatureList3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelNatureList3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelNatureList4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelNatureList4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelNatureList5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelNatureList5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList5 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelNatureList6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelNatureList6 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelNatureList6 on a nil value");
		}
	}

	/// <summary>
	/// Same as the levelNatureList setters, but assigns levelBestNatureList1. Its counterparts 2
	/// through 6 follow below.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelBestNatureList1(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelBestNatureList1 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList1 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelBestNatureList2(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelBestNatureList2 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList2 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelBestNatureList3(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelBestNatureList3 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList3 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelBestNatureList4(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelBestNatureList4 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList4 on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelBestNatureList5(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelBestNatureList5 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList5 on a nil value");
		}
	}

	/// <summary>
	/// The last of the list setters. Like the others, an error raised before the assignment leaves
	/// levelBestNatureList6 unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_levelBestNatureList6(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.SatietyManager obj = (Manager.SatietyManager)o;
			List<System.UInt32> arg0 = (List<System.UInt32>)ToLua.CheckObject(L, 2, typeof(List<System.UInt32>));
			obj.levelBestNatureList6 = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index levelBestNatureList6 on a nil value");
		}
	}
}
