/*
 * Handles pet and treadmill (run machine) server messages. Each handler casts the incoming object
 * to its protobuf type, passes the fields to PetManager.Instance, and then asks Lua panel
 * functions and Util.HomeMgr to refresh. NotifyUpdateTreadmill is the shared refresh step. In
 * every handler that does both, the PetManager update comes before the refresh calls.
 */
using onlineproto;
using Utils;
using Manager;


namespace Network.Handle
{
    public class PetMsgHandler : NetMsgHandlerBase
    {
        public PetMsgHandler(){}
        public override void Init(){base.Init();}

        /// <summary>
        /// Each registration maps one protobuf message type to its handler. The handlers cast with
        /// as, so a message of another type becomes null, and reading a field from it throws a
        /// NullReferenceException.
        /// </summary>
        public override void RegisterCShapeMsg()
        {
            RegisterProtobufMsg<sc_init_run_machine>(OnNotifyInitRunMachine);
            RegisterProtobufMsg<sc_put_pet_to_run_machine>(OnNotifyPutPetToRunMachine);
            RegisterProtobufMsg<sc_get_run_machine_pet_exp>(OnNotifyGetRunMachinePetExp);

            RegisterProtobufMsg<sc_get_friend_list_with_run_machine>(OnNotifyGetFriendListRunMachine);
            RegisterProtobufMsg<sc_update_run_machine_pet_position>(OnRunMachineRefreshNoti);
            RegisterProtobufMsg<sc_update_run_machine_base_info>(OnRunMachineBaseDataNoti);

            RegisterProtobufMsg<sc_run_machine_drop_pet>(OnDropPet);
            RegisterProtobufMsg<sc_get_player_usable_run_machine_device_data>(OnFriendDevicdId);//获取loading时需要加载的跑步机device_uid 列表
            
            RegisterProtobufMsg<sc_pet_function_flag>(OnPetFuctionFlag);//获取宠物功能开放通知
        }
        void OnPetFuctionFlag(object msg)
        {
            sc_pet_function_flag  data = msg as sc_pet_function_flag; 
        }
        /// <summary>
        /// The whole device_uids list is handed to PetManager in one call.
        /// </summary>
        void OnFriendDevicdId(object msg)
        {
            sc_get_player_usable_run_machine_device_data data = msg as sc_get_player_usable_run_machine_device_data;
            PetManager.Instance.OnPetFriendDevicd(data.device_uids);
        }
        void OnDropPet(object msg)
        {
            sc_run_machine_drop_pet  data = msg as sc_run_machine_drop_pet;         
            // Passes the owner id, the device id and the slot index idx to PetManager before the
            // treadmill refresh runs.
            PetManager.Instance.DropPetData(data.userid,data.device_uid,data.idx); 
            NotifyUpdateTreadmill();
            Utils.Util.HomeMgr.SetRunMachineState();
        }
        void OnNotifyInitRunMachine(object msg)
        {
            sc_init_run_machine data = msg as sc_init_run_machine;
            // Base data is stored first. The pet list and the tips are then keyed by the userid
            // and device_uid taken from base_data, so base_data must be present in the message.
            PetManager.Instance.UpdatePetRunMachineBaseData(data.base_data);
            PetManager.Instance.UpdatePetRunData(data.base_data.userid,data.base_data.device_uid,data.pet_data_list);
            PetManager.Instance.UpdatePetTipRunData(data.base_data.userid,data.base_data.device_uid,data.tips_list);
            NotifyUpdateTreadmill();
        }
        /// <summary>
        /// Calls the Lua TreadmillPanelCtrl.Refresh with no arguments, then updates the run machine
        /// state through HomeMgr.
        /// </summary>
        void NotifyUpdateTreadmill()
        {
            Util.LuaMgr.GetLuaFunction("TreadmillPanelCtrl.Refresh").Call();  
            Util.HomeMgr.SetRunMachineState();         
        }
        void OnNotifyPutPetToRunMachine(object msg)
        {
        }
        void OnNotifyGetRunMachinePetExp(object msg)
        {
            sc_get_run_machine_pet_exp data = msg as sc_get_run_machine_pet_exp;
            // A positive exp shows language text 2332 followed by the amount. For example, exp 50
            // shows text 2332 with "50" appended. Zero or a negative value shows text 2333 on its
            // own.
            if (data.exp > 0)
            {
                string exp = Util.Concat(Util.GetLanguage(2332), data.exp.ToString());
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(exp);
            }else{
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2333));
            }
            
        }
        void OnNotifyGetFriendListRunMachine(object msg)
        {
            sc_get_friend_list_with_run_machine data = msg as sc_get_friend_list_with_run_machine;
            // Assigns the message's infos to FriendRunMachine, replacing the earlier list instead
            // of merging into it, and then opens the Lua friend view.
            PetManager.Instance.FriendRunMachine = data.infos;
            Util.LuaMgr.GetLuaFunction("TreadmillPanelCtrl.ShowFriendView").Call();
        }
        void OnRunMachineBaseDataNoti(object msg)
        {
            sc_update_run_machine_base_info data = msg as sc_update_run_machine_base_info;
            // After the base data is stored, the Lua panel reloads its level data and resets its
            // speed card data. The general treadmill Refresh is not called here.
            PetManager.Instance.UpdatePetRunMachineBaseData(data.data);
            Util.LuaMgr.GetLuaFunction("TreadmillPanelCtrl.UpdateTreadmillLevelData").Call();  
            Util.LuaMgr.GetLuaFunction("TreadmillPanelCtrl.ResetSpeedCardData").Call();  
        }
        void OnRunMachineRefreshNoti(object msg)
        {
            sc_update_run_machine_pet_position data = msg as sc_update_run_machine_pet_position;
            // Every pet's run data from the message goes to PetManager in one call.
            PetManager.Instance.UpdateEachPetRunData(data.data);
            NotifyUpdateTreadmill();
            Util.HomeMgr.SetRunMachineState();
        }
    }
}
