/*
 * Exposes Manager.PirateIncomingManager to Lua through ToLua. Register opens a class table, binds
 * each Lua-visible name to a static callback, and adds three read/write properties plus a
 * read-only Instance. Each callback reads its arguments from fixed Lua stack slots, with slot 1
 * holding the target instance for methods and properties. It converts them to C# types, calls the
 * matching member, and returns how many values it pushed back. Exceptions become Lua errors
 * through toluaL_exception, so they never cross the native boundary.
 */
using UnityEngine;
using System;
using LuaInterface;

public class Manager_PirateIncomingManagerWrap
{
	static public void Register(LuaState L)
	{
		// Every RegFunction and RegVar call until EndClass is added to this class table, so new
		// bindings must stay between BeginClass and EndClass.
		L.BeginClass(typeof(Manager.PirateIncomingManager), typeof(System.Object));
		L.RegFunction("SendBattleVsPirate", SendBattleVsPirate);
		L.RegFunction("SendRepairDesEffect", SendRepairDesEffect);
		L.RegFunction("Update", Update);
		L.RegFunction("GetHomePirateMsg", GetHomePirateMsg);
		L.RegFunction("GetHomeDestoryEffeMsg", GetHomeDestoryEffeMsg);
		L.RegFunction("GetPosByRoomId", GetPosByRoomId);
		L.RegFunction("PirateSpinesClick", PirateSpinesClick);
		L.RegFunction("ShowOrHidePirateAndEffect", ShowOrHidePirateAndEffect);
		L.RegFunction("Clear", Clear);
		L.RegFunction("ClearPirateSpinesWalkEnd", ClearPirateSpinesWalkEnd);
		// Lua calls PirateIncomingManager.New(), which is routed to the constructor wrapper below.
		L.RegFunction("New", _CreateManager_PirateIncomingManager);
		// Hooks the __tostring metamethod so tostring(obj) in Lua yields the object's C# ToString
		// text.
		L.RegFunction("__tostring", ToLua.op_ToString);

        // Each property pairs a getter with a setter callback, so Lua can both read and assign it.
        L.RegVar("PirateSpines", get_PirateSpines, set_PirateSpines);
        L.RegVar("DesEffects", get_DesEffects, set_DesEffects);
        L.RegVar("CurrentCheckBattlePirate", get_CurrentCheckBattlePirate, set_CurrentCheckBattlePirate);
        // A null setter makes Instance read-only from Lua.
        L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// Marks the static method as a native-callable Lua C function, which AOT builds need for
	/// callbacks invoked from native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int _CreateManager_PirateIncomingManager(IntPtr L)
	{
		try
		{
			// lua_gettop returns the number of arguments Lua passed.
			int count = LuaDLL.lua_gettop(L);

			// Only the argument-less form is bound, so New() succeeds and New(x) raises the error
			// below.
			if (count == 0)
			{
				Manager.PirateIncomingManager obj = new Manager.PirateIncomingManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.PirateIncomingManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendBattleVsPirate(IntPtr L)
	{
		try
		{
			// The count includes the instance, so this expects obj:SendBattleVsPirate(id, n) from
			// Lua.
			ToLua.CheckArgsCount(L, 3);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// Uses the 64-bit reader rather than a double, because a double cannot hold every
			// ulong exactly.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			// luaL_checknumber yields a double, and the cast drops the fraction, so 5.9 arrives as
			// 5.
			uint arg1 = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.SendBattleVsPirate(arg0,arg1);
			// Returns 0 because the C# method is void and nothing is pushed.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SendRepairDesEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// Reads the single 64-bit argument after the instance.
			ulong arg0 = LuaDLL.tolua_checkuint64(L, 2);
			obj.SendRepairDesEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Update(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// The Lua number is narrowed from double to float before the call.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHomePirateMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// The typeof check makes the call fail unless slot 2 holds a List of exactly this
			// element type.
			System.Collections.Generic.List<onlineproto.home_pirate_data_t> arg0 = (System.Collections.Generic.List<onlineproto.home_pirate_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.home_pirate_data_t>));
			// The reason value is read as a boxed object of this onlineproto type.
			onlineproto.sync_home_pirate_reason_t arg1 = (onlineproto.sync_home_pirate_reason_t)ToLua.CheckObject(L, 3, typeof(onlineproto.sync_home_pirate_reason_t));
			obj.GetHomePirateMsg(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetHomeDestoryEffeMsg(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			System.Collections.Generic.List<onlineproto.home_destroy_effect_t> arg0 = (System.Collections.Generic.List<onlineproto.home_destroy_effect_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.home_destroy_effect_t>));
			onlineproto.sync_home_destroy_reason_t arg1 = (onlineproto.sync_home_destroy_reason_t)ToLua.CheckObject(L, 3, typeof(onlineproto.sync_home_destroy_reason_t));
			obj.GetHomeDestoryEffeMsg(arg0,arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int GetPosByRoomId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// The room id goes through the same double-to-uint truncation as other numeric
			// arguments.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			UnityEngine.Vector3[] o = obj.GetPosByRoomId(arg0);
			// The returned Vector3 array is pushed to Lua, hence the return value of 1.
			ToLua.Push(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int PirateSpinesClick(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// Reads a Vector3 from slot 2 using ToLua's Vector3 conversion.
			UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
			obj.PirateSpinesClick(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ShowOrHidePirateAndEffect(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			// luaL_checkboolean raises a Lua error if slot 2 is not a boolean.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ShowOrHidePirateAndEffect(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Clear(IntPtr L)
	{
		try
		{
			// Clear takes no arguments, so the only stack value is the instance.
			ToLua.CheckArgsCount(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int ClearPirateSpinesWalkEnd(IntPtr L)
	{
		try
		{
			// Like Clear, this accepts exactly one stack value, the instance.
			ToLua.CheckArgsCount(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)ToLua.CheckObject<Manager.PirateIncomingManager>(L, 1);
			obj.ClearPirateSpinesWalkEnd();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_PirateSpines(IntPtr L)
	{
		// o is declared before the try so the catch can pass it to toluaL_exception, which then
		// reports the nil-index message when the instance is missing.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)o;
			System.Collections.Generic.List<Home.PirateData> ret = obj.PirateSpines;
			// The list is pushed with PushSealed, so Lua receives a reference to the same list and
			// its edits reach the C# side.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PirateSpines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_DesEffects(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)o;
			// Same pattern as PirateSpines, returning the destroy-effect list held by the
			// instance.
			System.Collections.Generic.List<Manager.HomeDestoryEffect> ret = obj.DesEffects;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesEffects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CurrentCheckBattlePirate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)o;
			Home.PirateData ret = obj.CurrentCheckBattlePirate;
			// PushObject pushes the current PirateData, which may be whatever was last assigned
			// from Lua or C#.
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentCheckBattlePirate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Instance(IntPtr L)
	{
		// Instance is static, so no stack slot is read and no object is needed.
		try
		{
			ToLua.PushObject(L, Manager.PirateIncomingManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_PirateSpines(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)o;
			// Setters take the instance in slot 1 and the new value in slot 2, and the type check
			// rejects any other list type.
			System.Collections.Generic.List<Home.PirateData> arg0 = (System.Collections.Generic.List<Home.PirateData>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Home.PirateData>));
			obj.PirateSpines = arg0;
			// Setters push nothing, so they return 0.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index PirateSpines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_DesEffects(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)o;
			// Replaces the whole DesEffects list, not its contents, so earlier references held in
			// Lua keep the old list.
			System.Collections.Generic.List<Manager.HomeDestoryEffect> arg0 = (System.Collections.Generic.List<Manager.HomeDestoryEffect>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Manager.HomeDestoryEffect>));
			obj.DesEffects = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index DesEffects on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CurrentCheckBattlePirate(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.PirateIncomingManager obj = (Manager.PirateIncomingManager)o;
			// The generic CheckObject<T> verifies that slot 2 holds a Home.PirateData before the
			// value is assigned.
			Home.PirateData arg0 = (Home.PirateData)ToLua.CheckObject<Home.PirateData>(L, 2);
			obj.CurrentCheckBattlePirate = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrentCheckBattlePirate on a nil value");
		}
	}

}
