/*
 * Exposes the pet manager type to Lua scripts through ToLua: Register binds each Lua-visible name
 * to a static callback, and every callback reads its arguments off the Lua stack, calls the
 * matching PetManager member, and pushes any result back. Instance calls expect the PetManager
 * object at stack index 1 and their arguments from index 2 on. Static members (_instance and
 * Instance) skip that receiver. Methods with optional parameters are split by argument count and
 * fill in the defaults themselves. Any C# exception raised while reading arguments or running the
 * call is caught and turned into a Lua error instead of unwinding into native Lua code.
 */
using System;
using LuaInterface;

/// <summary>
/// Holds only static members. The Lua runtime reaches them through the delegates handed to the
/// LuaState in Register, so nothing here keeps per-call state between invocations.
/// </summary>
public class Manager_PetManagerWrap
{
	/// <summary>
	/// Empty instance constructor. Every binding member is static and Register never creates an
	/// instance, so this object is never needed to call into PetManager.
	/// </summary>
	public Manager_PetManagerWrap()
	{
	}

	/// <summary>
	/// Builds the Lua class table for PetManager. It must run once against a LuaState before any
	/// script touches the type. Each string is the exact name scripts use, so renaming a string
	/// breaks every Lua caller that spells the old name, even when the C# method keeps its name.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Opens the class definition with object as the base type and no base Lua table. Every
		// RegFunction and RegVar below attaches to this class until EndClass is called.
		L.BeginClass(typeof(Manager.PetManager), typeof(object), null);
		// Each entry pairs a Lua name with a static callback of the same name. The misspellings,
		// such as Decive, Devicd, Faorite and PreFeb, are part of the Lua API and must be kept as
		// they are.
		L.RegFunction("GetRunDeciveById", GetRunDeciveById);
		L.RegFunction("GetTipsListById", GetTipsListById);
		L.RegFunction("ClearTipsListById", ClearTipsListById);
		L.RegFunction("SetLovePet", SetLovePet);
		L.RegFunction("OnUpdatePetfunctionFlag", OnUpdatePetfunctionFlag);
		L.RegFunction("GetPetRunList", GetPetRunList);
		L.RegFunction("PutPetRunDecive", PutPetRunDecive);
		L.RegFunction("GetPetRunFriendList", GetPetRunFriendList);
		L.RegFunction("DropPetData", DropPetData);
		L.RegFunction("GetPetRunDrop", GetPetRunDrop);
		L.RegFunction("PutPetRunGetExp", PutPetRunGetExp);
		L.RegFunction("PutPetRunUseCard", PutPetRunUseCard);
		L.RegFunction("UpdatePetRunData", UpdatePetRunData);
		L.RegFunction("UpdatePetRunMachineBaseData", UpdatePetRunMachineBaseData);
		L.RegFunction("GetPetRunMachineBaseData", GetPetRunMachineBaseData);
		L.RegFunction("UpdateMyRunMachineBaseData", UpdateMyRunMachineBaseData);
		L.RegFunction("UpdateEachPetRunData", UpdateEachPetRunData);
		L.RegFunction("GetPetRunData", GetPetRunData);
		L.RegFunction("GetPetRunEachData", GetPetRunEachData);
		L.RegFunction("OnPetFriendDevicd", OnPetFriendDevicd);
		L.RegFunction("UpdatePetTipRunData", UpdatePetTipRunData);
		L.RegFunction("GetPetRunTipData", GetPetRunTipData);
		L.RegFunction("HandlePetRecover", HandlePetRecover);
		L.RegFunction("addPet", addPet);
		L.RegFunction("AddCanLearnPet", AddCanLearnPet);
		L.RegFunction("RemoveCanLearnPet", RemoveCanLearnPet);
		L.RegFunction("RemoveAllCanLearnPet", RemoveAllCanLearnPet);
		L.RegFunction("onAddPet", onAddPet);
		L.RegFunction("listPets", listPets);
		L.RegFunction("GetPetByCatchTime", GetPetByCatchTime);
		L.RegFunction("GetPetSkillCount", GetPetSkillCount);
		L.RegFunction("IsHasPet", IsHasPet);
		L.RegFunction("GetPetCount", GetPetCount);
		L.RegFunction("GetPetCountByPetId", GetPetCountByPetId);
		L.RegFunction("AddPetList", AddPetList);
		L.RegFunction("DelPetList", DelPetList);
		L.RegFunction("updatePetList", updatePetList);
		L.RegFunction("GetTeam", GetTeam);
		L.RegFunction("GetTeamPetCount", GetTeamPetCount);
		L.RegFunction("GetTeamPetData", GetTeamPetData);
		L.RegFunction("CheckPetWorkState", CheckPetWorkState);
		L.RegFunction("CheckSameTypeInTactic", CheckSameTypeInTactic);
		L.RegFunction("tacticUpdatePet", tacticUpdatePet);
		L.RegFunction("GetPetLearnSkillState", GetPetLearnSkillState);
		L.RegFunction("GetPetItemCount", GetPetItemCount);
		L.RegFunction("GetHidePower", GetHidePower);
		L.RegFunction("UpdateFaorite", UpdateFaorite);
		L.RegFunction("AddGetNewPetsList", AddGetNewPetsList);
		L.RegFunction("RemoveGetNewPetsList", RemoveGetNewPetsList);
		L.RegFunction("CheckGetNewPetsList", CheckGetNewPetsList);
		L.RegFunction("GetPetDailyExp", GetPetDailyExp);
		L.RegFunction("GetPetSkin", GetPetSkin);
		L.RegFunction("GetScenePetSkin", GetScenePetSkin);
		L.RegFunction("OnAddPetSkin", OnAddPetSkin);
		L.RegFunction("OnDeletePetSkin", OnDeletePetSkin);
		L.RegFunction("PutOnPetSkin", PutOnPetSkin);
		L.RegFunction("HasSkinById", HasSkinById);
		L.RegFunction("TakeOffPetSkin", TakeOffPetSkin);
		L.RegFunction("LoadPetPreFeb", LoadPetPreFeb);
		L.RegFunction("CheckCanLearnSkill", CheckCanLearnSkill);
		// Lua code creates objects with PetManager.New(). The callback accepts only zero
		// arguments, which is the plain constructor path.
		L.RegFunction("New", _CreateManager_PetManager);
		// Gives PetManager userdata a __tostring metamethod, so Lua's tostring(obj) goes through
		// ToLua's shared ToString helper.
		L.RegFunction("__tostring", ToLua.op_ToString);
		// Each RegVar pairs a getter with a setter, so scripts can both read and assign the field
		// or property with plain dot syntax.
		L.RegVar("Pets", get_Pets, set_Pets);
		L.RegVar("CanLearnCatchTime", get_CanLearnCatchTime, set_CanLearnCatchTime);
		L.RegVar("listTactic", get_listTactic, set_listTactic);
		L.RegVar("GetNewPets", get_GetNewPets, set_GetNewPets);
		L.RegVar("PetSkinList", get_PetSkinList, set_PetSkinList);
		L.RegVar("CurPetRunMachineLevel", get_CurPetRunMachineLevel, set_CurPetRunMachineLevel);
		L.RegVar("CurPetRunMachineUserId", get_CurPetRunMachineUserId, set_CurPetRunMachineUserId);
		L.RegVar("CurPetRunMachineDeciveId", get_CurPetRunMachineDeciveId, set_CurPetRunMachineDeciveId);
		L.RegVar("CurPetRunMachineCardId", get_CurPetRunMachineCardId, set_CurPetRunMachineCardId);
		L.RegVar("FriendRunMachine", get_FriendRunMachine, set_FriendRunMachine);
		L.RegVar("petId", get_petId, set_petId);
		L.RegVar("petType", get_petType, set_petType);
		L.RegVar("petIndex", get_petIndex, set_petIndex);
		L.RegVar("petTactic", get_petTactic, set_petTactic);
		L.RegVar("HasRecover", get_HasRecover, set_HasRecover);
		L.RegVar("RecoverTIme", get_RecoverTIme, set_RecoverTIme);
		// _instance is registered with both a getter and a setter. Lua can therefore replace the
		// static reference directly, which changes what any C# code reading that field sees.
		L.RegVar("_instance", get__instance, set__instance);
		L.RegVar("recoverDeviceSkeletonAnimation", get_recoverDeviceSkeletonAnimation, set_recoverDeviceSkeletonAnimation);
		// Instance has a null setter, so it is read-only from Lua. Assigning to it from a script
		// is not routed to any C# code.
		L.RegVar("Instance", get_Instance, null);
		// Closes the class definition that BeginClass opened. Registrations placed after this call
		// would not belong to the PetManager table.
		L.EndClass();
	}

	/// <summary>
	/// Backs PetManager.New. The MonoPInvokeCallback attribute lets this static method be called
	/// from native Lua code under ahead-of-time compilation. The same applies to every callback in
	/// this class.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int _CreateManager_PetManager(IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of values on the stack. When Lua calls PetManager.New()
			// with no arguments, this is 0.
			int num = LuaDLL.lua_gettop(L);
			if (num == 0)
			{
				Manager.PetManager obj = new Manager.PetManager();
				// Pushes the new object as userdata. Returning 1 tells Lua that one result sits on
				// the stack.
				ToLua.PushObject(L, obj);
				return 1;
			}
			// Any other count, for example New(5) where num is 1, raises a Lua error with this
			// message and does not construct anything.
			return LuaDLL.luaL_throw(L, "invalid arguments to ctor method: Manager.PetManager.New");
		}
		catch (Exception e)
		{
			// toluaL_exception converts the caught exception into a Lua error. The int it returns
			// is what this callback hands back to Lua, the same as on every other error path here.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls GetRunDeciveById with a user id. Whatever the C# method does or returns, Lua gets no
	/// values back, because the callback returns 0.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetRunDeciveById(IntPtr L)
	{
		try
		{
			// Requires exactly two stack values: the receiver and the user id. A call such as
			// mgr:GetRunDeciveById() with a missing id raises a Lua error before the C# method
			// runs.
			ToLua.CheckArgsCount(L, 2);
			// Index 1 is the receiver, which is implicit when Lua uses colon syntax. CheckObject
			// raises a Lua error if that value is not a PetManager.
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			// luaL_checknumber returns a double. Casting to uint drops any fractional part, so 3.7
			// from Lua arrives as 3.
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.GetRunDeciveById(userId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the tip records stored for a user and device pair. The three checked values are the
	/// receiver, the user id and the device id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTipsListById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint deviceId = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t> o = petManager.GetTipsListById(userId, deviceId);
			// The list goes back to Lua as userdata of its declared List type, not as a Lua table.
			// Scripts index it through the List binding, and element changes they make act on the
			// object that was returned.
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Mirrors GetTipsListById but takes the clear action. It has the same three-value check and
	/// pushes nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int ClearTipsListById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint deviceId = (uint)LuaDLL.luaL_checknumber(L, 3);
			petManager.ClearTipsListById(userId, deviceId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Sets the favorite flag for one pet. The third argument goes through luaL_checkboolean, so a
	/// Lua number such as 1 is rejected, not read as true.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int SetLovePet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool isFavorite = LuaDLL.luaL_checkboolean(L, 3);
			petManager.SetLovePet(petId, isFavorite);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Forwards a per-pet function-flag value. The third argument must already be a
	/// pet_function_bit_t object. CheckObject with an explicit Type raises a Lua error for any
	/// other value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnUpdatePetfunctionFlag(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.pet_function_bit_t functionFlag = (onlineproto.pet_function_bit_t)ToLua.CheckObject(L, 3, typeof(onlineproto.pet_function_bit_t));
			petManager.OnUpdatePetfunctionFlag(petId, functionFlag);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls GetPetRunList with a user id and a machine id. Like the other request-style wrappers,
	/// it passes nothing back to Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			petManager.GetPetRunList(userId, machineId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Has the widest fixed signature here: receiver plus seven arguments, so CheckArgsCount
	/// demands exactly 8 stack values. Leaving off the trailing action string raises an error and
	/// does not default it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PutPetRunDecive(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 8);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint index = (uint)LuaDLL.luaL_checknumber(L, 4);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 5);
			uint cardId = (uint)LuaDLL.luaL_checknumber(L, 6);
			uint deviceId = (uint)LuaDLL.luaL_checknumber(L, 7);
			// CheckString requires a string at index 8. In standard Lua a number there can convert
			// to a string, but a nil or a table raises an error.
			string actionType = ToLua.CheckString(L, 8);
			petManager.PutPetRunDecive(userId, machineId, index, petId, cardId, deviceId, actionType);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver, so calling it with any extra argument fails the count check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunFriendList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			petManager.GetPetRunFriendList();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// DropPetData, GetPetRunDrop and PutPetRunGetExp share one signature: user id, machine id and
	/// slot index, each truncated to uint the same way.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DropPetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint index = (uint)LuaDLL.luaL_checknumber(L, 4);
			petManager.DropPetData(userId, machineId, index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunDrop(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint index = (uint)LuaDLL.luaL_checknumber(L, 4);
			petManager.GetPetRunDrop(userId, machineId, index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns nothing to Lua. Any outcome of the exp action has to be observed through other
	/// members, such as GetPetRunEachData.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PutPetRunGetExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint index = (uint)LuaDLL.luaL_checknumber(L, 4);
			petManager.PutPetRunGetExp(userId, machineId, index);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the user and machine ids. No card id is read from Lua here.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PutPetRunUseCard(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			petManager.PutPetRunUseCard(userId, machineId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Replaces or merges the run-machine records for one user and machine. The list at index 4
	/// must be a List of run_machine_data_t userdata; a plain Lua table is not accepted by this
	/// typed check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePetRunData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<onlineproto.run_machine_data_t> data = (System.Collections.Generic.List<onlineproto.run_machine_data_t>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<onlineproto.run_machine_data_t>));
			petManager.UpdatePetRunData(userId, machineId, data);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// UpdatePetRunMachineBaseData and UpdateMyRunMachineBaseData share this shape: receiver plus
	/// one run_machine_base_data_t userdata, checked with the generic CheckObject.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePetRunMachineBaseData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.run_machine_base_data_t data = (onlineproto.run_machine_base_data_t)ToLua.CheckObject<onlineproto.run_machine_base_data_t>(L, 2);
			petManager.UpdatePetRunMachineBaseData(data);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns the base record for a user and machine pair and pushes it as userdata by its runtime
	/// type. Returning 1 means Lua gets exactly one value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunMachineBaseData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			onlineproto.run_machine_base_data_t o = petManager.GetPetRunMachineBaseData(userId, machineId);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateMyRunMachineBaseData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.run_machine_base_data_t data = (onlineproto.run_machine_base_data_t)ToLua.CheckObject<onlineproto.run_machine_base_data_t>(L, 2);
			petManager.UpdateMyRunMachineBaseData(data);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a single run_machine_data_t. Unlike UpdatePetRunData, no user or machine id is passed
	/// separately.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateEachPetRunData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.run_machine_data_t data = (onlineproto.run_machine_data_t)ToLua.CheckObject<onlineproto.run_machine_data_t>(L, 2);
			petManager.UpdateEachPetRunData(data);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the stored run-data list for one user and machine. It pairs with UpdatePetRunData,
	/// which takes the same two ids.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<onlineproto.run_machine_data_t> o = petManager.GetPetRunData(userId, machineId);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.run_machine_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Looks up one slot record by user, machine and index, the same key triple the drop and exp
	/// wrappers use, and pushes the single record.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunEachData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			uint index = (uint)LuaDLL.luaL_checknumber(L, 4);
			onlineproto.run_machine_data_t o = petManager.GetPetRunEachData(userId, machineId, index);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Passes a List of uint device ids. Lua must hand over a List&lt;uint&gt; userdata at index 2;
	/// a Lua array table does not pass this check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnPetFriendDevicd(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			System.Collections.Generic.List<uint> deviceIds = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			petManager.OnPetFriendDevicd(deviceIds);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Stores tip records for a user and machine. GetPetRunTipData, with the same ids, pushes a
	/// list of the same element type back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdatePetTipRunData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 4);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t> data = (System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t>)ToLua.CheckObject(L, 4, typeof(System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t>));
			petManager.UpdatePetTipRunData(userId, machineId, data);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetRunTipData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint userId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint machineId = (uint)LuaDLL.luaL_checknumber(L, 3);
			System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t> o = petManager.GetPetRunTipData(userId, machineId);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.run_machine_max_time_tips_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Handles two overloads by stack size. With one value (the receiver only) it passes a null
	/// Transform; with two it passes the given Transform.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HandlePetRecover(IntPtr L)
	{
		try
		{
			// lua_gettop includes the receiver, so mgr:HandlePetRecover() yields 1 and
			// mgr:HandlePetRecover(t) yields 2.
			int num = LuaDLL.lua_gettop(L);
			if (num == 1)
			{
				Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				petManager.HandlePetRecover(null);
				return 0;
			}
			if (num == 2)
			{
				Manager.PetManager petManager2 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				UnityEngine.Transform dstBoxTransform = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
				petManager2.HandlePetRecover(dstBoxTransform);
				return 0;
			}
			// Three or more values, for example an extra trailing argument, fall through to this
			// Lua error instead of ignoring the surplus.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PetManager.HandlePetRecover");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Two call shapes. With only a numeric id it adds one pet, because the count is fixed at 1.
	/// With a third number that number is the count, so mgr:addPet(12, 3) calls addPet(12, 3).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int addPet(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				// The id is cast to int here. Elsewhere, as in IsHasPet, an id of the same name is
				// cast to uint.
				int graceforce = (int)LuaDLL.luaL_checknumber(L, 2);
				petManager.addPet(graceforce, 1);
				return 0;
			}
			if (num == 3)
			{
				Manager.PetManager petManager2 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				int graceforce2 = (int)LuaDLL.luaL_checknumber(L, 2);
				int count = (int)LuaDLL.luaL_checknumber(L, 3);
				petManager2.addPet(graceforce2, count);
				return 0;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PetManager.addPet");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds one uint value to the can-learn set. RemoveCanLearnPet takes the same single value, and
	/// RemoveAllCanLearnPet takes none.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddCanLearnPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint i = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.AddCanLearnPet(i);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveCanLearnPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint i = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.RemoveCanLearnPet(i);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveAllCanLearnPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			petManager.RemoveAllCanLearnPet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and returns nothing. Whatever data onAddPet acts on has to be set
	/// beforehand through other members.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int onAddPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			petManager.onAddPet();
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the pet list that listPets returns, as List userdata. Lua can then read its Count and
	/// index elements through the List binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int listPets(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			System.Collections.Generic.List<onlineproto.pet_data_t> o = petManager.listPets();
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Finds a pet by its catch time and pushes the single pet_data_t result. GetPetSkillCount and
	/// GetPetLearnSkillState use the same catch-time key.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetByCatchTime(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint catchTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.pet_data_t o = petManager.GetPetByCatchTime(catchTime);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetSkillCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint catchTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			int n = petManager.GetPetSkillCount(catchTime);
			// lua_pushinteger pushes the int count as a Lua integer.
			LuaDLL.lua_pushinteger(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Despite the name, this pushes a List of pet_data_t, not a boolean. Lua callers must test the
	/// list, for example its Count, rather than its truthiness.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int IsHasPet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint graceforce = (uint)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<onlineproto.pet_data_t> o = petManager.IsHasPet(graceforce);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes no arguments beyond the receiver and pushes an int count. GetPetCountByPetId narrows
	/// the count to one pet id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int n = petManager.GetPetCount();
			LuaDLL.lua_pushinteger(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetCountByPetId(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint id = (uint)LuaDLL.luaL_checknumber(L, 2);
			int n = petManager.GetPetCountByPetId(id);
			LuaDLL.lua_pushinteger(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// AddPetList, DelPetList and updatePetList share one shape. Each takes a pet_data_t and pushes
	/// the List that the C# method returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddPetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.pet_data_t pet = (onlineproto.pet_data_t)ToLua.CheckObject<onlineproto.pet_data_t>(L, 2);
			System.Collections.Generic.List<onlineproto.pet_data_t> o = petManager.AddPetList(pet);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int DelPetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.pet_data_t pet = (onlineproto.pet_data_t)ToLua.CheckObject<onlineproto.pet_data_t>(L, 2);
			System.Collections.Generic.List<onlineproto.pet_data_t> o = petManager.DelPetList(pet);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int updatePetList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.pet_data_t pet = (onlineproto.pet_data_t)ToLua.CheckObject<onlineproto.pet_data_t>(L, 2);
			System.Collections.Generic.List<onlineproto.pet_data_t> o = petManager.updatePetList(pet);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// form is cast to int. GetTeam, GetTeamPetCount, GetTeamPetData, CheckSameTypeInTactic and
	/// UpdateFaorite all take it this way, so a fractional Lua value such as 1.9 selects 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTeam(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int form = (int)LuaDLL.luaL_checknumber(L, 2);
			onlineproto.tactic_data_t o = petManager.GetTeam(form);
			ToLua.PushObject(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTeamPetCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int form = (int)LuaDLL.luaL_checknumber(L, 2);
			int n = petManager.GetTeamPetCount(form);
			LuaDLL.lua_pushinteger(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the per-position data for one formation as a List of tactic_one_pos_data_t userdata.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetTeamPetData(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int form = (int)LuaDLL.luaL_checknumber(L, 2);
			System.Collections.Generic.List<onlineproto.tactic_one_pos_data_t> o = petManager.GetTeamPetData(form);
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.tactic_one_pos_data_t>>(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the int result for the given pet id as a Lua integer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckPetWorkState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 2);
			int n = petManager.CheckPetWorkState(petId);
			LuaDLL.lua_pushinteger(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the formation and a type id, both as int, and pushes the bool result as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckSameTypeInTactic(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int form = (int)LuaDLL.luaL_checknumber(L, 2);
			int typesId = (int)LuaDLL.luaL_checknumber(L, 3);
			bool value = petManager.CheckSameTypeInTactic(form, typesId);
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Applies a whole tactic_data_t record. It is the write counterpart of GetTeam, which pushes a
	/// record of the same type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int tacticUpdatePet(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.tactic_data_t tatic = (onlineproto.tactic_data_t)ToLua.CheckObject<onlineproto.tactic_data_t>(L, 2);
			petManager.tacticUpdatePet(tatic);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes true or false for a pet, keyed by catch time, and a book id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetLearnSkillState(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint catchTime = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint bookId = (uint)LuaDLL.luaL_checknumber(L, 3);
			bool value = petManager.GetPetLearnSkillState(catchTime, bookId);
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetItemCount(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int n = petManager.GetPetItemCount();
			LuaDLL.lua_pushinteger(L, n);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes a uint and pushes the uint result with lua_pushnumber. A Lua number can hold every
	/// uint value exactly, so no range is lost on the way back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetHidePower(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint value = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint o = petManager.GetHidePower(value);
			LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is form first, then pet id. Swapping them in Lua still passes the type
	/// checks, since both are numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int UpdateFaorite(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			int form = (int)LuaDLL.luaL_checknumber(L, 2);
			uint petid = (uint)LuaDLL.luaL_checknumber(L, 3);
			petManager.UpdateFaorite(form, petid);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Adds one pet_data_t to the new-pets list. Removal and checking go through
	/// RemoveGetNewPetsList and CheckGetNewPetsList with a uint pet id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int AddGetNewPetsList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.pet_data_t list = (onlineproto.pet_data_t)ToLua.CheckObject<onlineproto.pet_data_t>(L, 2);
			petManager.AddGetNewPetsList(list);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int RemoveGetNewPetsList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petid = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.RemoveGetNewPetsList(petid);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes whether the given pet id is in the new-pets list, as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckGetNewPetsList(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petid = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool value = petManager.CheckGetNewPetsList(petid);
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Calls GetPetDailyExp for one pet id, but returns 0, so a Lua caller receives no value from
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetDailyExp(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.GetPetDailyExp(petId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a string for a skin id. With two stack values vipStatus defaults to 0; with three
	/// the third value is used, so mgr:GetPetSkin(7, 1) calls GetPetSkin(7, 1).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetPetSkin(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				uint skinId = (uint)LuaDLL.luaL_checknumber(L, 2);
				string o = petManager.GetPetSkin(skinId, 0u);
				// lua_pushstring pushes the returned string as a Lua string.
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			if (num == 3)
			{
				Manager.PetManager petManager2 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				uint skinId2 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint vipStatus = (uint)LuaDLL.luaL_checknumber(L, 3);
				string o = petManager2.GetPetSkin(skinId2, vipStatus);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PetManager.GetPetSkin");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same overload split and defaults as GetPetSkin, but forwards to GetScenePetSkin.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int GetScenePetSkin(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 2)
			{
				Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				uint skinId = (uint)LuaDLL.luaL_checknumber(L, 2);
				string o = petManager.GetScenePetSkin(skinId, 0u);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			if (num == 3)
			{
				Manager.PetManager petManager2 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				uint skinId2 = (uint)LuaDLL.luaL_checknumber(L, 2);
				uint vipStatus = (uint)LuaDLL.luaL_checknumber(L, 3);
				string o = petManager2.GetScenePetSkin(skinId2, vipStatus);
				LuaDLL.lua_pushstring(L, o);
				return 1;
			}
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PetManager.GetScenePetSkin");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// OnAddPetSkin takes a full pet_skin_data_t, while OnDeletePetSkin takes only the skin id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnAddPetSkin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			onlineproto.pet_skin_data_t skin = (onlineproto.pet_skin_data_t)ToLua.CheckObject<onlineproto.pet_skin_data_t>(L, 2);
			petManager.OnAddPetSkin(skin);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int OnDeletePetSkin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint skinId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.OnDeletePetSkin(skinId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Argument order is skin id first, then pet id. TakeOffPetSkin needs only the pet id.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int PutOnPetSkin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 3);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint skinId = (uint)LuaDLL.luaL_checknumber(L, 2);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 3);
			petManager.PutOnPetSkin(skinId, petId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes whether the skin id is owned, as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int HasSkinById(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint skinId = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool value = petManager.HasSkinById(skinId);
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int TakeOffPetSkin(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.TakeOffPetSkin(petId);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Accepts three to six stack values and fills the missing trailing arguments itself. For
	/// example, mgr:LoadPetPreFeb("a", fn, 5) becomes LoadPetPreFeb("a", fn, 5, 0, string.Empty).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int LoadPetPreFeb(IntPtr L)
	{
		try
		{
			int num = LuaDLL.lua_gettop(L);
			if (num == 3)
			{
				Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				string petPreName = ToLua.CheckString(L, 2);
				// CheckLuaFunction wraps the Lua callback in a LuaFunction reference, which the C#
				// method receives as its load callback.
				LuaFunction loadfc = ToLua.CheckLuaFunction(L, 3);
				petManager.LoadPetPreFeb(petPreName, loadfc, 0u, 0u, string.Empty);
				return 0;
			}
			if (num == 4)
			{
				Manager.PetManager petManager2 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				string petPreName2 = ToLua.CheckString(L, 2);
				LuaFunction loadfc2 = ToLua.CheckLuaFunction(L, 3);
				uint skinId = (uint)LuaDLL.luaL_checknumber(L, 4);
				petManager2.LoadPetPreFeb(petPreName2, loadfc2, skinId, 0u, string.Empty);
				return 0;
			}
			if (num == 5)
			{
				Manager.PetManager petManager3 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				string petPreName3 = ToLua.CheckString(L, 2);
				LuaFunction loadfc3 = ToLua.CheckLuaFunction(L, 3);
				uint skinId2 = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint vipStatus = (uint)LuaDLL.luaL_checknumber(L, 5);
				petManager3.LoadPetPreFeb(petPreName3, loadfc3, skinId2, vipStatus, string.Empty);
				return 0;
			}
			if (num == 6)
			{
				Manager.PetManager petManager4 = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
				string petPreName4 = ToLua.CheckString(L, 2);
				LuaFunction loadfc4 = ToLua.CheckLuaFunction(L, 3);
				uint skinId3 = (uint)LuaDLL.luaL_checknumber(L, 4);
				uint vipStatus2 = (uint)LuaDLL.luaL_checknumber(L, 5);
				string skinPrefabName = ToLua.CheckString(L, 6);
				petManager4.LoadPetPreFeb(petPreName4, loadfc4, skinId3, vipStatus2, skinPrefabName);
				return 0;
			}
			// Fewer than three values (no callback) or more than six fall through to this Lua
			// error.
			return LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.PetManager.LoadPetPreFeb");
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes the bool result for one uint argument as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int CheckCanLearnSkill(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			Manager.PetManager petManager = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 1);
			uint i = (uint)LuaDLL.luaL_checknumber(L, 2);
			bool value = petManager.CheckCanLearnSkill(i);
			LuaDLL.lua_pushboolean(L, value);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property getter. Its receiver is read with ToObject, which does no type check. If index 1 is
	/// nil, the member access throws and the catch below reports it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Pets(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.pet_data_t> pets = petManager.Pets;
			// The Pets list is pushed as List userdata. Scripts that change it through the List
			// binding act on the list that Pets returned.
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, pets);
			return 1;
		}
		catch (Exception e)
		{
			// This overload of toluaL_exception gets both the receiver and a field-specific
			// message. When the receiver was nil, the message tells the script which field it
			// tried to read. Every getter and setter below uses the same pattern.
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Pets on a nil value");
		}
	}

	/// <summary>
	/// Pushes the uint list behind CanLearnCatchTime. AddCanLearnPet and RemoveCanLearnPet take
	/// values of the same uint type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CanLearnCatchTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<uint> canLearnCatchTime = petManager.CanLearnCatchTime;
			ToLua.PushSealed<System.Collections.Generic.List<uint>>(L, canLearnCatchTime);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CanLearnCatchTime on a nil value");
		}
	}

	/// <summary>
	/// Pushes the formation list. The per-form wrappers above take the int form as a separate
	/// argument.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_listTactic(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.tactic_data_t> listTactic = petManager.listTactic;
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.tactic_data_t>>(L, listTactic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index listTactic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GetNewPets(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.pet_data_t> getNewPets = petManager.GetNewPets;
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_data_t>>(L, getNewPets);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetNewPets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PetSkinList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.pet_skin_data_t> petSkinList = petManager.PetSkinList;
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.pet_skin_data_t>>(L, petSkinList);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PetSkinList on a nil value");
		}
	}

	/// <summary>
	/// The four CurPetRunMachine getters push uint values with lua_pushnumber, which keeps the full
	/// uint range exact in Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurPetRunMachineLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineLevel = petManager.CurPetRunMachineLevel;
			LuaDLL.lua_pushnumber(L, curPetRunMachineLevel);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurPetRunMachineUserId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineUserId = petManager.CurPetRunMachineUserId;
			LuaDLL.lua_pushnumber(L, curPetRunMachineUserId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineUserId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurPetRunMachineDeciveId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineDeciveId = petManager.CurPetRunMachineDeciveId;
			LuaDLL.lua_pushnumber(L, curPetRunMachineDeciveId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineDeciveId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_CurPetRunMachineCardId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineCardId = petManager.CurPetRunMachineCardId;
			LuaDLL.lua_pushnumber(L, curPetRunMachineCardId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineCardId on a nil value");
		}
	}

	/// <summary>
	/// Pushes the friend run-machine list, a List of friend_run_machine_info_t userdata.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FriendRunMachine(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.friend_run_machine_info_t> friendRunMachine = petManager.FriendRunMachine;
			ToLua.PushSealed<System.Collections.Generic.List<onlineproto.friend_run_machine_info_t>>(L, friendRunMachine);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FriendRunMachine on a nil value");
		}
	}

	/// <summary>
	/// petId, petType, petIndex and petTactic are plain uint members, each pushed as a Lua number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_petId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petId = petManager.petId;
			LuaDLL.lua_pushnumber(L, petId);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_petType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petType = petManager.petType;
			LuaDLL.lua_pushnumber(L, petType);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_petIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petIndex = petManager.petIndex;
			LuaDLL.lua_pushnumber(L, petIndex);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_petTactic(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petTactic = petManager.petTactic;
			LuaDLL.lua_pushnumber(L, petTactic);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petTactic on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HasRecover flag as a Lua boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_HasRecover(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			bool hasRecover = petManager.HasRecover;
			LuaDLL.lua_pushboolean(L, hasRecover);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HasRecover on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RecoverTIme(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint recoverTIme = petManager.RecoverTIme;
			LuaDLL.lua_pushnumber(L, recoverTIme);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RecoverTIme on a nil value");
		}
	}

	/// <summary>
	/// Static getter, so no receiver is read. It pushes whatever Manager.PetManager._instance holds
	/// when the script reads it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get__instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Manager.PetManager._instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The SkeletonAnimation is pushed through the UnityEngine.Object overload of ToLua.Push, a
	/// separate overload from PushObject used for plain objects.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_recoverDeviceSkeletonAnimation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			Spine.Unity.SkeletonAnimation recoverDeviceSkeletonAnimation = petManager.recoverDeviceSkeletonAnimation;
			ToLua.Push(L, (UnityEngine.Object)recoverDeviceSkeletonAnimation);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recoverDeviceSkeletonAnimation on a nil value");
		}
	}

	/// <summary>
	/// Reads the static Instance property through its C# getter. Any logic inside that getter runs
	/// on each Lua read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Instance(IntPtr L)
	{
		try
		{
			ToLua.PushObject(L, Manager.PetManager.Instance);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Property setter: index 1 is the receiver and index 2 the new value. The value must be a List
	/// of pet_data_t userdata, so a Lua table raises an error before anything is assigned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Pets(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.pet_data_t> pets = (System.Collections.Generic.List<onlineproto.pet_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.pet_data_t>));
			// Replaces the whole list reference. Lists that scripts obtained earlier through
			// get_Pets still point at the previous list.
			petManager.Pets = pets;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Pets on a nil value");
		}
	}

	/// <summary>
	/// Requires a List&lt;uint&gt; userdata. A Lua array table is rejected by the typed check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CanLearnCatchTime(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<uint> canLearnCatchTime = (System.Collections.Generic.List<uint>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<uint>));
			petManager.CanLearnCatchTime = canLearnCatchTime;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CanLearnCatchTime on a nil value");
		}
	}

	/// <summary>
	/// Replaces the formation list wholesale. Per-form lookups then read from the new list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_listTactic(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.tactic_data_t> listTactic = (System.Collections.Generic.List<onlineproto.tactic_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.tactic_data_t>));
			petManager.listTactic = listTactic;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index listTactic on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GetNewPets(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.pet_data_t> getNewPets = (System.Collections.Generic.List<onlineproto.pet_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.pet_data_t>));
			petManager.GetNewPets = getNewPets;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GetNewPets on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PetSkinList(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.pet_skin_data_t> petSkinList = (System.Collections.Generic.List<onlineproto.pet_skin_data_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.pet_skin_data_t>));
			petManager.PetSkinList = petSkinList;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index PetSkinList on a nil value");
		}
	}

	/// <summary>
	/// The numeric setters truncate the incoming double to uint, so assigning 2.9 from Lua stores
	/// 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurPetRunMachineLevel(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineLevel = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.CurPetRunMachineLevel = curPetRunMachineLevel;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineLevel on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurPetRunMachineUserId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineUserId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.CurPetRunMachineUserId = curPetRunMachineUserId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineUserId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurPetRunMachineDeciveId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineDeciveId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.CurPetRunMachineDeciveId = curPetRunMachineDeciveId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineDeciveId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_CurPetRunMachineCardId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint curPetRunMachineCardId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.CurPetRunMachineCardId = curPetRunMachineCardId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index CurPetRunMachineCardId on a nil value");
		}
	}

	/// <summary>
	/// Requires a List of friend_run_machine_info_t userdata at index 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FriendRunMachine(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			System.Collections.Generic.List<onlineproto.friend_run_machine_info_t> friendRunMachine = (System.Collections.Generic.List<onlineproto.friend_run_machine_info_t>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.friend_run_machine_info_t>));
			petManager.FriendRunMachine = friendRunMachine;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index FriendRunMachine on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_petId(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petId = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.petId = petId;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petId on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_petType(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petType = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.petType = petType;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petType on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_petIndex(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petIndex = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.petIndex = petIndex;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petIndex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_petTactic(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint petTactic = (uint )LuaDLL.luaL_checknumber(L, 2);
			petManager.petTactic = petTactic;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index petTactic on a nil value");
		}
	}

	/// <summary>
	/// luaL_checkboolean requires a Lua boolean at index 2. Assigning nil or 0 raises an error
	/// rather than storing false.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_HasRecover(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			bool hasRecover = LuaDLL.luaL_checkboolean(L, 2);
			petManager.HasRecover = hasRecover;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index HasRecover on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RecoverTIme(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			uint recoverTIme = (uint)LuaDLL.luaL_checknumber(L, 2);
			petManager.RecoverTIme = recoverTIme;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RecoverTIme on a nil value");
		}
	}

	/// <summary>
	/// Static setter. The new value is read from index 2 and index 1 is ignored. CheckObject
	/// requires a PetManager there, so a script cannot assign an unrelated value to _instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set__instance(IntPtr L)
	{
		try
		{
			Manager.PetManager _instance = (Manager.PetManager)ToLua.CheckObject<Manager.PetManager>(L, 2);
			Manager.PetManager._instance = _instance;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// The value must be a SkeletonAnimation userdata. The generic CheckObject raises an error for
	/// any other Unity component type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_recoverDeviceSkeletonAnimation(IntPtr L)
	{
		object obj = null;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Manager.PetManager petManager = (Manager.PetManager)obj;
			Spine.Unity.SkeletonAnimation recoverDeviceSkeletonAnimation = (Spine.Unity.SkeletonAnimation)ToLua.CheckObject<Spine.Unity.SkeletonAnimation>(L, 2);
			petManager.recoverDeviceSkeletonAnimation = recoverDeviceSkeletonAnimation;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, obj, "attempt to index recoverDeviceSkeletonAnimation on a nil value");
		}
	}
}
