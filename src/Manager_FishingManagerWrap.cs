/*
 * Exposes Manager.FishingManager to Lua scripts through the LuaInterface binding API. Register
 * declares the class, its methods and its properties on a LuaState, and it must run before any Lua
 * code uses them. Each static callback reads its arguments from the Lua stack, with the manager
 * instance at index 1, then calls the matching member, pushes any result and returns how many
 * values it pushed. Overloads are chosen by argument count, and in FinishActionEnd also by
 * argument type. Omitted trailing arguments are filled with null or false, and every callback
 * turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;

public class Manager_FishingManagerWrap
{
	public static void Register(LuaState L)
	{
		// Registration happens between BeginClass and EndClass; entries made outside that pair
		// would not attach to this class table.
		L.BeginClass(typeof(Manager.FishingManager), typeof(object), null);
		L.RegFunction("StartFishing", StartFishing);
		L.RegFunction("EndTimer", EndTimer);
		L.RegFunction("EndFishing", EndFishing);
		L.RegFunction("FinishActionEnd", FinishActionEnd);
		L.RegFunction("FishPower", FishPower);
		L.RegFunction("FishSpeed", FishSpeed);
		L.RegFunction("FishASpeed", FishASpeed);
		L.RegFunction("SyncOtherFishingStart", SyncOtherFishingStart);
		L.RegFunction("SyncOtherFishingEnd", SyncOtherFishingEnd);
		L.RegFunction("Reset", Reset);
		L.RegFunction("New", _CreateManager_FishingManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// IsFishing and Instance get a null setter, so Lua can read them but not assign them,
		// while FishingData has both accessors.
		L.RegVar("IsFishing", get_IsFishing, null);
		L.RegVar("Instance", get_Instance, null);
		L.RegVar("FishingData", get_FishingData, set_FishingData);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateManager_FishingManager(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Only the parameterless constructor is bound, so calling New with any argument raises
			// a Lua error rather than building an object.
			if (count == 0)
			{
				Manager.FishingManager obj = new Manager.FishingManager();
				ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.FishingManager.New");
			}
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int StartFishing(IntPtr L)
	{
		try
		{
			// The returned int is the number of values left on the Lua stack for the caller; 0
			// means nothing is returned to Lua.
			int count = LuaDLL.lua_gettop(L);

			// The argument count includes the instance at index 1, so three values mean a position
			// and a number only; grid data and callback default to null.
			if (count == 3)
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				// The position is read with ToVector2, not a Check call, so this line does no
				// explicit type check on the Vector2 argument.
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				obj.StartFishing(arg0, arg1, null, null);
				return 0;
			}
			else if (count == 4)
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				onlineproto.grid_data_t arg2 = (onlineproto.grid_data_t)ToLua.CheckObject<onlineproto.grid_data_t>(L, 4);
				obj.StartFishing(arg0, arg1, arg2, null);
				return 0;
			}
			else if (count == 5)
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
				float arg1 = (float)LuaDLL.luaL_checknumber(L, 3);
				onlineproto.grid_data_t arg2 = (onlineproto.grid_data_t)ToLua.CheckObject<onlineproto.grid_data_t>(L, 4);
				System.Action arg3 = (System.Action)ToLua.CheckDelegate<System.Action>(L, 5);
				obj.StartFishing(arg0, arg1, arg2, arg3);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.FishingManager.StartFishing");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndTimer(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only the instance given, EndTimer defaults its flag to false; a second argument
			// must be a boolean.
			if (count == 1)
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				obj.EndTimer(false);
				return 0;
			}
			else if (count == 2)
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
				obj.EndTimer(arg0);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.FishingManager.EndTimer");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int EndFishing(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			// Lua numbers arrive as doubles and the cast truncates, so a value of 3.7 reaches
			// EndFishing as 3.
			uint arg0 = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.EndFishing(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FinishActionEnd(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Both two-argument overloads share a count, so the stack type decides. A number is
			// tested first and selects the uint overload; otherwise a Player selects the other
			// overload with its flag set to false. Any other type falls through to the error
			// below.
			if (count == 2 && TypeChecker.CheckTypes<uint>(L, 2))
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				// The type has already been verified by CheckTypes, so the unchecked lua_tonumber
				// and ToObject reads are used here.
				uint arg0 = (uint)LuaDLL.lua_tonumber(L, 2);
				obj.FinishActionEnd(arg0);
				return 0;
			}
			else if (count == 2 && TypeChecker.CheckTypes<SceneUtil.Player>(L, 2))
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				SceneUtil.Player arg0 = (SceneUtil.Player)ToLua.ToObject(L, 2);
				obj.FinishActionEnd(arg0, false);
				return 0;
			}
			else if (count == 3)
			{
				Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
				SceneUtil.Player arg0 = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
				bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
				obj.FinishActionEnd(arg0, arg1);
				return 0;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.FishingManager.FinishActionEnd");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FishPower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			uint o = obj.FishPower();
			// The uint result is widened to a Lua number, so the full uint range survives the
			// push.
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FishSpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			float o = obj.FishSpeed();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int FishASpeed(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			float o = obj.FishASpeed();
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncOtherFishingStart(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			// The notification object must already be a wrapped object of this exact type on the
			// Lua side, or CheckObject raises an error.
			onlineproto.sc_player_start_fishing_noti arg0 = (onlineproto.sc_player_start_fishing_noti)ToLua.CheckObject<onlineproto.sc_player_start_fishing_noti>(L, 2);
			obj.SyncOtherFishingStart(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SyncOtherFishingEnd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			onlineproto.sc_player_complete_fishing_noti arg0 = (onlineproto.sc_player_complete_fishing_noti)ToLua.CheckObject<onlineproto.sc_player_complete_fishing_noti>(L, 2);
			obj.SyncOtherFishingEnd(arg0);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int Reset(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)ToLua.CheckObject<Manager.FishingManager>(L, 1);
			obj.Reset();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsFishing(IntPtr L)
	{
		// o is declared outside the try so the catch block can pass it to the error helper. If Lua
		// indexed a nil value, o is null and the cast object throws on access, and the supplied
		// message then describes the nil index.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)o;
			bool ret = obj.IsFishing;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFishing on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is a static member, so the getter ignores the stack and pushes whatever the
			// static property currently holds.
			ToLua.PushObject(L, Manager.FishingManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FishingData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)o;
			onlineproto.sc_player_start_fishing ret = obj.FishingData;
			ToLua.PushObject(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishingData on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FishingData(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Manager.FishingManager obj = (Manager.FishingManager)o;
			// The value being assigned sits at index 2, after the target instance; a value of
			// another type raises an error before the field is changed.
			onlineproto.sc_player_start_fishing arg0 = (onlineproto.sc_player_start_fishing)ToLua.CheckObject<onlineproto.sc_player_start_fishing>(L, 2);
			obj.FishingData = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index FishingData on a nil value");
		}
	}
}
