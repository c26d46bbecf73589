/*
 * Handles the home-related protobuf replies and pushes from the server and applies them to client
 * state. RegisterCShapeMsg binds each message type to a private handler. Each handler casts the
 * message to its concrete type and updates shared managers such as Util.HomeMgr,
 * ProcessingBinManager and Util.PirateComeMgr. Several handlers then call named Lua panel
 * functions so the UI can refresh. The switch-home reply rebuilds the open rooms and furniture
 * before HomeMgr.Init runs, and the greenhouse reply is reduced to flags and counts.
 */
using System.Collections.Generic;
using UnityEngine;
using Utils;
namespace Network.Handle
{
    public class HomeMsgHandler : NetMsgHandlerBase
    {
        public HomeMsgHandler()
        {
        }

        public override void Init()
        {
            base.Init();
        }

        public override void RegisterCShapeMsg()
        {
            RegisterProtobufMsg<onlineproto.sc_switch_home>(OnSwitchHome);
            // sc_switch_home also gets an error handler, so a failed switch takes the player out
            // of the home instead of leaving it half loaded.
            RegisterErrorProtobufMsg<onlineproto.sc_switch_home>(OnSwitchHomeFailResut);

            RegisterProtobufMsg<onlineproto.sc_get_home_device_state>(OnGetDeviceState);//收到服务器发回设备列表添加到加工bin
            RegisterProtobufMsg<onlineproto.sc_get_green_house_info>(OnGetGreenHouseState);//收到服务器获取温室状态

            RegisterProtobufMsg<onlineproto.sc_exchange>(OnExchangeSuccess);//通知客户端强化装备或者升级待机机器变化

            RegisterProtobufMsg<onlineproto.sc_home_fitment_change>(OnHomeFitmentSuccess);//通知客户端设备更改
            RegisterProtobufMsg<onlineproto.sc_recover_all_pet_hp_and_pp>(OnRecoverAllPet);//恢复所有宠物体力气力

            RegisterProtobufMsg<onlineproto.sc_sync_home_pirate>(OnHomePirateCome);
            RegisterProtobufMsg<onlineproto.sc_sync_home_destroy_effect>(OnHomeDestoryEffect);
        }

        private void OnRecoverAllPet(object msg)
        {
            onlineproto.sc_recover_all_pet_hp_and_pp data = msg as onlineproto.sc_recover_all_pet_hp_and_pp;
        }

        /// <summary>
        /// The error code is ignored; every failure is handled the same way.
        /// </summary>
        private void OnSwitchHomeFailResut(uint num)
        {
            Util.ComeOutHome();
        }

        private void OnSwitchHome(object msg)
        {
            onlineproto.sc_switch_home data = msg as onlineproto.sc_switch_home;
            // Replies for a host other than the current HomeMgr.HostId are ignored entirely.
            if (data.hostid == Util.HomeMgr.HostId)
            {
                List<int> homelist = GetHomeIndex(data.room_open_state);
                int numroom = homelist.Count;
                // The open-room list is cleared and refilled, so rooms missing from the new
                // bitmask are closed.
                Util.HomeMgr.AlreadyOpenRoomIndex.Clear();
                for (int num = 0; num < numroom; num++)
                {
                    Util.HomeMgr.AlreadyOpenRoomIndex.Add(homelist[num]);
                }
                int nums = data.fitment_list.Count;
                // Furniture is replaced only when the reply carries some; an empty list leaves the
                // existing furniture in place.
                if (nums != 0)
                {
                    Util.HomeMgr.RemoveAllFurItem();
                    for (int num = 0; num < nums; num++)
                    {
                        onlineproto.fitment_info_t item = data.fitment_list[num];
                        Home.FurnitureData home = new Home.FurnitureData();
                        home.DeviceId = item.device_id;
                        DataManager.DeviceItem ditem = DataManager.TableManager.GetInstance().GetDeviceDataByKey(item.device_id);
                        // An animation value of "0" in the device table, or a device that is
                        // missing from it, leaves IsHaveSpine at its default.
                        if(ditem!=null && ditem.animation != "0")
                        {
                            home.IsHaveSpine = true;
                        }
                        home.ItemId = item.item_id;
                        home.OnlyId = item.index;
                        home.ItemX = item.x;
                        home.ItemY = item.y;
                        home.RoomIndex = (int)item.room_no;
                        home.isWork = false;
                        Util.HomeMgr.FurnitureItems.Add(home);
                    }
                }
                Util.HomeMgr.PlayerStartPoint = new Vector2(data.x, data.y);
                // Init runs last, after the rooms, furniture and start point have been filled in.
                Util.HomeMgr.Init();
            }
        }

