/*
 * Handles processing-bin and pet-hatch server messages. The put, finish, pick-up and accelerate
 * handlers pass device_state to ProcessingBinManager.Instance: put adds it, and the other three
 * update it. They then call the Lua notiryGetList functions of ProcessingBin1PanelCtrl and, except
 * for accelerate, CarrierPanelCtrl. The cancel, bind and hatch handlers never read the message and
 * only trigger Lua or HomeMgr refreshes.
 */
using UnityEngine;
using Utils;
using Network;
using onlineproto;

namespace  Network.Handle
{
    public class ProcessingBinHandler: NetMsgHandlerBase
    {
        public ProcessingBinHandler() {}
         public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Registers eight message types, each mapped to its own handler method.
        /// </summary>
        public override void RegisterCShapeMsg()
        { 
            RegisterProtobufMsg<sc_put_into_device>(onPutDevice);
            RegisterProtobufMsg<sc_make_finish>(OnPushMakeFinish);
            RegisterProtobufMsg<sc_device_pick_up>(OnDevicePushUp);
            RegisterProtobufMsg<sc_start_hatch_pet>(OnstartHatchPet);
            RegisterProtobufMsg<sc_finish_hatch_pet>(OnFinishHatchPet);
            RegisterProtobufMsg<sc_pet_bind_device>(OnPetBindDevice);
            RegisterProtobufMsg<sc_cancel_make>(OnCancelMake);
            RegisterProtobufMsg<sc_accelerate_make>(OnAcclerateMake);
        }
        void OnAcclerateMake(object msg)
        {
            // Accelerating changes the state of a device that already exists, so the state is
            // updated, not added. Only the processing-bin list is refreshed here, not the carrier
            // list.
            sc_accelerate_make data = msg as sc_accelerate_make;  
            ProcessingBinManager.Instance.UpdateProcessingBinData(data.device_state);
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.notiryGetList").Call();  
        }
        void OnPetBindDevice(object msg)
        {
            // The message body is not read; only the Lua pet view and the pet shown in the device
            // through HomeMgr are refreshed.
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.showPet").Call();  
            Util.HomeMgr.UpdatePetInDevice();
        }
        /// <summary>
        /// Starting and finishing a hatch both call the same Lua refresh and ignore the message
        /// contents.
        /// </summary>
        void OnstartHatchPet(object msg)
        {
            Util.LuaMgr.GetLuaFunction("PetHatchPanelCtrl.refresh").Call();
        }
        void OnFinishHatchPet(object msg)
        {
            Util.LuaMgr.GetLuaFunction("PetHatchPanelCtrl.refresh").Call();
        }
        
        /// <summary>
        /// Cancelling does not touch ProcessingBinManager; it only asks both Lua panels to refresh
        /// their lists.
        /// </summary>
        void OnCancelMake(object msg)
        {
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.notiryGetList").Call();  
            Util.LuaMgr.GetLuaFunction("CarrierPanelCtrl.notiryGetList").Call();     
        }
        void onPutDevice(object msg)
        {
            Debuger.Log("onPutDevice");
            sc_put_into_device proto = msg as sc_put_into_device;  
            // A newly put device state is added rather than updated. resetPut then runs before the
            // two list refreshes.
            ProcessingBinManager.Instance.AddProcessingBinData(proto.device_state);
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.resetPut").Call();  
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.notiryGetList").Call();  
            Util.LuaMgr.GetLuaFunction("CarrierPanelCtrl.notiryGetList").Call();   
        }
        /// <summary>
        /// //加工完成
        /// </summary>
        /// <param name="msg"></param>
        void OnPushMakeFinish(object msg)
        {
            sc_make_finish proto = msg as sc_make_finish;   
            // The finished device_state goes through UpdateProcessingBinData before both panels
            // refresh.
            ProcessingBinManager.Instance.UpdateProcessingBinData(proto.device_state);
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.notiryGetList").Call();  
            Util.LuaMgr.GetLuaFunction("CarrierPanelCtrl.notiryGetList").Call();     
        }
        /// <summary>
        /// 取出物品
        /// </summary>
        /// <param name="msg"></param>
        void OnDevicePushUp(object msg)
        {
            sc_device_pick_up proto = msg as sc_device_pick_up;  
            // Same order as a finished job: update the stored state first, then refresh both Lua
            // lists.
            ProcessingBinManager.Instance.UpdateProcessingBinData(proto.device_state);
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.notiryGetList").Call();  
            Util.LuaMgr.GetLuaFunction("CarrierPanelCtrl.notiryGetList").Call();     
        }
    }
}
