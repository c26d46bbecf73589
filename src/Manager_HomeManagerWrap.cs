/*
 * Exposes Manager.HomeManager to Lua through the ToLua bridge. Register declares the class on a
 * LuaState and binds each Lua-visible name to one static callback in this class. Each callback
 * reads its arguments off the Lua stack, calls the matching C# member and pushes any result. For
 * instance members, stack index 1 holds the HomeManager receiver. The callback returns the number
 * of values it pushed, and every exception it catches is turned into a Lua error through
 * toluaL_exception. Register must have run on a state before Lua code there can reach any of these
 * names.
 */
using LuaInterface;
/// <summary>
/// The class holds no fields. One set of static callbacks therefore serves every HomeManager object
/// that Lua passes in, and the callbacks keep nothing between calls.
/// </summary>
public class Manager_HomeManagerWrap
{
	/// <summary>
	/// This constructor does nothing. None of the callbacks need an instance of this wrapper; they
	/// are reached only through the delegates created in Register.
	/// </summary>
	public Manager_HomeManagerWrap()
	{
	}

	/// <summary>
	/// Builds HomeManager's Lua class table. BeginClass opens it with System.Object as the Lua
	/// base, the RegFunction and RegVar calls fill it, and EndClass closes it. Any new binding has
	/// to go between BeginClass and EndClass to land in this table.
	/// </summary>
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Manager.HomeManager), typeof(System.Object), null);
		// Each string is the name Lua scripts use, and each delegate wraps the static callback of
		// the same name below. If a string changes while Lua scripts still use the old name, those
		// calls reach no function in the table.
		L.RegFunction("SendSwitchHomeMsg", new LuaInterface.LuaCSFunction(SendSwitchHomeMsg));
		L.RegFunction("SendMsgRunMachine", new LuaInterface.LuaCSFunction(SendMsgRunMachine));
		L.RegFunction("SetRunMachineState", new LuaInterface.LuaCSFunction(SetRunMachineState));
		L.RegFunction("SendGetDeviceStateMsg", new LuaInterface.LuaCSFunction(SendGetDeviceStateMsg));
		L.RegFunction("JudgeIsShowPirateTips", new LuaInterface.LuaCSFunction(JudgeIsShowPirateTips));
		// Init is bound like every other method here, as an instance call. Lua must therefore
		// supply a receiver, for example HomeManager.Instance:Init(), not HomeManager.Init().
		L.RegFunction("Init", new LuaInterface.LuaCSFunction(Init));
		L.RegFunction("PreCreatRoom", new LuaInterface.LuaCSFunction(PreCreatRoom));
		L.RegFunction("JudgeUseJoy", new LuaInterface.LuaCSFunction(JudgeUseJoy));
		L.RegFunction("Update", new LuaInterface.LuaCSFunction(Update));
		L.RegFunction("Clear", new LuaInterface.LuaCSFunction(Clear));
		L.RegFunction("ReductionDrapObj", new LuaInterface.LuaCSFunction(ReductionDrapObj));
		L.RegFunction("ShowRoomData", new LuaInterface.LuaCSFunction(ShowRoomData));
		L.RegFunction("ShowFurData", new LuaInterface.LuaCSFunction(ShowFurData));
		L.RegFunction("ChangeFurnitureForm", new LuaInterface.LuaCSFunction(ChangeFurnitureForm));
		L.RegFunction("CreatFurItem", new LuaInterface.LuaCSFunction(CreatFurItem));
		L.RegFunction("UpdateDevicesState", new LuaInterface.LuaCSFunction(UpdateDevicesState));
		L.RegFunction("UpdatePetInDevice", new LuaInterface.LuaCSFunction(UpdatePetInDevice));
		// One Lua name stands for three C# overloads. The callback chooses between them at call
		// time by counting the arguments on the stack.
		L.RegFunction("UpdateFurnitureItemsActionAndEffect", new LuaInterface.LuaCSFunction(UpdateFurnitureItemsActionAndEffect));
		L.RegFunction("UpdateGreenHouseState", new LuaInterface.LuaCSFunction(UpdateGreenHouseState));
		L.RegFunction("NeedAddEvent", new LuaInterface.LuaCSFunction(NeedAddEvent));
		L.RegFunction("RemoveFurItem", new LuaInterface.LuaCSFunction(RemoveFurItem));
		L.RegFunction("RemoveAllFurItem", new LuaInterface.LuaCSFunction(RemoveAllFurItem));
		L.RegFunction("GetDeviceCountInHomeById", new LuaInterface.LuaCSFunction(GetDeviceCountInHomeById));
		L.RegFunction("IsWalkable", new LuaInterface.LuaCSFunction(IsWalkable));
		L.RegFunction("JudgeClickGround", new LuaInterface.LuaCSFunction(JudgeClickGround));
		L.RegFunction("ClickInRoom", new LuaInterface.LuaCSFunction(ClickInRoom));
		L.RegFunction("PlayerInRoom", new LuaInterface.LuaCSFunction(PlayerInRoom));
		L.RegFunction("PreinstallPlace", new LuaInterface.LuaCSFunction(PreinstallPlace));
		L.RegFunction("PreCreatFur", new LuaInterface.LuaCSFunction(PreCreatFur));
		L.RegFunction("SaveHomeData", new LuaInterface.LuaCSFunction(SaveHomeData));
		L.RegFunction("SaveOnlyIdToPrec", new LuaInterface.LuaCSFunction(SaveOnlyIdToPrec));
		L.RegFunction("ReductionFitmentsList", new LuaInterface.LuaCSFunction(ReductionFitmentsList));
		L.RegFunction("MoveJudge", new LuaInterface.LuaCSFunction(MoveJudge));
		L.RegFunction("JudgeShowFuncPanel", new LuaInterface.LuaCSFunction(JudgeShowFuncPanel));
		L.RegFunction("SetShowFuncPanelState", new LuaInterface.LuaCSFunction(SetShowFuncPanelState));
		L.RegFunction("PreviewPanelConfirmClick", new LuaInterface.LuaCSFunction(PreviewPanelConfirmClick));
		L.RegFunction("PreviewPanelBackClick", new LuaInterface.LuaCSFunction(PreviewPanelBackClick));
		L.RegFunction("PreviewPanelCancelClick", new LuaInterface.LuaCSFunction(PreviewPanelCancelClick));
		L.RegFunction("SetDeviceMakeState", new LuaInterface.LuaCSFunction(SetDeviceMakeState));
		L.RegFunction("SetDeviceMakeShow", new LuaInterface.LuaCSFunction(SetDeviceMakeShow));
		L.RegFunction("PassNameTouchEvent", new LuaInterface.LuaCSFunction(PassNameTouchEvent));
		L.RegFunction("UpdateWindowsFengJing", new LuaInterface.LuaCSFunction(UpdateWindowsFengJing));
		L.RegFunction("PlaceWindow", new LuaInterface.LuaCSFunction(PlaceWindow));
		L.RegFunction("IsCanExitPreview", new LuaInterface.LuaCSFunction(IsCanExitPreview));
		L.RegFunction("EnterOrExitPreview", new LuaInterface.LuaCSFunction(EnterOrExitPreview));
		// Binding __tostring lets Lua's tostring() on a HomeManager value go through ToLua's
		// shared op_ToString helper instead of a callback in this class.
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// RegVar makes a Lua field whose reads go through the first delegate and whose writes go
		// through the second. Rooms can therefore be read and assigned from Lua.
		L.RegVar("Rooms", new LuaInterface.LuaCSFunction(get_Rooms), new LuaInterface.LuaCSFunction(set_Rooms));
		L.RegVar("AlreadyOpenRoomIndex", new LuaInterface.LuaCSFunction(get_AlreadyOpenRoomIndex), new LuaInterface.LuaCSFunction(set_AlreadyOpenRoomIndex));
		L.RegVar("FurnitureItems", new LuaInterface.LuaCSFunction(get_FurnitureItems), new LuaInterface.LuaCSFunction(set_FurnitureItems));
		L.RegVar("RoomLifts", new LuaInterface.LuaCSFunction(get_RoomLifts), new LuaInterface.LuaCSFunction(set_RoomLifts));
		L.RegVar("WillDragFur", new LuaInterface.LuaCSFunction(get_WillDragFur), new LuaInterface.LuaCSFunction(set_WillDragFur));
		L.RegVar("IsUseJoy", new LuaInterface.LuaCSFunction(get_IsUseJoy), new LuaInterface.LuaCSFunction(set_IsUseJoy));
		L.RegVar("IsLoadingComplete", new LuaInterface.LuaCSFunction(get_IsLoadingComplete), new LuaInterface.LuaCSFunction(set_IsLoadingComplete));
		L.RegVar("PrecreationFur", new LuaInterface.LuaCSFunction(get_PrecreationFur), new LuaInterface.LuaCSFunction(set_PrecreationFur));
		L.RegVar("PlayerStartPoint", new LuaInterface.LuaCSFunction(get_PlayerStartPoint), new LuaInterface.LuaCSFunction(set_PlayerStartPoint));
		L.RegVar("IsOnOneSelfHome", new LuaInterface.LuaCSFunction(get_IsOnOneSelfHome), new LuaInterface.LuaCSFunction(set_IsOnOneSelfHome));
		L.RegVar("HostId", new LuaInterface.LuaCSFunction(get_HostId), new LuaInterface.LuaCSFunction(set_HostId));
		L.RegVar("IsCanDrap", new LuaInterface.LuaCSFunction(get_IsCanDrap), new LuaInterface.LuaCSFunction(set_IsCanDrap));
		L.RegVar("IsAtLift", new LuaInterface.LuaCSFunction(get_IsAtLift), new LuaInterface.LuaCSFunction(set_IsAtLift));
		L.RegVar("WillChangeuitemId", new LuaInterface.LuaCSFunction(get_WillChangeuitemId), new LuaInterface.LuaCSFunction(set_WillChangeuitemId));
		L.RegVar("IsShowFuncPanel", new LuaInterface.LuaCSFunction(get_IsShowFuncPanel), new LuaInterface.LuaCSFunction(set_IsShowFuncPanel));
		// Instance is given only a getter, so assigning to it from Lua raises an error. Its getter
		// is also the one callback that reads no receiver from the stack.
		L.RegVar("Instance", new LuaInterface.LuaCSFunction(get_Instance), null);
		// HomeResManager, HomeOperationM, HomeScene, the parent transforms and IsClear pass null
		// as the setter. That makes them read-only from Lua whatever the C# side allows.
		L.RegVar("HomeResManager", new LuaInterface.LuaCSFunction(get_HomeResManager), null);
		L.RegVar("HomeOperationM", new LuaInterface.LuaCSFunction(get_HomeOperationM), null);
		L.RegVar("HomeScene", new LuaInterface.LuaCSFunction(get_HomeScene), null);
		// IsPreviewState sits among the read-only entries but is given a setter, so Lua can write
		// it.
		L.RegVar("IsPreviewState", new LuaInterface.LuaCSFunction(get_IsPreviewState), new LuaInterface.LuaCSFunction(set_IsPreviewState));
		L.RegVar("RoomParent", new LuaInterface.LuaCSFunction(get_RoomParent), null);
		L.RegVar("DeviceParent", new LuaInterface.LuaCSFunction(get_DeviceParent), null);
		L.RegVar("WallParent", new LuaInterface.LuaCSFunction(get_WallParent), null);
		L.RegVar("WallOnParent", new LuaInterface.LuaCSFunction(get_WallOnParent), null);
		L.RegVar("FloorParen", new LuaInterface.LuaCSFunction(get_FloorParen), null);
		L.RegVar("FloorOnParent", new LuaInterface.LuaCSFunction(get_FloorOnParent), null);
		L.RegVar("PirateParent", new LuaInterface.LuaCSFunction(get_PirateParent), null);
		L.RegVar("EffectParent", new LuaInterface.LuaCSFunction(get_EffectParent), null);
		// CurrHomeStatus is writable from Lua; its setter converts the Lua value to the HomeStatus
		// enum.
		L.RegVar("CurrHomeStatus", new LuaInterface.LuaCSFunction(get_CurrHomeStatus), new LuaInterface.LuaCSFunction(set_CurrHomeStatus));
		L.RegVar("IsClear", new LuaInterface.LuaCSFunction(get_IsClear), null);
		// Closes the class table opened by BeginClass. Registrations placed after this call would
		// not belong to HomeManager.
		L.EndClass();
	}

	/// <summary>
	/// Every callback has the LuaCSFunction shape: it gets the raw lua_State pointer and returns
	/// how many results it left on the stack. The MonoPInvokeCallback attribute marks the static
	/// method as callable from native code through that delegate type.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendSwitchHomeMsg(System.IntPtr L)
	{
		try
		{
			// Exactly one stack value is allowed: the receiver. A call written with a dot instead
			// of a colon, such as HomeManager.SendSwitchHomeMsg(), supplies zero values and is
			// rejected here.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckObject<T> checks that index 1 holds a HomeManager before the cast. A wrong type
			// therefore fails with a Lua type error at this point rather than deeper inside the
			// call.
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.SendSwitchHomeMsg();
			// Returning 0 tells Lua the call has no results. A Lua caller that reads a return
			// value gets nil.
			return 0;
		}
		catch (System.Exception e)
		{
			// toluaL_exception turns the caught C# exception into a Lua error. Its int is returned
			// only because the callback signature needs one.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes only the receiver and returns nothing to Lua, in the same shape as SendSwitchHomeMsg.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendMsgRunMachine(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.SendMsgRunMachine();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Despite its Set prefix, this call takes no value from Lua. The receiver is the only argument
	/// checked and passed on.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetRunMachineState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.SetRunMachineState();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result. Any extra Lua argument makes CheckArgsCount fail before
	/// HomeManager is reached.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SendGetDeviceStateMsg(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.SendGetDeviceStateMsg();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Returns a single boolean to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JudgeIsShowPirateTips(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			bool o = obj.JudgeIsShowPirateTips();
			// The bool must be pushed before return 1. Otherwise Lua would take whatever value is
			// on top of the stack as the result, here the receiver itself.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result. Because it is bound as an instance method, the
	/// HomeManager object must already exist before Lua can call it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Init(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.Init();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and one number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreCreatRoom(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// luaL_checknumber rejects a non-number at index 2. The double it returns is cut
			// toward zero by the Int32 cast, so 2.9 passes 2 and -1.5 passes -1.
			System.Int32 arg0 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PreCreatRoom(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JudgeUseJoy(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The value at index 2 is read as a Lua boolean by luaL_checkboolean, not derived from
			// Lua truthiness.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.JudgeUseJoy(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and one number that is passed on as a float.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Update(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// Lua numbers are doubles, so the float cast rounds to about seven significant digits.
			// For example, 0.1 arrives as 0.100000001490116.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Update(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result. The IsClear property is bound separately and can be read
	/// from Lua but not written.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int Clear(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.Clear();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReductionDrapObj(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.ReductionDrapObj();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowRoomData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.ShowRoomData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ShowFurData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.ShowFurData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and an onlineproto.grid_data_t object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ChangeFurnitureForm(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The generic CheckObject<T> checks that index 2 is a grid_data_t userdata. A plain
			// Lua table shaped like one fails this check.
			onlineproto.grid_data_t arg0 = (onlineproto.grid_data_t)LuaInterface.ToLua.CheckObject<onlineproto.grid_data_t>(L, 2);
			obj.ChangeFurnitureForm(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a Home.FurnitureData object.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int CreatFurItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The argument must be a FurnitureData userdata that Lua received from C#, for example
			// through FurnitureItems, WillDragFur or PrecreationFur.
			Home.FurnitureData arg0 = (Home.FurnitureData)LuaInterface.ToLua.CheckObject<Home.FurnitureData>(L, 2);
			obj.CreatFurItem(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a list of onlineproto.device_state_t.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateDevicesState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The argument is a constructed generic List, so the non-generic CheckObject is used
			// with an explicit Type and its object result is cast back to the list type.
			System.Collections.Generic.List<onlineproto.device_state_t> arg0 = (System.Collections.Generic.List<onlineproto.device_state_t>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<onlineproto.device_state_t>));
			obj.UpdateDevicesState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdatePetInDevice(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.UpdatePetInDevice();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Chooses among three overloads by how many values are on the stack. No CheckArgsCount call is
	/// made because several counts are valid.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateFurnitureItemsActionAndEffect(System.IntPtr L)
	{
		try
		{
			// lua_gettop counts the receiver too. For example,
			// obj:UpdateFurnitureItemsActionAndEffect(7, "x") gives a count of 3 and selects the
			// two-argument overload.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// A count of 2 means the receiver plus one number, which is passed as a uint.
			if (count == 2)
			{
				Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
				// The double is cast to uint, so the fractional part is dropped: 7.8 arrives as 7.
				System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				obj.UpdateFurnitureItemsActionAndEffect(arg0);
				return 0;
			}
			else if (count == 3)
			{
				// A count of 3 adds a string at index 3, read with CheckString after the number at
				// index 2.
				Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
				System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				obj.UpdateFurnitureItemsActionAndEffect(arg0, arg1);
				return 0;
			}
			else if (count == 4)
			{
				// A count of 4 expects, in order, a number, a string and a number. Swapping the
				// string and a number makes the type checks fail.
				Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
				System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
				System.String arg1 = LuaInterface.ToLua.CheckString(L, 3);
				System.UInt32 arg2 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
				obj.UpdateFurnitureItemsActionAndEffect(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				// Any other count, such as the receiver alone (1) or five values, raises a Lua
				// error naming the method. No overload is guessed.
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: Manager.HomeManager.UpdateFurnitureItemsActionAndEffect");
			}
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes five stack values: the receiver, two booleans, then two numbers.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateGreenHouseState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 5);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The Lua argument order maps one-to-one onto arg0..arg3. Passing the numbers before
			// the booleans fails the luaL_checkboolean at index 2.
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			System.Boolean arg1 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
			// Both numbers are cut toward zero by the Int32 casts, so 3.99 becomes 3.
			System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 4);
			System.Int32 arg3 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 5);
			obj.UpdateGreenHouseState(arg0, arg1, arg2, arg3);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int NeedAddEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.NeedAddEvent();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a Home.FurnitureData, the same argument type CreatFurItem takes.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveFurItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			Home.FurnitureData arg0 = (Home.FurnitureData)LuaInterface.ToLua.CheckObject<Home.FurnitureData>(L, 2);
			obj.RemoveFurItem(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result. Unlike RemoveFurItem, no FurnitureData is passed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveAllFurItem(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.RemoveAllFurItem();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a numeric id, and returns one integer.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int GetDeviceCountInHomeById(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The id is cast from double to uint, dropping any fraction.
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			System.Int32 o = obj.GetDeviceCountInHomeById(arg0);
			// lua_pushinteger hands the Int32 count back as a Lua integer, and return 1 makes it
			// the only result.
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a Vector2, and returns one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsWalkable(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// ToVector2 converts the Lua value at index 2 to a UnityEngine.Vector2. Unlike the
			// Check calls, no separate type check comes before it here.
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			bool o = obj.IsWalkable(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a UnityEngine.GameObject, and returns one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JudgeClickGround(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The GameObject is fetched with the non-generic CheckObject and an explicit Type,
			// then cast.
			UnityEngine.GameObject arg0 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
			bool o = obj.JudgeClickGround(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a Vector2, and returns the method's int through lua_pushinteger.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ClickInRoom(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			int o = obj.ClickInRoom(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a UnityEngine.Transform, and returns an int.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlayerInRoom(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The Transform is fetched with the generic CheckObject<T>, unlike the GameObject in
			// JudgeClickGround.
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			int o = obj.PlayerInRoom(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a FurnitureData, and returns one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreinstallPlace(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			Home.FurnitureData arg0 = (Home.FurnitureData)LuaInterface.ToLua.CheckObject<Home.FurnitureData>(L, 2);
			bool o = obj.PreinstallPlace(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a DataManager.DeviceItem. This is a different type from the
	/// FurnitureData that CreatFurItem takes, so the two calls cannot share an argument.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreCreatFur(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			DataManager.DeviceItem arg0 = (DataManager.DeviceItem)LuaInterface.ToLua.CheckObject<DataManager.DeviceItem>(L, 2);
			obj.PreCreatFur(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveHomeData(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.SaveHomeData();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a number that is passed on as a uint.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SaveOnlyIdToPrec(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// The fractional part is dropped by the cast, so 42.5 passes 42.
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.SaveOnlyIdToPrec(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int ReductionFitmentsList(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.ReductionFitmentsList();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a Vector2 read with ToVector2, and returns nothing to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int MoveJudge(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.MoveJudge(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result. The Judge prefix notwithstanding, nothing is pushed back
	/// to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int JudgeShowFuncPanel(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.JudgeShowFuncPanel();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a boolean that is passed to the method. The IsShowFuncPanel property
	/// is also bound with its own getter and setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetShowFuncPanelState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.SetShowFuncPanelState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call that returns one boolean to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreviewPanelConfirmClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			bool o = obj.PreviewPanelConfirmClick();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreviewPanelBackClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.PreviewPanelBackClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PreviewPanelCancelClick(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.PreviewPanelCancelClick();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a UnityEngine.Transform, checked with CheckObject&lt;T&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDeviceMakeState(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetDeviceMakeState(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int SetDeviceMakeShow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.SetDeviceMakeShow();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PassNameTouchEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			// CheckString reads index 2 as a string before the call.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			obj.PassNameTouchEvent(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call with no result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateWindowsFengJing(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			obj.UpdateWindowsFengJing();
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a FurnitureData, and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int PlaceWindow(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			Home.FurnitureData arg0 = (Home.FurnitureData)LuaInterface.ToLua.CheckObject<Home.FurnitureData>(L, 2);
			obj.PlaceWindow(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Receiver-only call that returns one boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int IsCanExitPreview(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			bool o = obj.IsCanExitPreview();
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Takes the receiver and a boolean, and returns nothing.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int EnterOrExitPreview(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Manager.HomeManager obj = (Manager.HomeManager)LuaInterface.ToLua.CheckObject<Manager.HomeManager>(L, 1);
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.EnterOrExitPreview(arg0);
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the first property getter, and the rest follow the same pattern. It reads the
	/// receiver with ToObject, which does no type check, reads the member and pushes it as the
	/// single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Rooms(System.IntPtr L)
	{
		// o is declared before the try block so the catch can still see it. It stays null if
		// ToObject throws or index 1 is nil.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// If index 1 holds some other type, this cast throws InvalidCastException. If o is
			// null, reading Rooms throws NullReferenceException. Either exception reaches the
			// catch.
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<Manager.Room> ret = obj.Rooms;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The catch passes o and a message naming the property to toluaL_exception, so the Lua
			// error can report the nil receiver by name.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Rooms on a nil value");
		}
	}

	/// <summary>
	/// Pushes the AlreadyOpenRoomIndex list of Int32 with PushSealed, the same push call used for
	/// Rooms.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_AlreadyOpenRoomIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<System.Int32> ret = obj.AlreadyOpenRoomIndex;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AlreadyOpenRoomIndex on a nil value");
		}
	}

	/// <summary>
	/// Pushes the FurnitureItems list of Home.FurnitureData with PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FurnitureItems(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<Home.FurnitureData> ret = obj.FurnitureItems;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FurnitureItems on a nil value");
		}
	}

	/// <summary>
	/// Pushes RoomLifts, a list of Spine.Unity.SkeletonAnimation, with PushSealed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoomLifts(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<Spine.Unity.SkeletonAnimation> ret = obj.RoomLifts;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoomLifts on a nil value");
		}
	}

	/// <summary>
	/// Pushes WillDragFur with PushObject rather than PushSealed, the call used here for single
	/// FurnitureData values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WillDragFur(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Home.FurnitureData ret = obj.WillDragFur;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WillDragFur on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsUseJoy as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsUseJoy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsUseJoy;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseJoy on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsLoadingComplete as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsLoadingComplete(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsLoadingComplete;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoadingComplete on a nil value");
		}
	}

	/// <summary>
	/// Pushes PrecreationFur with PushObject. It has the same FurnitureData type as WillDragFur.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PrecreationFur(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Home.FurnitureData ret = obj.PrecreationFur;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PrecreationFur on a nil value");
		}
	}

	/// <summary>
	/// Pushes PlayerStartPoint through ToLua's Push overload for Vector2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PlayerStartPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Vector2 ret = obj.PlayerStartPoint;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerStartPoint on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsOnOneSelfHome as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsOnOneSelfHome(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsOnOneSelfHome;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnOneSelfHome on a nil value");
		}
	}

	/// <summary>
	/// Reads HostId and returns it as a Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HostId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.UInt32 ret = obj.HostId;
			// lua_pushnumber widens the uint to a double without loss, since every value up to
			// 4294967295 fits exactly. The id therefore survives a read through this getter and a
			// write back through set_HostId.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HostId on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsCanDrap as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsCanDrap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsCanDrap;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanDrap on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsAtLift as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsAtLift(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsAtLift;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAtLift on a nil value");
		}
	}

	/// <summary>
	/// Pushes WillChangeuitemId, a uint, as a Lua number. It round-trips exactly, as HostId does.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WillChangeuitemId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.UInt32 ret = obj.WillChangeuitemId;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WillChangeuitemId on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsShowFuncPanel as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsShowFuncPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsShowFuncPanel;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowFuncPanel on a nil value");
		}
	}

	/// <summary>
	/// This is the only getter that reads nothing from the stack. It pushes the static
	/// HomeManager.Instance and reports failures without a receiver or property message.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Instance(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.PushObject(L, Manager.HomeManager.Instance);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Pushes HomeResManager, a Home.HomeResourceManager, with PushObject. Register gives it no
	/// setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HomeResManager(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Home.HomeResourceManager ret = obj.HomeResManager;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HomeResManager on a nil value");
		}
	}

	/// <summary>
	/// Pushes HomeOperationM, a Home.HomeOperation, with PushObject. It is read-only from Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HomeOperationM(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Home.HomeOperation ret = obj.HomeOperationM;
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HomeOperationM on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HomeScene GameObject with PushSealed. Register gives it no setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_HomeScene(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.GameObject ret = obj.HomeScene;
			LuaInterface.ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HomeScene on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsPreviewState as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsPreviewState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsPreviewState;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreviewState on a nil value");
		}
	}

	/// <summary>
	/// RoomParent and the parent transforms after it all push a UnityEngine.Transform through the
	/// same Push overload, and none of them has a setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_RoomParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.RoomParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoomParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_DeviceParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.DeviceParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index DeviceParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WallParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.WallParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WallParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_WallOnParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.WallOnParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WallOnParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FloorParen(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.FloorParen;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FloorParen on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_FloorOnParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.FloorOnParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FloorOnParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_PirateParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.PirateParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PirateParent on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_EffectParent(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Transform ret = obj.EffectParent;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index EffectParent on a nil value");
		}
	}

	/// <summary>
	/// Pushes the HomeStatus enum value through ToLua's Push. set_CurrHomeStatus converts it back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_CurrHomeStatus(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Manager.HomeManager.HomeStatus ret = obj.CurrHomeStatus;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrHomeStatus on a nil value");
		}
	}

	/// <summary>
	/// Pushes IsClear as a Lua boolean. It has no setter, so Lua can only observe it.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_IsClear(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean ret = obj.IsClear;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsClear on a nil value");
		}
	}

	/// <summary>
	/// This is the first property setter, and the rest follow the same pattern. Index 1 is the
	/// receiver and index 2 the assigned value, and it returns 0 because a Lua assignment yields no
	/// result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Rooms(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			// The value is checked against the constructed List<Manager.Room> type before the
			// receiver's Rooms member is replaced with it.
			System.Collections.Generic.List<Manager.Room> arg0 = (System.Collections.Generic.List<Manager.Room>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Manager.Room>));
			obj.Rooms = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Rooms on a nil value");
		}
	}

	/// <summary>
	/// Assigns AlreadyOpenRoomIndex from a List&lt;Int32&gt; checked at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_AlreadyOpenRoomIndex(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<System.Int32> arg0 = (System.Collections.Generic.List<System.Int32>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<System.Int32>));
			obj.AlreadyOpenRoomIndex = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AlreadyOpenRoomIndex on a nil value");
		}
	}

	/// <summary>
	/// Assigns FurnitureItems from a List&lt;Home.FurnitureData&gt; checked at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_FurnitureItems(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<Home.FurnitureData> arg0 = (System.Collections.Generic.List<Home.FurnitureData>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Home.FurnitureData>));
			obj.FurnitureItems = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index FurnitureItems on a nil value");
		}
	}

	/// <summary>
	/// Assigns RoomLifts from a list of SkeletonAnimation checked at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_RoomLifts(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Collections.Generic.List<Spine.Unity.SkeletonAnimation> arg0 = (System.Collections.Generic.List<Spine.Unity.SkeletonAnimation>)LuaInterface.ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<Spine.Unity.SkeletonAnimation>));
			obj.RoomLifts = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index RoomLifts on a nil value");
		}
	}

	/// <summary>
	/// Assigns WillDragFur from a FurnitureData fetched with CheckObject&lt;T&gt;.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WillDragFur(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Home.FurnitureData arg0 = (Home.FurnitureData)LuaInterface.ToLua.CheckObject<Home.FurnitureData>(L, 2);
			obj.WillDragFur = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WillDragFur on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsUseJoy from a Lua boolean at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsUseJoy(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsUseJoy = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsUseJoy on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsLoadingComplete from a Lua boolean at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsLoadingComplete(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsLoadingComplete = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsLoadingComplete on a nil value");
		}
	}

	/// <summary>
	/// Assigns PrecreationFur from a FurnitureData at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PrecreationFur(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			Home.FurnitureData arg0 = (Home.FurnitureData)LuaInterface.ToLua.CheckObject<Home.FurnitureData>(L, 2);
			obj.PrecreationFur = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PrecreationFur on a nil value");
		}
	}

	/// <summary>
	/// Assigns PlayerStartPoint from a value converted with ToVector2, the same conversion the
	/// Vector2 method arguments use.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_PlayerStartPoint(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.PlayerStartPoint = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PlayerStartPoint on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsOnOneSelfHome from a Lua boolean at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsOnOneSelfHome(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsOnOneSelfHome = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsOnOneSelfHome on a nil value");
		}
	}

	/// <summary>
	/// Assigns HostId from a Lua number cast to uint. The fraction is dropped, so 12.9 stores 12.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_HostId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.HostId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index HostId on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsCanDrap from a Lua boolean at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsCanDrap(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsCanDrap = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsCanDrap on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsAtLift from a Lua boolean at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsAtLift(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsAtLift = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsAtLift on a nil value");
		}
	}

	/// <summary>
	/// Assigns WillChangeuitemId from a Lua number cast to uint, the same conversion HostId uses.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_WillChangeuitemId(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.UInt32 arg0 = (uint)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.WillChangeuitemId = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index WillChangeuitemId on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsShowFuncPanel directly. This is separate from the SetShowFuncPanelState method,
	/// which Lua calls as a function.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsShowFuncPanel(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsShowFuncPanel = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsShowFuncPanel on a nil value");
		}
	}

	/// <summary>
	/// Assigns IsPreviewState. This setter exists even though the neighbouring entries in Register
	/// are read-only.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_IsPreviewState(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.IsPreviewState = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index IsPreviewState on a nil value");
		}
	}

	/// <summary>
	/// Assigns CurrHomeStatus from an enum value at index 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_CurrHomeStatus(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Manager.HomeManager obj = (Manager.HomeManager)o;
			// CheckObject with the enum Type returns a boxed value, and the cast unboxes it to
			// HomeStatus. A value of any other type fails either the check or the unboxing, and
			// the catch reports it.
			Manager.HomeManager.HomeStatus arg0 = (Manager.HomeManager.HomeStatus)LuaInterface.ToLua.CheckObject(L, 2, typeof(Manager.HomeManager.HomeStatus));
			obj.CurrHomeStatus = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index CurrHomeStatus on a nil value");
		}
	}
}