        private void OnExchangeSuccess(object msg)
        {
            onlineproto.sc_exchange data = msg as onlineproto.sc_exchange;
            // Home data is saved only for exchange ids 10001 to 10008 inclusive, so 10005 saves
            // and 10009 does not. The Lua panel refreshes below run for every exchange.
            if (data.exchange_id >= 10001 && data.exchange_id <= 10008)
            {
                Util.HomeMgr.SaveHomeData();
            }
            Util.LuaMgr.GetLuaFunction("PackStorePanelCtrl.RefreshByPromote").Call();
            Util.LuaMgr.GetLuaFunction("DeviceLevelUpPanelCtrl.refresh").Call();
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.ResetIconData").Call();
            Util.LuaMgr.GetLuaFunction("HomeMakeNewPanelCtrl.ExchangeSuccess").Call();
        }

        private void OnHomeFitmentSuccess(object msg)
        {
            Util.HomeMgr.UpdateWindowsFengJing();
            Util.LuaMgr.GetLuaFunction("HomeMakeNewPanelCtrl.ChangeAllDeviceBtnState").Call();
        }

        /// <summary>
        /// Turns a bitmask into the list of its set bit positions, lowest first. For example, 5
        /// (binary 101) gives [0, 2].
        /// </summary>
        private List<int> GetHomeIndex(uint num)
        {
            List<int> num_data = new List<int>();
            uint b = 0x1;
            for (int i = 0; i < 32; i++)
            {
                // a is the isolated bit, so for bit i it equals 2^i, and halving it down to 1
                // counts i steps.
                int a = (int)(num & b);
                if (a != 0)
                {
                    int i_data = 0;
                    while (a > 1)
                    {
                        a = a / 2;
                        i_data++;
                    }
                    num_data.Add(i_data);
                }
                // Moves the mask to the next bit for the next of the 32 passes.
                b <<= 1;
            }
            return num_data;
        }

        private void OnGetDeviceState(object msg)
        {
            onlineproto.sc_get_home_device_state data = msg as onlineproto.sc_get_home_device_state;
            // The device list is assigned before the Lua notification runs and before HomeMgr
            // updates the device states from the same list.
            ProcessingBinManager.Instance.ProcessingItem = data.device_list;
            //lua回调
            Util.LuaMgr.GetLuaFunction("ProcessingBin1PanelCtrl.notiryGetList").Call();
            Util.HomeMgr.UpdateDevicesState(data.device_list);
            Util.LuaMgr.GetLuaFunction("CarrierPanelCtrl.notiryGetList").Call();
        }

        private void OnGetGreenHouseState(object msg)
        {
            onlineproto.sc_get_green_house_info data = msg as onlineproto.sc_get_green_house_info;
            bool hasSeed = false;
            bool isHasSeedMature = false;
            int growSeedCount = 0;
            int hasSeedCount = 0;
            // Only entries with a nonzero plant_tm and a positive value from GetCurrentToTime
            // count as seeded.
            for (int i = 0; i < data.medium_list.Count; i++)
            {
                int tm = data.medium_list[i].plant_tm;
                if (tm != 0)
                {
                    double lefttime = Util.ServerTimeModel.GetCurrentToTime(tm);
                    if (lefttime > 0)
                    {
                        hasSeedCount++;
                        hasSeed = true;
                        DataManager.SeedItem item = DataManager.TableManager.GetInstance().GetSeedDataByKey(data.medium_list[i].seed_id);
                        if (item != null)
                        {
                            // An entry also counts toward growSeedCount when that value exceeds
                            // the seed's growuptime. For example, 500 against 300 gives 200, which
                            // counts, while 200 against 300 does not. Seeds missing from the table
                            // count only as seeded.
                            double timetemp = lefttime - item.growuptime;
                            if (timetemp > 0)
                            {
                                growSeedCount++;
                                isHasSeedMature = true;
                            }
                        }
                    }
                }
            }
            Util.HomeMgr.UpdateGreenHouseState(hasSeed, isHasSeedMature, growSeedCount, hasSeedCount);
        }

        private void OnHomePirateCome(object msg)
        {
            onlineproto.sc_sync_home_pirate _reply =msg as onlineproto.sc_sync_home_pirate;
            // The pirate data and reason are passed straight to PirateComeMgr; this handler does
            // no processing of its own.
            Util.PirateComeMgr.GetHomePirateMsg(_reply.pirate_data, _reply.reason);
        }

        private void OnHomeDestoryEffect(object msg)
        {
            onlineproto.sc_sync_home_destroy_effect _reply = msg as onlineproto.sc_sync_home_destroy_effect;
            Util.PirateComeMgr.GetHomeDestoryEffeMsg(_reply.destroy_effect_data, _reply.reason);
        }
    }
}
