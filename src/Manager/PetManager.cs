/*
 * Holds the client's cached pet state for one player and sends the matching protocol requests.
 * Owned pets, tactic teams, learnable-skill catch times, newly obtained pets and owned skins live
 * in public lists. Run machine base data, per-slot run data and max-time tips live in private
 * two-level maps keyed first by user id and then by device uid. Request methods only build an
 * onlineproto message and send it, several Update and On methods write the data they are handed
 * into these caches (some then call Lua functions by name), and the lookup methods read the caches
 * and return null, zero, false or an empty result when nothing matches. HandlePetRecover and
 * RecoverActionComplete work as a pair through recoverDeviceSkeletonAnimation and HasRecover: the
 * first starts the device animation and subscribes the second, which unsubscribes itself when the
 * animation completes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ResourceLoad;
using Spine.Unity;
using Spine;
using DataManager;
using Utils;
using LuaInterface;

namespace Manager
{
    /// <summary>
    /// No constructor is declared, so the implicit public one exists; shared code reaches the one
    /// instance through Instance.
    /// </summary>
    public class PetManager
    {
        public uint CurPetRunMachineUserId;
        public uint CurPetRunMachineDeciveId;
        public uint CurPetRunMachineCardId;
        /// <summary>
        /// Assigned in updatePetList with the new pet's catch_time, not its petid, just before
        /// GameManager.ShowPetGet is called from Lua.
        /// </summary>
        public uint petId;
        public uint petType;
        public uint petIndex;
        public uint petTactic;
        /// <summary>
        /// Game time of the last accepted HandlePetRecover call; 0 means none yet, which makes the
        /// cooldown check pass.
        /// </summary>
        public uint RecoverTIme;
        /// <summary>
        /// Backing field for Instance; being public and static, it can also be read or replaced
        /// from outside.
        /// </summary>
        public static PetManager _instance;
        /// <summary>
        /// Spine component of the device used by the most recent HandlePetRecover call;
        /// RecoverActionComplete reads it, so it must stay assigned until that callback runs.
        /// </summary>
        public SkeletonAnimation recoverDeviceSkeletonAnimation;
        /// <summary>
        /// Every owned pet, including those with loc IN_SHARED_STORAGE; catch_time is the key that
        /// lookups, deletes and updates match on.
        /// </summary>
        public List<onlineproto.pet_data_t> Pets = new List<onlineproto.pet_data_t>();//宝可梦列表

        /// <summary>
        /// Catch times; AddCanLearnPet keeps each value at most once.
        /// </summary>
        public List<uint> CanLearnCatchTime = new List<uint>();//能学习技能的宝可梦

        /// <summary>
        /// tacticUpdatePet replaces entries with the same tactic_id and otherwise appends, so
        /// normally one entry per team.
        /// </summary>
        public List<onlineproto.tactic_data_t> listTactic = new List<onlineproto.tactic_data_t>();//战术 队伍

        /// <summary>
        /// AddGetNewPetsList appends with no duplicate check.
        /// </summary>
        public List<onlineproto.pet_data_t> GetNewPets = new List<onlineproto.pet_data_t>();//新获得的宝可梦

        /// <summary>
        /// Matched by skin_id in HasSkinById and OnDeletePetSkin.
        /// </summary>
        public List<onlineproto.pet_skin_data_t> PetSkinList = new List<onlineproto.pet_skin_data_t>();//玩家拥有的


        /// <summary>
        /// user id -&gt; device uid -&gt; base data record; UpdatePetRunMachineBaseData replaces
        /// the record for a key pair wholesale.
        /// </summary>
        private DictionaryList<uint,DictionaryList<uint,onlineproto.run_machine_base_data_t>> PetRunBaseData = new DictionaryList<uint, DictionaryList<uint, onlineproto.run_machine_base_data_t>>();
        /// <summary>
        /// user id -&gt; device uid -&gt; list of slot records, where each slot is told apart by
        /// its idx field.
        /// </summary>
        private DictionaryList<uint, DictionaryList<uint, List<onlineproto.run_machine_data_t>>> PetRunData = new DictionaryList<uint, DictionaryList<uint, List<onlineproto.run_machine_data_t>>>();
        /// <summary>
        /// Same shape as PetRunData but holding max-time tip records; ClearTipsListById removes a
        /// user's entry once its last device is cleared.
        /// </summary>
        private DictionaryList<uint, DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>>> PetRunTipData = new DictionaryList<uint, DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>>>();
        public uint CurPetRunMachineLevel = 1;

        public List<onlineproto.friend_run_machine_info_t> FriendRunMachine = new List<onlineproto.friend_run_machine_info_t>();

        /// <summary>
        /// True while no recover animation is in progress; HandlePetRecover sets it false and
        /// RecoverActionComplete sets it back to true.
        /// </summary>
        public bool HasRecover = true;
        public static PetManager Instance
        {
            get
            {
                // Creates the object on the first read and returns the same one afterwards.
                if(_instance == null)
                {
                    _instance = new PetManager();
                }
                return _instance;
            }
            
        }
        /// <summary>
        /// 请求训练台列表
        /// </summary>
        public void GetRunDeciveById(uint userId)
        {
            // Only sends the request; nothing in the caches changes here.
            onlineproto.cs_get_player_usable_run_machine_device_data req = new onlineproto.cs_get_player_usable_run_machine_device_data();
            req.userid = userId;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// Returns null when either the user id or the device uid has no entry. Gives the same
        /// result as GetPetRunTipData, plus a null check on the map.
        /// </summary>
        public List<onlineproto.run_machine_max_time_tips_data_t> GetTipsListById(uint tempUserId,uint tempDeviceId)
        {
            if (PetRunTipData != null && PetRunTipData.HasKey(tempUserId))
            {
                DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>> tempDic = PetRunTipData.GetValue(tempUserId);
                if (tempDic.HasKey(tempDeviceId))
                {
                    return tempDic.GetValue(tempDeviceId);
                }
            }
            return null;
        }
        /// <summary>
        /// Removes the device's tips, then drops the user entry if it has no devices left. Example:
        /// user 7 with devices 1 and 2 keeps its entry after clearing device 1 and loses it after
        /// clearing device 2, so a later GetTipsListById for user 7 fails at the user level.
        /// </summary>
        public void ClearTipsListById(uint tempUserId, uint tempDeviceId)
        {
            if (PetRunTipData != null && PetRunTipData.HasKey(tempUserId))
            {
                DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>> tempDic = PetRunTipData.GetValue(tempUserId);
                if (tempDic.HasKey(tempDeviceId))
                {
                    tempDic.Remove(tempDeviceId);
                    if(tempDic.Count == 0)
                    {
                        PetRunTipData.Remove(tempUserId);
                    }
                }
            }
        }
		/// <summary>
        /// 设置喜爱宝可梦
        /// </summary>
        public void SetLovePet(uint catchTime, bool state)
        {
            // Sets or clears the LOVE function bit for the pet on the server; the local Pets entry
            // is not touched here.
            onlineproto.cs_pet_function_flag req = new onlineproto.cs_pet_function_flag();
            req.function_bit = onlineproto.pet_function_bit_t.PET_FUNCTION_BIT_LOVE;
            req.catch_time = catchTime;
            req.is_set = state;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);

        }

        /// <summary>
        /// 改变状态标志返回
        /// </summary>
        public void OnUpdatePetfunctionFlag(uint catchTime, onlineproto.pet_function_bit_t flag)
        {

        }

        /// <summary>
        /// 请求训练项目
        /// </summary>
        public void GetPetRunList(uint userId,uint deciveId)
        {
            // Asks for the slot data of one device belonging to userId; the cache is filled only
            // when UpdatePetRunData or UpdateEachPetRunData is called.
            onlineproto.cs_init_run_machine req = new onlineproto.cs_init_run_machine();
            req.userid = userId;
            req.device_uid = deciveId;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 放入项目
        /// </summary>
        public void PutPetRunDecive(uint userId, uint deciveId, uint idx, uint catchtime, uint mydeciveId, uint mydeciveIndex, string myFriendName)
        {
            // Sends all seven values as given, with the target device and slot first and the my_
            // fields and friend_name alongside; no local cache is changed.
            onlineproto.cs_put_pet_to_run_machine req = new onlineproto.cs_put_pet_to_run_machine();
            req.userid = userId;
            req.device_uid = deciveId;
            req.idx = idx;
            req.catch_time = catchtime;
            req.my_device_uid = mydeciveId;
            req.my_idx = mydeciveIndex;
            req.friend_name = myFriendName;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }
        /// <summary>
        /// 请求有训练台的好友列表
        /// </summary>
        public void GetPetRunFriendList()
        {
            // The request carries no fields.
            onlineproto.cs_get_friend_list_with_run_machine req = new onlineproto.cs_get_friend_list_with_run_machine();
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }
        /// <summary>
        /// 移除训练台上的宝可梦数据
        /// </summary>
        public void DropPetData(uint userId, uint decived, uint idx)
        {
            // Local-only removal of slot records whose idx matches. It does nothing when the user
            // or device has no entry; the matching server request is GetPetRunDrop.
            if (PetRunData != null && PetRunData.HasKey(userId))
            {
                DictionaryList<uint, List<onlineproto.run_machine_data_t>> tempDic = PetRunData.GetValue(userId);
                if(tempDic.HasKey(decived))
                {
                    List<onlineproto.run_machine_data_t> tempDataList = tempDic.GetValue(decived);
                    for(int i = 0;i < tempDataList.Count;i++)
                    {
                        if(tempDataList[i].idx == idx)
                        {
                            tempDataList.Remove(tempDataList[i]);
                            
                        }
                       
                    }
                }
            }
        }
        /// <summary>
        /// 请求宝可梦返回
        /// </summary>
        public void GetPetRunDrop(uint userid, uint device_uid, uint idx)
        {
            // Only sends the drop request; the local slot record stays until DropPetData or an
            // update replaces it.
            onlineproto.cs_run_machine_drop_pet req = new onlineproto.cs_run_machine_drop_pet();
            req.userid = userid;
            req.device_uid = device_uid;
            req.idx = idx;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }
        /// <summary>
        /// 跑步停止 领取经验
        /// </summary>
        public void PutPetRunGetExp(uint userId, uint deciveId, uint idx)
        {
            // Identifies the slot by user, device and idx, the same triple used by DropPetData and
            // GetPetRunEachData.
            onlineproto.cs_get_run_machine_pet_exp req = new onlineproto.cs_get_run_machine_pet_exp();
            req.userid = userId;
            req.device_uid = deciveId;
            req.idx = idx;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }
        /// <summary>
        /// 训练台使用卡片
        /// </summary>
        public void PutPetRunUseCard(uint deciveId, uint cardId)
        {
            // Unlike the other run machine requests, this one carries no user id, only the device
            // and card.
            onlineproto.cs_run_machine_use_card req = new onlineproto.cs_run_machine_use_card();
            req.device_uid = deciveId;
            req.card_id = cardId;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 刷新训练台里的宝可梦信息
        /// </summary>
        /// <param name="data"></param>
        public void UpdatePetRunData(uint userId,uint decived, List<onlineproto.run_machine_data_t> data)
        {
            // Replaces the whole slot list for one device, creating the user's inner map when the
            // user has none. Remove followed by Add is how an existing key gets its new value
            // here.
            if (PetRunData != null)
            {
                if (PetRunData.HasKey(userId))
                {
                    DictionaryList<uint, List<onlineproto.run_machine_data_t>> tempDic = PetRunData.GetValue(userId);
                    if (tempDic.HasKey(decived))
                    {
                        tempDic.Remove(decived);
                        tempDic.Add(decived, data);
                    }
                    else
                    {
                        tempDic.Add(decived,data);
                    }
                }
                else
                {
                    DictionaryList<uint, List<onlineproto.run_machine_data_t>> newDic = new DictionaryList<uint, List<onlineproto.run_machine_data_t>>();
                    newDic.Add(decived, data);
                    PetRunData.Add(userId, newDic);
                }
            }
        }
        /// <summary>
        /// 刷新训练台的基础信息
        /// </summary>
        /// <param name="data"></param>
        public void UpdatePetRunMachineBaseData(onlineproto.run_machine_base_data_t data)
        {

            // The keys come from the record's own userid and device_uid fields rather than from
            // parameters.
            uint tempUserId = data.userid;
            uint tempDeviceId = data.device_uid;
            if (PetRunBaseData != null)
            {
                if (PetRunBaseData.HasKey(tempUserId))
                {
                    DictionaryList<uint, onlineproto.run_machine_base_data_t> tempDic = PetRunBaseData.GetValue(tempUserId);
                    if (tempDic.HasKey(tempDeviceId))
                    {
                        tempDic.Remove(tempDeviceId);
                        tempDic.Add(tempDeviceId, data);
                    }
                    else
                    {
                        tempDic.Add(tempDeviceId, data);
                    }
                }
                else
                {
                    DictionaryList<uint, onlineproto.run_machine_base_data_t> newDic = new DictionaryList<uint, onlineproto.run_machine_base_data_t>();
                    newDic.Add(tempDeviceId, data);
                    PetRunBaseData.Add(tempUserId, newDic);
                }
            }
        }
        /// <summary>
        /// Returns null when either key is absent.
        /// </summary>
        public onlineproto.run_machine_base_data_t GetPetRunMachineBaseData(uint userId,uint deviceId)
        {
            if (PetRunBaseData != null && PetRunBaseData.HasKey(userId))
            {
                DictionaryList<uint, onlineproto.run_machine_base_data_t> tempDic = PetRunBaseData.GetValue(userId);
                if (tempDic.HasKey(deviceId))
                {
                    return tempDic.GetValue(deviceId);
                }
            }
            return null;
        }
        public void UpdateMyRunMachineBaseData(onlineproto.run_machine_base_data_t data)
        {
            
        }

        /// <summary>
        /// 刷新单个宝可梦的跑步信息
        /// </summary>
        public void UpdateEachPetRunData(onlineproto.run_machine_data_t data)
        {
            // Upserts one slot record keyed by data.userid, data.device_uid and data.idx. Example:
            // if device 2 of user 5 holds idx 0 and 1, a record with idx 1 overwrites that list
            // element in place, while one with idx 3 is appended as a third element.
            if (PetRunData != null)
            {
                if (PetRunData.HasKey(data.userid))
                {
                    DictionaryList<uint, List<onlineproto.run_machine_data_t>> tempPlayerDic = PetRunData.GetValue(data.userid);
                    if (tempPlayerDic.HasKey(data.device_uid))
                    {
                        bool hasData = false;
                        List<onlineproto.run_machine_data_t> tempPetDataList = tempPlayerDic.GetValue(data.device_uid);
                        for (int i = 0; i < tempPetDataList.Count;i++)
                        {
                            // Stops at the first slot with the same idx, so only one element is
                            // replaced.
                            if(tempPetDataList[i].idx == data.idx)
                            {
                                hasData = true;
                                tempPetDataList[i] = data;
                                break;
                            }
                        }
                        // After appending, the same list is stored back under its device key and
                        // the same inner map under its user key.
                        if(hasData == false)
                        {
                            tempPetDataList.Add(data);
                            tempPlayerDic.Remove(data.device_uid);
                            tempPlayerDic.Add(data.device_uid, tempPetDataList);
                            PetRunData.Remove(data.userid);
                            PetRunData.Add(data.userid, tempPlayerDic);
                        }
                    }
                    else
                    {
                        // The device is new for this user: it starts with a one-element list.
                        List<onlineproto.run_machine_data_t> newPetDataList = new List<onlineproto.run_machine_data_t>();
                        newPetDataList.Add(data);
                        tempPlayerDic.Add(data.device_uid, newPetDataList);
                        PetRunData.Remove(data.userid);
                        PetRunData.Add(data.userid, tempPlayerDic);
                    }
                }
                else
                {
                    // The user is new: a fresh inner map is built holding one device with one
                    // slot.
                    DictionaryList<uint, List<onlineproto.run_machine_data_t>> newPlayerDic = new DictionaryList<uint, List<onlineproto.run_machine_data_t>>();
                    List<onlineproto.run_machine_data_t> newPetDataList = new List<onlineproto.run_machine_data_t>();
                    newPetDataList.Add(data);
                    newPlayerDic.Add(data.device_uid, newPetDataList);
                    PetRunData.Add(data.userid, newPlayerDic);
                }
            }
        }

        /// <summary>
        /// There is no null check on PetRunData here; the field is private, set at declaration and
        /// never reassigned in this class. Returns null when either key is missing.
        /// </summary>
        public List<onlineproto.run_machine_data_t> GetPetRunData(uint userId,uint decived)
        {
            if (PetRunData.HasKey(userId))
            {
                DictionaryList<uint, List<onlineproto.run_machine_data_t>> tempDic = PetRunData.GetValue(userId);
                if (tempDic.HasKey(decived))
                {
                    return tempDic.GetValue(decived);
                }
                return null;
            }
            return null;
        }
        /// <summary>
        /// Returns the first slot record whose idx matches, or null when the user, the device or
        /// the idx is absent.
        /// </summary>
        public onlineproto.run_machine_data_t GetPetRunEachData(uint userId, uint decived,uint idx)
        {
            if (PetRunData.HasKey(userId))
            {
                DictionaryList<uint, List<onlineproto.run_machine_data_t>> tempPlayerDic = PetRunData.GetValue(userId);
                if (tempPlayerDic.HasKey(decived))
                {
                    List<onlineproto.run_machine_data_t> tempPetDataList = tempPlayerDic.GetValue(decived);
                    for (int i = 0; i < tempPetDataList.Count; i++)
                    {
                        if (tempPetDataList[i].idx == idx)
                        {
                            return tempPetDataList[i];
                        }
                    }
                }
                return null;
            }
            return null;
        }
        public void OnPetFriendDevicd(List<uint> deviceId)
        {
            // The Lua function is looked up by name on every call and given the device id list
            // unchanged.
            Util.LuaMgr.GetLuaFunction("TreadmillPanelCtrl.OnChooseFriendComplete").Call<List<uint>>(deviceId);
        }

        /// <summary>
        /// 刷新单个宝可梦跑完后的信息
        /// </summary>
        public void UpdatePetTipRunData(uint userId, uint decived, List<onlineproto.run_machine_max_time_tips_data_t> data)
        {
            // Replaces the tips list for one device in the same way UpdatePetRunData does for slot
            // lists.
            if (PetRunTipData != null)
            {
                if (PetRunTipData.HasKey(userId))
                {
                    DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>> tempDic = PetRunTipData.GetValue(userId);
                    if (tempDic.HasKey(decived))
                    {
                        tempDic.Remove(decived);
                        tempDic.Add(decived, data);
                    }
                    else
                    {
                        tempDic.Add(decived, data);
                    }
                }
                else
                {
                    DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>> newDic = new DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>>();
                    newDic.Add(decived, data);
                    PetRunTipData.Add(userId, newDic);
                }
            }
        }

        /// <summary>
        /// Same lookup as GetTipsListById, without the null check on the map; returns null when
        /// either key is missing.
        /// </summary>
        public List<onlineproto.run_machine_max_time_tips_data_t> GetPetRunTipData(uint userId, uint decived)
        {
            if (PetRunTipData.HasKey(userId))
            {
                DictionaryList<uint, List<onlineproto.run_machine_max_time_tips_data_t>> tempDic = PetRunTipData.GetValue(userId);
                if (tempDic.HasKey(decived))
                {
                    return tempDic.GetValue(decived);
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// 宝可梦回血
        /// </summary>
        public void HandlePetRecover(Transform trans = null)
        {
            // Cooldown: a call within less than 4 units of game time of the last accepted one is
            // ignored. Example: with RecoverTIme 100, a call at 103 returns (103 - 100 = 3 < 4),
            // while a call at 104 goes ahead. RecoverTIme 0 skips the check.
            if (RecoverTIme != 0 && Util.ServerTimeModel.CurrentGameTime() - RecoverTIme < 4)
            {
                return;
            }
            // With no transform given, it falls back to the map object with uid 1000014. It
            // returns before RecoverTIme is written when that object is missing, so a failed
            // lookup does not start the cooldown.
            if(trans == null)
            {
                GameObject target = MapManager.Instance.GetGameObjectByUid(1000014);
                if (target == null)
                {
                    return;
                }
                trans = target.transform;
            }
            
            // The timestamp is taken only once a target transform exists.
            RecoverTIme = Util.ServerTimeModel.CurrentGameTime();
            SkeletonAnimation skeletonAnimation = trans.GetComponent<SkeletonAnimation>();
            recoverDeviceSkeletonAnimation = skeletonAnimation;

            recoverDeviceSkeletonAnimation.SetAnimation("await", true);
            // Cleared before the request goes out; only RecoverActionComplete sets it back to
            // true.
            Util.PetMgr.HasRecover = false;
            onlineproto.cs_recover_all_pet_hp_and_pp req = new onlineproto.cs_recover_all_pet_hp_and_pp();
            Network.NetworkManager.Instance.SendCSharpProtoProtocal(req);
            

            // Removing first and then adding keeps exactly one subscription even if a previous
            // recover has not completed yet. In C#, removing a handler that was never added does
            // nothing.
            recoverDeviceSkeletonAnimation.AnimationState.Complete -= RecoverActionComplete;
            recoverDeviceSkeletonAnimation.AnimationState.Complete += RecoverActionComplete;

            // Non-looping, so its completion raises Complete, and RecoverActionComplete then
            // switches back to the looping "await".
            recoverDeviceSkeletonAnimation.SetAnimation("work", false);
            // Plays effect 2006 on the same transform; the completion callback does nothing.
            Utils.EffectUtil.AddEffect(2006, trans, (go) => { });
        }

        /// <summary>
        /// Runs once per HandlePetRecover because it unsubscribes itself first, then marks recovery
        /// finished and returns the device to the looping "await" animation.
        /// </summary>
        void RecoverActionComplete(TrackEntry trackEntry)
        {
            recoverDeviceSkeletonAnimation.AnimationState.Complete -= RecoverActionComplete;
            Util.PetMgr.HasRecover = true;
            recoverDeviceSkeletonAnimation.SetAnimation("await", true);
        }

        #region 

        /// <summary>
        /// 获得宝可梦
        /// 此宝可梦只用做测试用
        /// </summary>
        /// <param name="petid"></param>
        /// <param name="level"></param>
        public void addPet(int petid,int level = 1)
        {
            // Sends a system chat line built from the arguments. Example: addPet(25, 5) sends the
            // content "@addpet 25 5".
            onlineproto.cs_say req = new onlineproto.cs_say();
            req.type = onlineproto.say_type_t.SAY_TYPE_SYSTEM;
            req.content = Utils.Util.Concat("@addpet ",petid.ToString()," ", level.ToString());
            Network.NetworkManager.Instance.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 添加已拥有可以学习的宝可梦
        /// </summary>
        /// <param name="catchTime"></param>
        public void AddCanLearnPet(uint catchTime)
        {
            // Linear scan and append only when absent, so the list holds no duplicates from this
            // path. A null list makes the call do nothing.
            if(CanLearnCatchTime == null) return;
            bool hasPet = false;
            for (int i = 0; i < CanLearnCatchTime.Count;i++ )
            {
                if(CanLearnCatchTime[i] == catchTime)
                {
                    hasPet = true;
                }
            }
            if (hasPet == false)
            {
                CanLearnCatchTime.Add(catchTime);
            }
        }

        /// <summary>
        /// 移除已拥有可以学习的宝可梦
        /// </summary>
        /// <param name="catchTime"></param>
        public void RemoveCanLearnPet(uint catchTime)
        {
            // Removes only the first matching entry, then stops.
            if (CanLearnCatchTime == null) return;
            for (int i = 0; i < CanLearnCatchTime.Count; i++)
            {
                if (CanLearnCatchTime[i] == catchTime)
                {
                    CanLearnCatchTime.RemoveRange(i,1);
                    break;
                }
            }
        }
        /// <summary>
        /// 清空已拥有可以学习的宝可梦
        /// </summary>
        public void RemoveAllCanLearnPet()
        {
            if (CanLearnCatchTime == null) return;
            CanLearnCatchTime.Clear();
        }


        public void onAddPet()
        {

        }


        /// <summary>
        /// 游戏内只返回不在共享仓库的宝可梦
        /// </summary>
        /// <returns></returns>
        public List<onlineproto.pet_data_t> listPets()
        {
            // Builds a new list on each call, keeping the order of Pets and leaving out pets in
            // shared storage. Its Count equals GetPetCount().
            List<onlineproto.pet_data_t> pets = new List<onlineproto.pet_data_t>();
            for (int i = 0; i < Pets.Count; i++ )
            {
                if (Pets[i].loc != onlineproto.pet_location_t.IN_SHARED_STORAGE)
                {
                    pets.Add(Pets[i]);
                }
            }
            return pets;
        }

        /// <summary>
        /// 通过唯一标示符获取宝可梦
        /// </summary>
        /// <param name="catchTime"></param>
        /// <returns></returns>
        public onlineproto.pet_data_t GetPetByCatchTime(uint catchTime)
        {
            // Returns the first pet with the catch time, or null when none has it.
            int length = Pets.Count;
            for (int i = 0; i < length; i++)
            {
                if (catchTime == Pets[i].catch_time)
                {
                    return Pets[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 获取技能数量
        /// </summary>
        /// <param name="catchTime"></param>
        /// <returns></returns>
        public int GetPetSkillCount(uint catchTime)
        {
            // Returns 0 both for an unknown catch time and for a pet with no skills.
            int skillCount = 0;
            onlineproto.pet_data_t petdata = GetPetByCatchTime(catchTime);
            if (petdata != null)
            {
                skillCount = petdata.skills.Count;
            }
            return skillCount;
        }

        /// <summary>
        /// 通过petid获取宝可梦
        /// </summary>
        /// <param name="petID"></param>
        /// <returns></returns>
        public List<onlineproto.pet_data_t> IsHasPet(uint petID)
        {
            // Returns every pet with the given petid, shared storage included; the result is an
            // empty list, never null, when none match.
            List<onlineproto.pet_data_t> petList = new List<onlineproto.pet_data_t>();
            for (int i = 0; i < Pets.Count; i++)
            {
                onlineproto.pet_data_t petdata = Pets[i];
                if (petdata.petid == petID)
                {
                    petList.Add(petdata);
                }
            }
            return petList;
            
        }

        /// <summary>
        /// 游戏内返回宠物数量
        /// </summary>
        /// <returns></returns>
        public int GetPetCount()
        {
            // Starts from the total and subtracts pets in shared storage. Example: 10 pets with 3
            // in IN_SHARED_STORAGE gives 7.
            int petCount = Pets.Count;
            for (int i = 0; i < Pets.Count; i++)
            {
                if (Pets[i].loc == onlineproto.pet_location_t.IN_SHARED_STORAGE)
                {
                    petCount--;
                }
            }
            return petCount;
        }
        /// <summary>
        /// 通过宝可梦Id 获取宝可梦数量
        /// </summary>
        /// <param name="petId"></param>
        /// <returns></returns>
        public int GetPetCountByPetId(uint petId)
        {
            // Counts every pet with the petid, including those in shared storage, unlike
            // GetPetCount.
            int count = 0;
            int length = Pets.Count;
            for (int i = 0; i < Pets.Count; i++)
            {
                if (Pets[i].petid == petId)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Appends without checking for an existing catch_time and returns the Pets field itself,
        /// so changes a caller makes to the result change the manager's list.
        /// </summary>
        public List<onlineproto.pet_data_t> AddPetList(onlineproto.pet_data_t data)
        {
            Pets.Add(data);
            return Pets;
        }



        /// <summary>
        /// Removes the first pet with the same catch_time and stops right after, so the count taken
        /// before the loop is never used past the removal. Returns the Pets field itself.
        /// </summary>
        public List<onlineproto.pet_data_t> DelPetList(onlineproto.pet_data_t data)
        {
            int length = this.Pets.Count;
            for (int i = 0; i < length; i++)
            {
                
                if(this.Pets[i].catch_time == data.catch_time)
                {
                    this.Pets.RemoveRange(i,1);
                    break;
                }
            }
            return Pets;
        }


        /// <summary>
        /// 宝可梦数据更新
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public List<onlineproto.pet_data_t> updatePetList(onlineproto.pet_data_t data)
        {
            // Replaces every entry with a matching catch_time; with no match the pet is appended.
            // Only the append path can trigger Lua calls, and only for pets not in shared storage.
            bool haspet = false;

            int length = this.Pets.Count;
            for (int i = 0; i < length; i++)
            {
                onlineproto.pet_data_t petdata = Pets[i];
                if (petdata.catch_time == data.catch_time)
                {
                    haspet = true;
                    this.Pets[i] = data;
                }
            }
            if (haspet == false)
            {
                this.Pets.Add(data);
                if (data.loc != onlineproto.pet_location_t.IN_SHARED_STORAGE)
                {
                    // The battle status string comes from Lua and is compared with "5". With that
                    // status, a set ChangePetPanelCtrl.HasChoose is cleared and suppresses
                    // ShowPetGet once; otherwise petId is set and ShowPetGet runs. With any other
                    // status, the catch time goes to BattleManager.SetCatchPetId instead.
                    string state = Util.LuaMgr.GetLuaFunction("BattleManager.GetCurrBattleStatus").Invoke<string>();
                    if(state == "5")
                    {
                        if (UI.ChangePetPanel.ChangePetPanelCtrl.HasChoose)
                        {
                            UI.ChangePetPanel.ChangePetPanelCtrl.HasChoose = false;
                            return Pets;
                        }
                        petId = data.catch_time;
                        Util.LuaMgr.GetLuaFunction("GameManager.ShowPetGet").Call();
                    }
                    else
                    {
                        Util.LuaMgr.GetLuaFunction("BattleManager.SetCatchPetId").Call(data.catch_time);
                    }
                }
            }
            
            return Pets;
        }
        #endregion


        #region 队伍战斗

        /// <summary>
        /// 通过tacticId 获取宝可梦队伍
        /// </summary>
        public onlineproto.tactic_data_t GetTeam(int team)
        {

            // tactic_id is compared with the int argument after both are widened to long, so a
            // negative team never matches. Returns the first match or null.
            int len = this.listTactic.Count;
            for (int i = 0; i < len; i++)
            {
                if (this.listTactic[i].tactic_id == team)
                {
                    return this.listTactic[i];
                }

            }
            return null;
        }
        /// <summary>
        /// 通过team获取队伍里的宝可梦数量
        /// </summary>
        public int GetTeamPetCount(int team)
        {
            // If several entries share the id, the last one's count is returned; the result is 0
            // when the team is not found.
            int count = 0;
            int len = this.listTactic.Count;
            for (int i = 0; i < len; i++)
            {
                if (this.listTactic[i].tactic_id == team)
                {
                    count = this.listTactic[i].pos_data_list.Count;
                }

            }
            return count;
        }

        /// <summary>
        /// 通过team获取队伍里的宝可梦详细信息
        /// </summary>
        public List<onlineproto.tactic_one_pos_data_t> GetTeamPetData(int team)
        {
            // Returns null, not an empty list, when there are no tactics or the team is missing.
            if (this.listTactic != null && this.listTactic.Count > 0)
            {
                for (int i = 0; i < this.listTactic.Count; i++)
                {
                    if (team == this.listTactic[i].tactic_id)
                    {
                        return this.listTactic[i].pos_data_list;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 检测是否工作,训练
        /// return 工作：1   训练：2   空闲：0
        /// </summary>
        public int CheckPetWorkState(uint catchTime)
        {
            //工坊
            int length = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags.Count;
            // A pet bound to any grid in the main character's pack bags counts as working (1).
            // That check runs before the training check, so a pet matching both returns 1.
            for (int i = 0; i < length; i++)
            {
                onlineproto.grid_data_t data = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags[i];
                if (data.bind_pet == catchTime)
                {
                    return 1;
                }
            }
            // Reached only when no bag grid is bound: a catch time equal to character attribute
            // 122 or 123 returns 2, and anything else returns 0.
            if (Util.MainCharacterData.getAttr(122) == catchTime || Util.MainCharacterData.getAttr(123) == catchTime)
            {
                return 2;
            }

            return 0;
        }


        /// <summary>
        /// 检测队伍里是否存在相同属性的宝可梦
        /// </summary>
        public bool CheckSameTypeInTactic(int team, int curId)
        {
            //战术 队伍
            if (listTactic.Count > 0)
            {
                
                // Returns false when the team already holds a pet whose petid equals curId, or
                // whose config links to curId through evolveTo, evolveFrom or LightCorresponding
                // in either direction. Example: a team pet with petid 4 and evolveTo 5 makes curId
                // 5 return false. The result is true when the team is absent or the list is empty.
                for (int i = 0; i < this.listTactic.Count; i++)
                {
                    if (this.listTactic[i].tactic_id == team)
                    {
                        int tacticLen = this.listTactic[i].pos_data_list.Count;
                        List<onlineproto.tactic_one_pos_data_t> dataList = listTactic[i].pos_data_list;
                        for (int j = 0; j < tacticLen; j++)
                        {
                            onlineproto.pet_data_t petdata = GetPetByCatchTime(dataList[j].pet_catch_tm);
                            // This local petId hides the field of the same name inside the loop.
                            uint petId = petdata.petid;
                             PetItem petItem = TableManager.GetInstance().GetPetDataByKey(petId);
                             PetItem curItem = TableManager.GetInstance().GetPetDataByKey((uint)curId);
                            if (petId == curId)
                            {
                                return false;
                            }
                            else
                            {
                                if (petItem.evolveTo == curId || curItem.evolveTo == petId)
                                {
                                     return false;
                                }
                                else if (petItem.evolveFrom == curId || curItem.evolveFrom == petId)
                                {
                                    return false;
                                }
                                else if (petItem.LightCorresponding == curId ||  curItem.LightCorresponding == petId)
                                {
                                    return false;
                                }
                            }
                        }

                    }

                }
            }
            return true;
        }
        /// <summary>
        /// 宝可梦战术改变
        /// </summary>
        /// <param name="data"></param>
        public void tacticUpdatePet(onlineproto.tactic_data_t data)
        {
            // Replaces every entry with the same tactic_id, and appends when none matched or the
            // list was empty.
            int team = (int)data.tactic_id;
            if (this.listTactic.Count > 0)
            {
                bool isChange = false;
                for (int i = 0; i < this.listTactic.Count; i++)
                {
                    if (this.listTactic[i].tactic_id == team)
                    {
                        isChange = true;
                        this.listTactic[i] = data;
                    }

                }
                if (!isChange)
                {
                    this.listTactic.Add(data);
                }
            }
            else
            {
                this.listTactic.Add(data);
            }
        }
        #endregion

        #region  技能和魔王


        /// <summary>
        /// 获得宝可梦技能学习的状态
        /// </summary>
        /// <param name="skillId">技能ID</param>
        /// <returns></returns>
        public bool GetPetLearnSkillState(uint catchTime,uint skillId)
        {
            // The pet's learnSkill config string is split on '|' into learn-skill ids, and
            // position j in that split picks position j of learnt_skill_flag through Util.GetBit.
            // Example: with "301|302|303", if entry 302's skill equals skillId, bit 1 decides the
            // result. Returns false when the pet or the skill is not found.
            for (int i = 0; i < Pets.Count; i++)
            {

                onlineproto.pet_data_t petdata = Pets[i];
                if (petdata.catch_time == catchTime)
                {
                    PetItem petDataBase = DataManager.TableManager.GetInstance().GetPetDataByKey(petdata.petid);
                    string[] learnSkills = petDataBase.learnSkill.Split('|');
                    for (int j = 0; j < learnSkills.Length; j++)
                    {
                        uint learnSkillBaseID = Utils.StringUtil.StringToUint(learnSkills[j]);
                        LearnSkillItem skillItem = DataManager.TableManager.GetInstance().GetLearnSkillDataByKey(learnSkillBaseID);
                        if (skillItem.skill == skillId)
                        {
                            return Util.GetBit((int)petdata.learnt_skill_flag, j) != 0;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 获取宝可梦配置数量
        /// </summary>
        /// <returns></returns>
        public int GetPetItemCount()
        {
            // Counts rows in the pet config table, not the pets the player owns.
            return DataManager.TableManager.GetInstance().GetPetDataList().Length;
        }

        #endregion

        /// <summary>
        /// 获取宝可梦的隐藏力
        /// </summary>
        /// <param name="catchTime"></param>
        /// <returns></returns>
        public uint GetHidePower(uint catchTime)
        {
            // Weighted sums of stats (2.8 for the attack and defence stats, 3.1 for speed, 2.4 for
            // hp), talents (×11) and efforts (×4.6), plus a nature bonus of 500 or 1000, are
            // averaged and mapped as v / (3250 + v) × 100, then truncated. Example: atk 100,
            // sp_atk 80, def 90, sp_def 70, speed 110, hp 120 gives 1581; talents 60 give 660;
            // efforts 100 give 460; a non-matching nature gives 500; v = 800.25; result 19.
            onlineproto.pet_data_t pet = GetPetByCatchTime(catchTime);
            double realValue = 0;
            double power1 = (pet.atk + pet.sp_atk + pet.def + pet.sp_def) * 2.8 + pet.speed * 3.1 + pet.hp * 2.4;
            double power2 = 0;
            for (int i = 0, length = pet.talent_values.Count; i < length; i++)
            {
                power2 += pet.talent_values[i];
            }
            power2 = power2 * 11;
            double power3 = 0;
            for (int i = 0, length = pet.effort_values.Count; i < length; i++)
            {
                power3 += pet.effort_values[i];
            }
            power3 = power3 * 4.6;
            PetNatureItem nature = TableManager.GetInstance().GetPetNatureDataByKey(pet.nature);
            double power4 = 500;
            // The bonus rises to 1000 only for nature 1 or 18 when atk is larger, or for nature 8
            // or 16 when sp_atk is larger; equal attack stats always keep 500.
            if (pet.atk > pet.sp_atk)
            {
                if (pet.nature == 1 || pet.nature == 18)
                {
                    power4 = 1000;
                }
            }
            else if (pet.atk < pet.sp_atk)
            {
                if (pet.nature == 8 || pet.nature == 16)
                {
                    power4 = 1000;
                }
            }
            realValue = (power1 + power2 + power3 + power4) / 4;
            // Because v is not negative, the ratio stays below 1, so the result is below 100.
            uint value = (uint)((realValue / (3250 + realValue)) * 100);
            return value;
        }


        /// <summary>
        /// 更新常用宝可梦
        /// </summary>
        public void UpdateFaorite(int index, uint catchTime)
        {
            // Reads the four favorite slots from attributes 132 to 135. An occupied slot at index
            // gets catchTime; otherwise the first empty slot at or before index takes it. Example:
            // slots [A, 0, 0, 0] with index 3 become [A, catchTime, 0, 0]; slots [A, B, C, D] with
            // index 1 become [A, catchTime, C, D].
            onlineproto.cs_set_favorite_pets req = new onlineproto.cs_set_favorite_pets();
            List<uint> update = new List<uint>();
            for (int i = 0; i < 4; i++)
            {
                update.Add(0);
            }

            bool hasSave = false;
            for (int i = 0; i < 4; i++)
            {
                uint id = 0;
                uint value = Util.MainCharacterData.getAttr((uint)(132 + i));
                if (value == 0)
                {
                    if (i <= index && hasSave == false)
                    {
                        hasSave = true;
                        id = catchTime;
                    }
                    else
                    {
                        id = value;
                    }
                }
                else
                {
                    if (i == index)
                    {
                        id = catchTime;
                    }
                    else
                    {
                        id = value;
                    }
                }
                update[i] = id;
            }
            // Zero slots are dropped, so the sent list is compacted and can be shorter than four.
            req.catch_time_list.Clear();
            for (int i = 0; i < 4; i++)
            {
                if (update[i] != 0)
                {
                    req.catch_time_list.Add(update[i]);
                }
            }
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }
        public void AddGetNewPetsList(onlineproto.pet_data_t pet)
        {
            // Appends without checking for duplicates; a null list makes the call do nothing.
            if (GetNewPets == null) return;
            GetNewPets.Add(pet);
        }

        public void RemoveGetNewPetsList(uint petId)
        {
            // Removes only the first entry whose petid matches the argument.
            if (GetNewPets == null) return;
            int count = GetNewPets.Count;
            for (int i = 0; i < count; i++)
            {
                if (GetNewPets[i].petid == petId)
                {
                    GetNewPets.RemoveRange(i, 1);
                    break;
                }
            }
        }
        public bool CheckGetNewPetsList(uint petId)
        {
            // Returns true when any entry's catch_time equals the argument.
            int count = GetNewPets.Count;
            for (int i = 0; i < count; i++)
            {
                if (GetNewPets[i].catch_time == petId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// 获取每日经验
        /// </summary>
        /// <param name="catchTime"></param>
        public void GetPetDailyExp(uint catchTime)
        {
            // catch_time is a list field here; this request fills it with one value.
            onlineproto.cs_get_pet_daily_exp req = new onlineproto.cs_get_pet_daily_exp();
            req.catch_time.Add(catchTime);
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public string GetPetSkin(uint petId,uint skinId = 0)
        {
            // Starts from the pet config's resName and overrides it with the skin config's resName
            // when skinId is nonzero and found. Example: skinId 0 gives the pet's resName; the
            // result is an empty string when neither config row exists.
            string skin = string.Empty;
            PetItem petData = TableManager.GetInstance().GetPetDataByKey(petId);
            if (petData != null)
            {
                skin = petData.resName;
            }
            if (skinId != 0)
            {
                PetskinItem skinData = TableManager.GetInstance().GetPetskinDataByKey(skinId);
                if (skinData != null)
                {
                    skin = skinData.resName;
                }
            }
            return skin;
        }

        public string GetScenePetSkin(uint petId, uint skinId = 0)
        {
            // Same selection as GetPetSkin but using SceneResName from both config tables.
            string skin = string.Empty;
            PetItem petData = TableManager.GetInstance().GetPetDataByKey(petId);
            if (petData != null)
            {
                skin = petData.SceneResName;
            }
            if (skinId != 0)
            {
                PetskinItem skinData = TableManager.GetInstance().GetPetskinDataByKey(skinId);
                if (skinData != null)
                {
                    skin = skinData.SceneResName;
                }
            }
            return skin;
        }

        public void OnAddPetSkin(onlineproto.pet_skin_data_t data)
        {
            // A null record is ignored; otherwise it is appended without a duplicate check and
            // PetInfoPanelCtrl.Close runs in Lua.
            if (data != null)
            {
                PetSkinList.Add(data);
                Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.Close").Call();
            }
        }


        public void OnDeletePetSkin(uint skinId)
        {
            // Removes the first skin with the id, and calls PetInfoPanelCtrl.resetPet in Lua even
            // when nothing was removed or the list is null.
            if (PetSkinList != null)
            {
                for (int i = 0; i < PetSkinList.Count; i++)
                {
                    if (PetSkinList[i].skin_id == skinId)
                    {
                        PetSkinList.RemoveRange(i, 1);
                        break;
                    }
                }
            }
            Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.resetPet").Call();
        }


        /// <summary>
        /// 穿上皮肤
        /// </summary>
        /// <param name="skin"></param>
        public void PutOnPetSkin(uint catchTime,uint skin)
        {
            // Sends the request without checking HasSkinById first.
            onlineproto.cs_put_on_pet_skin req = new onlineproto.cs_put_on_pet_skin();
            req.catch_time = catchTime;
            req.skin_id = skin;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 拥有ID
        /// </summary>
        /// <param name="id"></param>
        public bool HasSkinById(uint id)
        {
            // Linear scan by skin_id; a null list yields false.
            if (PetSkinList != null)
            {
                for (int i = 0; i < PetSkinList.Count; i++)
                {
                    if (PetSkinList[i].skin_id == id)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 取下皮肤
        /// </summary>
        /// <param name="catchTime"></param>
        public void TakeOffPetSkin(uint catchTime)
        {
            // Identifies the pet only; the request carries no skin id.
            onlineproto.cs_take_off_pet_skin req = new onlineproto.cs_take_off_pet_skin();
            req.catch_time = catchTime;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void LoadPetPreFeb(string Resouce, LuaFunction func, uint id = 0, uint index = 0, string resName = "")
        {
            // The same string is passed as both arguments to LoadPrefab. The callback takes the
            // first loaded object and, only when it is not null, calls the Lua function with it
            // and id, index and resName unchanged.
            Util.ResourceMgr.LoadPrefab(Resouce, Resouce, (objs) =>
            {
                UnityEngine.Object Effect = objs[0];
                if (Effect != null)
                {
                    func.Call(Effect, id, index, resName);
                }
            });
        }

        /// <summary>
        /// 检測能否學習技能
        /// </summary>
        /// <param name="catchTime"></param>
        /// <returns></returns>
        public bool CheckCanLearnSkill(uint catchTime)
        {
            // A catchTime of 0 checks every pet. It returns true at the first learn-skill entry
            // whose bit in learnt_skill_flag is 0, whose level the pet has reached, and whose need
            // is met by character attribute 1. Example: pet level 20, entry 2 with level 18 and
            // need 500, bit 2 clear, attribute 1 at 600 gives true. Null pets and missing config
            // rows are skipped.
            if (Pets != null)
            {
                int len = Pets.Count;
                for (int i = 0; i < len; i++)
                {
                    onlineproto.pet_data_t petdata = Pets[i];
                    if (petdata != null)
                    {
                        if (catchTime == 0 || catchTime == petdata.catch_time)
                        {
                            PetItem petDataBase = DataManager.TableManager.GetInstance().GetPetDataByKey(petdata.petid);
                            if (petDataBase != null)
                            {
                                string[] learnSkills = petDataBase.learnSkill.Split('|');
                                if (learnSkills != null && learnSkills.Length > 0)
                                {
                                    for (int j = 0; j < learnSkills.Length; j++)
                                    {
                                        LearnSkillItem skillItem = DataManager.TableManager.GetInstance().GetLearnSkillDataByKey(Utils.StringUtil.StringToUint(learnSkills[j]));
                                        if (skillItem != null)
                                        {
                                            // Bit j matches position j of the split learnSkill
                                            // string, as in GetPetLearnSkillState.
                                            if (Util.GetBit((int)petdata.learnt_skill_flag, j) == 0)
                                            {
                                                if (petdata.level >= skillItem.level)
                                                {
                                                    if (Util.MainCharacterData.getAttr(1) >= skillItem.need)
                                                    {
                                                        return true;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }
    }
}
