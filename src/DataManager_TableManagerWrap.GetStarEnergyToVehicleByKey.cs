/*
 * Lets Lua scripts look up rows of DataManager.TableManager by numeric key and read its
 * TableLoadCallBacks dictionary. Each lookup callback runs the same steps: it checks that Lua
 * passed exactly two values, takes the TableManager instance from stack slot 1 and a number from
 * slot 2, and converts that number to uint. It then passes the key to the matching TableManager
 * method and pushes the returned item as its single result. Any exception thrown inside the try
 * block is caught and handed to LuaDLL.toluaL_exception, so the failure is reported to Lua.
 */
using System;
using LuaInterface;

public partial class DataManager_TableManagerWrap
{
	/// <summary>
	/// Lua calls this with the instance first, as tableManager:GetStarEnergyDataByKey(key); the int
	/// returned is the number of values left on the Lua stack, which is 1 when the lookup succeeds.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStarEnergyDataByKey(IntPtr L)
	{
		int result;
		try
		{
			// Only the instance plus one key are accepted, and a call with a missing or extra
			// argument is rejected before any lookup runs.
			ToLua.CheckArgsCount(L, 2);
			// Slot 1 is rejected unless it holds a TableManager; the explicit cast narrows the
			// object that CheckObject returns.
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			// The Lua number arrives as a double, and the cast to uint drops any fractional part,
			// so a key of 12.9 looks up 12.
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			// The wrapper does no check of its own on the returned item, so what Lua receives for
			// a missing key depends on TableManager alone.
			DataManager.StarEnergyItem starEnergyDataByKey = tableManager.GetStarEnergyDataByKey(key);
			ToLua.PushObject(L, starEnergyDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			// Whatever toluaL_exception returns becomes the callback's result in place of the
			// pushed-value count.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Follows the same validation, lookup and push steps as GetStarEnergyDataByKey; only the
	/// TableManager method called and the SubmitMaterialsItem type pushed differ.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSubmitMaterialsDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SubmitMaterialsItem submitMaterialsDataByKey = tableManager.GetSubmitMaterialsDataByKey(key);
			ToLua.PushObject(L, submitMaterialsDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSuitDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SuitItem suitDataByKey = tableManager.GetSuitDataByKey(key);
			ToLua.PushObject(L, suitDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSuperNONODataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SuperNONOItem superNONODataByKey = tableManager.GetSuperNONODataByKey(key);
			ToLua.PushObject(L, superNONODataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSurfaceDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SurfaceItem surfaceDataByKey = tableManager.GetSurfaceDataByKey(key);
			ToLua.PushObject(L, surfaceDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetSystemInformDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.SystemInformItem systemInformDataByKey = tableManager.GetSystemInformDataByKey(key);
			ToLua.PushObject(L, systemInformDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The TalkItem pushed here is the type whose members DataManager_TalkItemWrap exposes to Lua
	/// as readable and writable fields.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTalkDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.TalkItem talkDataByKey = tableManager.GetTalkDataByKey(key);
			ToLua.PushObject(L, talkDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTaskAwardDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.TaskAwardItem taskAwardDataByKey = tableManager.GetTaskAwardDataByKey(key);
			ToLua.PushObject(L, taskAwardDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTaskBossDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.TaskBossItem taskBossDataByKey = tableManager.GetTaskBossDataByKey(key);
			ToLua.PushObject(L, taskBossDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTimerRuleDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.TimerRuleItem timerRuleDataByKey = tableManager.GetTimerRuleDataByKey(key);
			ToLua.PushObject(L, timerRuleDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTopPVPDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.TopPVPItem topPVPDataByKey = tableManager.GetTopPVPDataByKey(key);
			ToLua.PushObject(L, topPVPDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Same steps as the other lookups, forwarding the truncated key to GetVehicleDataByKey.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVehicleDataByKey(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			DataManager.TableManager tableManager = (DataManager.TableManager)ToLua.CheckObject<DataManager.TableManager>(L, 1);
			uint key = (uint)LuaDLL.luaL_checknumber(L, 2);
			DataManager.VehicleItem vehicleDataByKey = tableManager.GetVehicleDataByKey(key);
			ToLua.PushObject(L, vehicleDataByKey);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// Property getter. Unlike the lookups it checks no argument count and reads slot 1 with
	/// ToObject, so a nil receiver only fails when the property is read on the null reference.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_TableLoadCallBacks(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// obj is declared outside the try so the catch block can still see what slot 1 held.
			obj = ToLua.ToObject(L, 1);
			DataManager.TableManager tableManager = (DataManager.TableManager)obj;
			System.Collections.Generic.Dictionary<string, Action<byte[]>> tableLoadCallBacks = tableManager.TableLoadCallBacks;
			ToLua.PushSealed<System.Collections.Generic.Dictionary<string, Action<byte[]>>>(L, tableLoadCallBacks);
			result = 1;
		}
		catch (Exception e)
		{
			// obj and the nil-index text are passed along so that toluaL_exception can report a
			// nil receiver with that message instead of the raw exception.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index TableLoadCallBacks on a nil value");
		}
		return result;
	}
}
