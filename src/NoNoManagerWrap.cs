/*
 * Exposes NoNoManager to Lua scripts through the ToLua binding layer. Register is called with a
 * LuaState to build a Lua class table whose named entries point at the static callbacks below. Lua
 * then calls each callback with a native state pointer, and the callback reads its arguments off
 * the Lua stack, calls the matching NoNoManager member, pushes any result and returns how many
 * values it pushed. Reads and writes of fields from Lua go through get_/set_ pairs, and Instance
 * exposes the static manager read-only. A managed exception inside a callback is caught and
 * reported to Lua as an error instead of crossing the native boundary.
 */
using System;
using System.Collections.Generic;
using LuaInterface;

public class NoNoManagerWrap
{
	/// <summary>
	/// Every RegFunction and RegVar must sit between BeginClass and EndClass so it lands in the
	/// NoNoManager table. The quoted strings are the names scripts see, so renaming a string here
	/// changes the Lua API without touching the C# method it points at.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class table for NoNoManager and gives it object as its base type; the
		// registrations that follow fill this table until EndClass closes it.
		L.BeginClass(typeof(NoNoManager), typeof(object), null);
		L.RegFunction("IsHeroNonoFollow", IsHeroNonoFollow);
		L.RegFunction("GetNonoLevel", GetNonoLevel);
		L.RegFunction("GetNonoExp", GetNonoExp);
		L.RegFunction("GetNonoExpFrame", GetNonoExpFrame);
		L.RegFunction("GetStarEnergy", GetStarEnergy);
		L.RegFunction("GetStarEnergyMax", GetStarEnergyMax);
		L.RegFunction("NotifyNonoEvent", NotifyNonoEvent);
		L.RegFunction("clearNonoMakeList", clearNonoMakeList);
		L.RegFunction("IsNewStudyMake", IsNewStudyMake);
		L.RegFunction("RandomSetNono", RandomSetNono);
		L.RegFunction("ShowNonoFollow", ShowNonoFollow);
		L.RegFunction("CallBackNonoFollow", CallBackNonoFollow);
		L.RegFunction("AddNonoLevelUpEffectGetNonoExp", AddNonoLevelUpEffectGetNonoExp);
		L.RegFunction("GetVipLevel", GetVipLevel);
		L.RegFunction("GetVipExp", GetVipExp);
		L.RegFunction("GetVipMaxExp", GetVipMaxExp);
		L.RegFunction("GetVipMaxExpFrame", GetVipMaxExpFrame);
		L.RegFunction("GetMaxLevel", GetMaxLevel);
		L.RegFunction("IsSuperNonoActivation", IsSuperNonoActivation);
		L.RegFunction("PreferSuperNonoActivation", PreferSuperNonoActivation);
		L.RegFunction("SuperNonoActivationTime", SuperNonoActivationTime);
		L.RegFunction("IsXChipActivation", IsXChipActivation);
		L.RegFunction("UpdateChipList", UpdateChipList);
		L.RegFunction("DeleteChipList", DeleteChipList);
		L.RegFunction("GetChipByLoc", GetChipByLoc);
		L.RegFunction("PutChip", PutChip);
		L.RegFunction("TakeChip", TakeChip);
		L.RegFunction("AddNonoFollow", AddNonoFollow);
		L.RegFunction("OpenSuperNonoPanel", OpenSuperNonoPanel);
		L.RegFunction("GetVipSkillUnlockLevel", GetVipSkillUnlockLevel);
		L.RegFunction("AddExpUpdatePrefab", AddExpUpdatePrefab);
		// New maps to the zero-argument constructor wrapper, and __tostring uses ToLua's shared
		// op_ToString handler, which is used when a script converts an instance to a string.
		L.RegFunction("New", _CreateNoNoManager);
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so a script line such as mgr.nonoLevel = 5
		// runs set_nonoLevel and reading mgr.nonoLevel runs get_nonoLevel.
		L.RegVar("nonoMakeStudyList", get_nonoMakeStudyList, set_nonoMakeStudyList);
		L.RegVar("enhanceChipList", get_enhanceChipList, set_enhanceChipList);
		L.RegVar("_ExpPreFeb", get__ExpPreFeb, set__ExpPreFeb);
		L.RegVar("LoadExpPreFebFrame", get_LoadExpPreFebFrame, set_LoadExpPreFebFrame);
		L.RegVar("AddExpCount", get_AddExpCount, set_AddExpCount);
		L.RegVar("nonoLevel", get_nonoLevel, set_nonoLevel);
		L.RegVar("nonoExp", get_nonoExp, set_nonoExp);
		L.RegVar("nonoStarEnergy", get_nonoStarEnergy, set_nonoStarEnergy);
		L.RegVar("nonoStarEnergyMax", get_nonoStarEnergyMax, set_nonoStarEnergyMax);
		L.RegVar("NonoCanUpdate", get_NonoCanUpdate, set_NonoCanUpdate);
		L.RegVar("VipLevel", get_VipLevel, set_VipLevel);
		L.RegVar("VipExp", get_VipExp, set_VipExp);
		L.RegVar("VipMaxLevel", get_VipMaxLevel, set_VipMaxLevel);
		// Instance is registered with a null setter, so no write handler exists for it; its getter
		// is the only callback here that reads no self argument.
		L.RegVar("Instance", get_Instance, null);
		L.EndClass();
	}

	/// <summary>
	/// MonoPInvokeCallback marks the method as a LuaCSFunction that native Lua code may call back
	/// into, which ahead-of-time compiled builds need; every callback in this class carries the
	/// same attribute for that reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateNoNoManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments on the stack. NoNoManager.New() passes 0
			// and builds an object, while a colon call NoNoManager:New() passes the class table as
			// an argument, giving 1 and falling through to the error below.
			int count = LuaDLL.lua_gettop(L);

			if (count == 0)
			{
				NoNoManager obj = new NoNoManager();
				ToLua.PushObject(L, obj);
				// Returning 1 tells Lua that exactly one value, the new object, was left on the
				// stack as the call's result.
				return 1;
			}

			// luaL_throw raises a Lua error carrying this message; its int result is returned only
			// to satisfy the callback signature.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: NoNoManager.New");
		}
		catch (Exception e)
		{
			// Catching here keeps a managed exception from unwinding through native Lua frames;
			// toluaL_exception reports it to the script as a Lua error instead.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHeroNonoFollow(IntPtr L)
	{
		try
		{
			// A colon call mgr:IsHeroNonoFollow() passes mgr as argument 1, so a count of 1 means
			// self and nothing else; any other count raises an error before the method runs.
			ToLua.CheckArgsCount(L, 1);
			// CheckObject verifies that argument 1 is a NoNoManager before the cast, so a wrong
			// type raises a Lua error instead of an invalid cast.
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.IsHeroNonoFollow();
			// The uint result is pushed as a Lua number, a double, which holds every uint value
			// exactly, so levels above int range arrive unchanged.
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNonoLevel(IntPtr L)
	{
		try
		{
			// Same pattern as IsHeroNonoFollow: only self is expected, and the result is one
			// pushed number.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.GetNonoLevel();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNonoExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.GetNonoExp();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetNonoExpFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// GetNonoExpFrame returns int, so it goes through lua_pushinteger instead of the
			// lua_pushnumber used for the uint getters.
			int result = obj.GetNonoExpFrame();
			LuaDLL.lua_pushinteger(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStarEnergy(IntPtr L)
	{
		try
		{
			// The overload is chosen by argument count: mgr:GetStarEnergy() gives 1 and passes
			// false, mgr:GetStarEnergy(true) gives 2 and forwards the flag, and three or more
			// arguments reach the throw.
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				int result = obj.GetStarEnergy(false);
				LuaDLL.lua_pushinteger(L, result);
				return 1;
			}
			else if (count == 2)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				// luaL_checkboolean requires a real boolean at position 2, so
				// mgr:GetStarEnergy(nil) counts as two arguments and is rejected instead of being
				// read as false.
				bool isInFight = LuaDLL.luaL_checkboolean(L, 2);
				int result = obj.GetStarEnergy(isInFight);
				LuaDLL.lua_pushinteger(L, result);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: NoNoManager.GetStarEnergy");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetStarEnergyMax(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// Uses the same count-based dispatch as GetStarEnergy, defaulting isInFight to false
			// when only self is passed.
			if (count == 1)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				int result = obj.GetStarEnergyMax(false);
				LuaDLL.lua_pushinteger(L, result);
				return 1;
			}
			else if (count == 2)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				bool isInFight = LuaDLL.luaL_checkboolean(L, 2);
				int result = obj.GetStarEnergyMax(isInFight);
				LuaDLL.lua_pushinteger(L, result);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: NoNoManager.GetStarEnergyMax");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int NotifyNonoEvent(IntPtr L)
	{
		try
		{
			// Expects self plus two numbers. Both are read as Lua numbers and cast to uint, so a
			// fractional 3.7 arrives as 3.
			ToLua.CheckArgsCount(L, 3);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint eventType = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint lastTime = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.NotifyNonoEvent(eventType, lastTime);
			// Returning 0 means nothing is pushed, so the Lua call evaluates to no values.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int clearNonoMakeList(IntPtr L)
	{
		try
		{
			// The Lua entry keeps the lowercase spelling of the C# method, so scripts must call
			// clearNonoMakeList; there is no entry under a capitalized name.
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint lastTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.clearNonoMakeList(lastTime);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsNewStudyMake(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// makeName is read with luaL_checknumber and cast to uint, so scripts pass a numeric
			// id here, not a name string.
			uint makeName = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool result = obj.IsNewStudyMake(makeName);
			// The bool comes back to Lua as a true or false value, not as 0 or 1.
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RandomSetNono(IntPtr L)
	{
		try
		{
			// Only self is accepted and nothing is pushed back; scripts see any effect through
			// later getter calls.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			obj.RandomSetNono();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ShowNonoFollow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// nonoRes is truncated to uint like every other numeric argument in this class.
			uint nonoRes = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.ShowNonoFollow(nonoRes);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CallBackNonoFollow(IntPtr L)
	{
		try
		{
			// Takes only self and returns no values to Lua.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			obj.CallBackNonoFollow();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNonoLevelUpEffectGetNonoExp(IntPtr L)
	{
		try
		{
			// Takes only self and returns no values, like CallBackNonoFollow above.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			obj.AddNonoLevelUpEffectGetNonoExp();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVipLevel(IntPtr L)
	{
		try
		{
			// Reads the VIP level as a uint and returns it as a Lua number.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.GetVipLevel();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVipExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.GetVipExp();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVipMaxExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.GetVipMaxExp();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVipMaxExpFrame(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// Unlike GetNonoExpFrame, this frame value is a uint, so it is pushed with
			// lua_pushnumber.
			uint result = obj.GetVipMaxExpFrame();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetMaxLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint result = obj.GetMaxLevel();
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsSuperNonoActivation(IntPtr L)
	{
		try
		{
			// Returns a Lua boolean; no argument beyond self is read.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			bool result = obj.IsSuperNonoActivation();
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PreferSuperNonoActivation(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			bool result = obj.PreferSuperNonoActivation();
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SuperNonoActivationTime(IntPtr L)
	{
		try
		{
			// One argument calls the parameterless C# overload directly with no default filled in
			// here; two arguments pass the second as selfTime, so mgr:SuperNonoActivationTime(100)
			// calls SuperNonoActivationTime(100).
			int count = LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				uint result = obj.SuperNonoActivationTime();
				LuaDLL.lua_pushnumber(L, result);
				return 1;
			}
			else if (count == 2)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				uint selfTime = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint result = obj.SuperNonoActivationTime(selfTime);
				LuaDLL.lua_pushnumber(L, result);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: NoNoManager.SuperNonoActivationTime");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsXChipActivation(IntPtr L)
	{
		try
		{
			// Requires self and a chip id, and returns one boolean.
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint chipId = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool result = obj.IsXChipActivation(chipId);
			LuaDLL.lua_pushboolean(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateChipList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// The second argument must be an enhance_chip_info_t object already wrapped for Lua,
			// such as one returned by GetChipByLoc; a plain Lua table does not pass this check.
			onlineproto.enhance_chip_info_t info = (onlineproto.enhance_chip_info_t)ToLua.CheckObject<onlineproto.enhance_chip_info_t>(L, 2);
			obj.UpdateChipList(info);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DeleteChipList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// Takes the same kind of chip object as UpdateChipList, checked the same way before
			// the call.
			onlineproto.enhance_chip_info_t info = (onlineproto.enhance_chip_info_t)ToLua.CheckObject<onlineproto.enhance_chip_info_t>(L, 2);
			obj.DeleteChipList(info);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetChipByLoc(IntPtr L)
	{
		try
		{
			int count = LuaDLL.lua_gettop(L);

			// With only self, location 0u is passed, so mgr:GetChipByLoc() and mgr:GetChipByLoc(0)
			// reach the same call.
			if (count == 1)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				onlineproto.enhance_chip_info_t result = obj.GetChipByLoc(0u);
				// PushObject places the returned reference on the stack; a null result reaches the
				// script as nil.
				ToLua.PushObject(L, result);
				return 1;
			}
			else if (count == 2)
			{
				NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
				uint loc = (uint)LuaDLL.luaL_checknumber(L, 2);
				onlineproto.enhance_chip_info_t result = obj.GetChipByLoc(loc);
				ToLua.PushObject(L, result);
				return 1;
			}

			return LuaDLL.luaL_throw(L, "invalid arguments to method: NoNoManager.GetChipByLoc");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PutChip(IntPtr L)
	{
		try
		{
			// Argument order is location then chip id, so mgr:PutChip(2, 7) calls PutChip(2, 7)
			// with loc 2 and chipId 7.
			ToLua.CheckArgsCount(L, 3);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			uint loc = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint chipId = (uint)LuaDLL.luaL_checknumber(L, 3);
			obj.PutChip(loc, chipId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TakeChip(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// Only the location is passed; the chip to remove is not named by the caller.
			uint loc = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.TakeChip(loc);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddNonoFollow(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// The second argument must be a SceneUtil.Player object already exposed to Lua;
			// CheckObject raises an error for any other type.
			SceneUtil.Player hero = (SceneUtil.Player)ToLua.CheckObject<SceneUtil.Player>(L, 2);
			obj.AddNonoFollow(hero);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OpenSuperNonoPanel(IntPtr L)
	{
		try
		{
			// Takes only self and pushes nothing.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			obj.OpenSuperNonoPanel();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetVipSkillUnlockLevel(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			// The skill id is truncated to uint, and the unlock level comes back as a Lua number.
			uint vipSkillId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint result = obj.GetVipSkillUnlockLevel(vipSkillId);
			LuaDLL.lua_pushnumber(L, result);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddExpUpdatePrefab(IntPtr L)
	{
		try
		{
			// Takes only self and pushes nothing.
			ToLua.CheckArgsCount(L, 1);
			NoNoManager obj = (NoNoManager)ToLua.CheckObject<NoNoManager>(L, 1);
			obj.AddExpUpdatePrefab();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nonoMakeStudyList(IntPtr L)
	{
		// target is declared outside the try so the catch can pass whatever was read from argument
		// 1, possibly null, to toluaL_exception along with the field-specific message.
		object target = null;

		try
		{
			// ToObject does no type check. A nil argument makes obj null and the field read
			// throws, while a wrong type fails the cast; both end in the catch below.
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			List<uint> value = obj.nonoMakeStudyList;
			// PushSealed pushes the list with its exact generic type, so Lua works with it as a
			// List of uint.
			ToLua.PushSealed<List<uint>>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoMakeStudyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_enhanceChipList(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			List<onlineproto.enhance_chip_info_t> value = obj.enhanceChipList;
			// Pushes the chip list as a single object; its elements are the same
			// enhance_chip_info_t type that UpdateChipList and DeleteChipList accept.
			ToLua.PushSealed<List<onlineproto.enhance_chip_info_t>>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index enhanceChipList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__ExpPreFeb(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// The GameObject is pushed with its sealed type, matching what set__ExpPreFeb later
			// checks for.
			UnityEngine.GameObject value = obj._ExpPreFeb;
			ToLua.PushSealed<UnityEngine.GameObject>(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index _ExpPreFeb on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_LoadExpPreFebFrame(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			int value = obj.LoadExpPreFebFrame;
			// int fields go through lua_pushinteger, while uint fields below use lua_pushnumber.
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index LoadExpPreFebFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_AddExpCount(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = obj.AddExpCount;
			// AddExpCount is uint, so it is pushed as a Lua number, which keeps values above int
			// range.
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index AddExpCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nonoLevel(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = obj.nonoLevel;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nonoExp(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = obj.nonoExp;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoExp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nonoStarEnergy(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// Star energy is held as int here, while the level and experience fields are uint.
			int value = obj.nonoStarEnergy;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoStarEnergy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_nonoStarEnergyMax(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			int value = obj.nonoStarEnergyMax;
			LuaDLL.lua_pushinteger(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoStarEnergyMax on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_NonoCanUpdate(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			bool value = obj.NonoCanUpdate;
			// Returned as a Lua boolean, matching the strict boolean check in set_NonoCanUpdate.
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index NonoCanUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VipLevel(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = obj.VipLevel;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index VipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VipExp(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = obj.VipExp;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index VipExp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_VipMaxLevel(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = obj.VipMaxLevel;
			LuaDLL.lua_pushnumber(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index VipMaxLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			// Instance is static, so no self argument is read: scripts access NoNoManager.Instance
			// on the class table, and a null instance reaches them as nil.
			ToLua.PushObject(L, NoNoManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nonoMakeStudyList(IntPtr L)
	{
		object target = null;

		try
		{
			// In a setter, Lua passes the object as argument 1 and the assigned value as argument
			// 2.
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// CheckObject with an explicit type raises an error for a value of any other type
			// before the field is assigned.
			List<uint> value = (List<uint>)ToLua.CheckObject(L, 2, typeof(List<uint>));
			obj.nonoMakeStudyList = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoMakeStudyList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_enhanceChipList(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// Only a List of enhance_chip_info_t passes this check; a Lua table of chips is not
			// converted.
			List<onlineproto.enhance_chip_info_t> value = (List<onlineproto.enhance_chip_info_t>)ToLua.CheckObject(L, 2, typeof(List<onlineproto.enhance_chip_info_t>));
			obj.enhanceChipList = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index enhanceChipList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__ExpPreFeb(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// Only a UnityEngine.GameObject is accepted; any other object type raises an error
			// before assignment.
			UnityEngine.GameObject value = (UnityEngine.GameObject)ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			obj._ExpPreFeb = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index _ExpPreFeb on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_LoadExpPreFebFrame(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// The number is cast to int, so assigning 2.9 from Lua stores 2.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.LoadExpPreFebFrame = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index LoadExpPreFebFrame on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_AddExpCount(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// Cast to uint the same way as method arguments, so the fractional part of an in-range
			// value is dropped.
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.AddExpCount = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index AddExpCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nonoLevel(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nonoLevel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nonoExp(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.nonoExp = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoExp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nonoStarEnergy(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// Stored as int, so star energy values are truncated toward zero like the other
			// numeric setters.
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nonoStarEnergy = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoStarEnergy on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_nonoStarEnergyMax(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			int value = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.nonoStarEnergyMax = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index nonoStarEnergyMax on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_NonoCanUpdate(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// A strict boolean is required, so assigning nil or 0 from Lua raises an error instead
			// of clearing the flag.
			bool value = LuaDLL.luaL_checkboolean(L, 2);
			obj.NonoCanUpdate = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index NonoCanUpdate on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VipLevel(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// The VIP setters share the same uint conversion as set_nonoLevel, with no range check
			// here.
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.VipLevel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index VipLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VipExp(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.VipExp = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index VipExp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_VipMaxLevel(IntPtr L)
	{
		object target = null;

		try
		{
			target = ToLua.ToObject(L, 1);
			NoNoManager obj = (NoNoManager)target;
			// The last setter follows the same shape: read self, convert argument 2, assign, push
			// nothing.
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			obj.VipMaxLevel = value;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, target, "attempt to index VipMaxLevel on a nil value");
		}
	}
}
