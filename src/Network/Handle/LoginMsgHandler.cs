/*
 * Handles the server's replies during login and game entry. RegisterCShapeMsg binds each reply
 * type to a callback; each callback casts the object payload to its message type and pushes the
 * fields into the character model, managers, the login panel or Lua functions. Replies lead one to
 * the next: the gate list leads to the server list, login leads to role creation or a name tip,
 * and the enter-game reply loads all player state and then a scene or the pet-choosing flow. Init
 * fills the cached connection and time-model fields that later callbacks use. Two flags coordinate
 * hiding the loading screen around the change-pet panel.
 */
namespace Network.Handle
{
    using loginproto;
    using Manager;
    using Models;
    using Nanager;
    using onlineproto;
    using System.Collections;
    using UI.LoginPanel;
    using UnityEngine;
    using Utils;

    /// <summary>
    /// 登陆相关协议回包处理类，LOGIN这个类
    /// </summary>
    public class LoginMsgHandler : NetMsgHandlerBase
    {

        /// <summary>
        /// Cached from the NetConnection singleton in Init; used to request gate info, the server
        /// list and a server choice.
        /// </summary>
        private NetConnection _netConnectCtrl;
        /// <summary>
        /// Looked up by key in Init; OnEnterGame refreshes server time only when this lookup
        /// returned non-null.
        /// </summary>
        private ServerTimeModel _gameTimeModel;
        /// <summary>
        /// Set true by the SetLoadingAuto callback started in ShowChangePetPanel; reset to false
        /// each time that method runs.
        /// </summary>
        private bool _isChangePetPanelTimeout = false;//换宠界面打开超时
        /// <summary>
        /// Set true when the UI manager reports ChangePetPanelCtrl as shown; reset together with
        /// the timeout flag.
        /// </summary>
        private bool _isShowingChangePetPanel = false;//换宠界面打开中

        public LoginMsgHandler()
        {

        }

        /// <summary>
        /// base.Init runs first, then both singletons are cached for the callbacks below.
        /// </summary>
        public override void Init()
        {
            base.Init();
            _netConnectCtrl = NetConnection.Instance;
            _gameTimeModel = ModelManager.Instance.GetModelByType<ServerTimeModel>("server_game_time_model");
        }

        /// <summary>
        /// The create-role reply has two registrations: RegisterProtobufMsg for success and
        /// RegisterErrorProtobufMsg, whose callback takes a uint instead of a message. The
        /// keep-alive reply goes straight to the server time model's refresh method with no handler
        /// of its own.
        /// </summary>
        public override void RegisterCShapeMsg()
        {
            RegisterProtobufMsg<sc_login_srv>(OnLogin);
            RegisterProtobufMsg<sc_get_recommend_svr_list>(OnServerList);
            RegisterProtobufMsg<sc_get_all_svr_list>(OnAllServerList);
            RegisterProtobufMsg<onlineproto.sc_enter_srv>(OnEnterGame);
            RegisterProtobufMsg<onlineproto.sc_keep_live>(Utils.Util.ServerTimeModel.OnRefreshServerTime);
            RegisterProtobufMsg<onlineproto.sc_sync_pet>(onSyncPet);
            RegisterProtobufMsg<onlineproto.sc_tactic_save>(onUpdateTactic);
            RegisterProtobufMsg<onlineproto.sc_pet_evolution>(onPetEvo);
            RegisterProtobufMsg<sc_get_all_svr_list>(OnGetAllSvr);
            RegisterProtobufMsg<sc_create_role>(OnCreateRole);
            RegisterErrorProtobufMsg<sc_create_role>(OnCreateRoleError);
            RegisterProtobufMsg<sc_random_nick>(OnRandomNick);
            RegisterProtobufMsg<sc_get_recommend_gate_list>(OnGateServer);
            RegisterProtobufMsg<onlineproto.sc_choose_pet>(OnChoosePet);
            RegisterProtobufMsg<sc_sync_bit>(OnGetBit);
            RegisterProtobufMsg<onlineproto.sc_set_bit>(OnUpateBit);
            RegisterProtobufMsg<sc_player_reconnect>(OnReconnect);
            RegisterProtobufMsg<sc_update_enhance_chip_info>(OnUpdateEnhanceChip);
            RegisterProtobufMsg<sc_delete_enhance_chip>(OnDeleteEnhanceChip);
            RegisterProtobufMsg<sc_cli_unfold_panel>(OnCliUnfold);
            RegisterProtobufMsg<sc_save_location>(OnSaveLocation);
        }

        private void OnSaveLocation(object msg)
        {
            onlineproto.sc_save_location data = msg as onlineproto.sc_save_location;
        }

        private void OnCliUnfold(object msg)
        {
            onlineproto.sc_cli_unfold_panel data = msg as onlineproto.sc_cli_unfold_panel;
        }

        private void OnDeleteEnhanceChip(object msg)
        {
            onlineproto.sc_delete_enhance_chip data = msg as onlineproto.sc_delete_enhance_chip;
            // The payload's chip_info is handed to the NoNo manager, which removes those chips
            // from its list; the update reply below passes the same field to UpdateChipList.
            NoNoManager.Instance.DeleteChipList(data.chip_info);
        }

        private void OnUpdateEnhanceChip(object msg)
        {
            onlineproto.sc_update_enhance_chip_info data = msg as onlineproto.sc_update_enhance_chip_info;
            NoNoManager.Instance.UpdateChipList(data.chip_info);
        }

        private void OnGetBit(object msg)
        {
            onlineproto.sc_sync_bit data = msg as onlineproto.sc_sync_bit;
            // The sync reply passes its bit_set field to UpdateBitInfo, while the set reply below
            // passes its bit field to UpdateInfoByData.
            Utils.Util.BitMgr.UpdateBitInfo(data.bit_set);
        }

        private void OnUpateBit(object msg)
        {
            onlineproto.sc_set_bit data = msg as onlineproto.sc_set_bit;
            Utils.Util.BitMgr.UpdateInfoByData(data.bit);
        }
        /// <summary>
        /// Order of the steps: mark the connection successful, add a connect interval, resend time,
        /// show a tip only for a repeated reconnect, clear the reconnecting flag and close loading.
        /// Then the token from the reply is stored before cached messages are flushed and the
        /// battle mask is turned off.
        /// </summary>
        private void OnReconnect(object msg)
        {
            NetConnection.Instance.ReqConnectSuccess();
            Utils.Util.NetworkMgr.AddNetConnectInterval();
            Utils.Util.ServerTimeModel.SendTimeToServer();
            // With ReconnectCount at 0 no tip is shown; at 1 or more the localized tip appears.
            if (NetConnection.Instance.ReconnectCount > 0)
            {
                Utils.Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Utils.Util.GetLanguage(2327));
            }
            NetConnection.Instance.IsReconnecting = false;
            Utils.Util.CloseSimpleLoadingPanel();
            var data = msg as sc_player_reconnect;
            _charModel.MainCharacterData.token = data.token;
            Utils.Util.NetworkMgr.SendMsgToCacheSend();
            Utils.Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.ChangeMaskState").Call(false);
        }
        /// <summary>
        /// The reply's payload is not read. If the player already has a choice recorded, a loading
        /// screen polls for the planet team panel and the change-pet panel is destroyed; otherwise
        /// the change-pet panel is shown again.
        /// </summary>
        private void OnChoosePet(object msg)
        {
            var scData = msg as onlineproto.sc_choose_pet;
            if (this.CheckHasChoose())
            {
                Utils.Util.SetLoadingAuto(1f, this.CheckPlantTeamPanelShowing);
                Utils.Util.UIMgr.DestroyPanel("ChangePetPanelCtrl");
            }
            else
            {
                this.ShowChangePetPanel();
            }
        }
        /// <summary>
        /// Both flags are reset so a previous run cannot satisfy the check. The shown-event
        /// listener is registered before ShowPanel, so a shown event raised while ShowPanel runs is
        /// still caught.
        /// </summary>
        private void ShowChangePetPanel()
        {
            this._isChangePetPanelTimeout = false;
            this._isShowingChangePetPanel = false;
            Util.SetLoadingAuto(1f, ShowingChangePetPanel);
            Util.UIMgr.AddUIShowedEvent(ChangePetPanelShowing);
            Util.UIMgr.ShowPanel("ChangePetPanelCtrl", UILayerType.Top, false);
        }
        /// <summary>
        /// The shown event is raised for any panel, so only ChangePetPanelCtrl sets the flag.
        /// </summary>
        private void ChangePetPanelShowing(string ctrlName)
        {
            if (ctrlName == "ChangePetPanelCtrl")
            {
                this._isShowingChangePetPanel = true;
                this.CheckOpenChangePetPanel();
            }
        }
        private void ShowingChangePetPanel()
        {
            this._isChangePetPanelTimeout = true;
            this.CheckOpenChangePetPanel();
        }
        /// <summary>
        /// Whichever of the two callbacks arrives second hides the loading screen and unsubscribes.
        /// If the panel is shown before the loading callback fires, the loading callback finishes
        /// the pair; if the loading callback comes first, the shown event finishes it.
        /// </summary>
        private void CheckOpenChangePetPanel()
        {
            if (this._isShowingChangePetPanel && this._isChangePetPanelTimeout)
            {
                Util.HideLoadingPanel();
                Util.UIMgr.RemoveUIShowedEvent(ChangePetPanelShowing);
            }
        }
        /// <summary>
        /// OnProtocalReceive is called before the payload is read, as in OnCreateRole and
        /// OnCreateRoleError, so the connection is told a reply came on every create and nick path.
        /// </summary>
        private void OnRandomNick(object msg)
        {
            NetConnection.Instance.OnProtocalReceive();
            sc_random_nick data = msg as sc_random_nick;
            LoginPanelCtrl.Instance.OnRandomNick(data.nick);
        }

        /// <summary>
        /// Clears the create-role state, stores the new userid as charid, and reports a
        /// registration event tagged with the login method. It then hides the create-role panel,
        /// asks for gate server info and submits the create-role event to the SDK.
        /// </summary>
        private void OnCreateRole(object msg)
        {
            NetConnection.Instance.OnProtocalReceive();
            sc_create_role data = msg as sc_create_role;
            LoginPanelCtrl.Instance.IsCreateRole = false;
            _charModel.MainCharacterData.charid = data.userid;

            // The method defaults to an empty string. For example, a Google login sends "Google",
            // and any login type other than the three checked sends "".
            string strMethod = string.Empty;
            string strUserID = data.userid.ToString();
            if (Singleton<AbroadSDKManager>.GetInstance().CurrLoginType == AbroadSDKManager.LoginType.Google)
            {
                strMethod = "Google";
            }
            else if (Singleton<AbroadSDKManager>.GetInstance().CurrLoginType == AbroadSDKManager.LoginType.FaceBook)
            {
                strMethod = "Facebook";
            }
            else if (Singleton<AbroadSDKManager>.GetInstance().CurrLoginType == AbroadSDKManager.LoginType.Tourist)
            {
                strMethod = "Guest";
            }
            string[] trackingKey = new string[] { "method", "userid" };
            string[] trackingValue = new string[] { strMethod, strUserID };
            TrackingEventsManager.Instance.TrackingEvents("complete_registration", trackingKey, trackingValue);

            // Only in a TW build with a tourist login is the new userid kept as the tourist ID.
            if (ConstDefine.AppConst.isTW && Singleton<AbroadSDKManager>.GetInstance().CurrLoginType == AbroadSDKManager.LoginType.Tourist)
            {
                Singleton<AbroadSDKManager>.GetInstance().TouristUserID = data.userid.ToString();
            }

            LoginPanelCtrl.Instance.ShowCreateRolePanel(false, string.Empty);

            if (_netConnectCtrl != null)
            {
                _netConnectCtrl.GetGeteServerInfo();
            }

            AndroidCall.SubmitGameData(SDKCall.U8SDK.U8SDKDataType.CreateRole);
        }

        /// <summary>
        /// The error code is ignored; the connection is only told that a reply arrived.
        /// </summary>
        private void OnCreateRoleError(uint num)
        {
            NetConnection.Instance.OnProtocalReceive();
        }

        //创建角色后 获取服务器列表
        private void OnGetAllSvr(object msg)
        {
            // An empty list returns without choosing a server. Otherwise the first entry is
            // chosen, so a list holding ids 5 then 9 picks 5.
            sc_get_all_svr_list data = msg as sc_get_all_svr_list;
            if (data.srv_list.Count == 0)
            {
                return;
            }
            _netConnectCtrl.OnChoiseServer(data.srv_list[0].id, string.Empty);
        }

        /// <summary>
        /// Reports receipt, then stores userid and session if the model exists. A null avatar_data
        /// means no role yet: the start movie plays, tutorial_begin is tracked, the create-role
        /// coroutine starts, and the method returns without asking for gate info. Otherwise the
        /// name is stored, a tip is shown, and gate info is requested.
        /// </summary>
        private void OnLogin(object msg)
        {
            HttpManager.Instance.SendMisc(Util.GetLanguage(2328), Util.GetLanguage(2329));
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliRecvScLoginSrvSucc);
            var data = msg as sc_login_srv;
            if (_charModel != null)
            {
                _charModel.MainCharacterData.charid = data.userid;
                _charModel.MainCharacterData.session = data.session;
            }
            if (data.avatar_data == null)
            {
                HttpManager.Instance.SendMisc(Util.GetLanguage(2328), Util.GetLanguage(2330));
                Util.PlayMovie("StartMovie");
                TrackingEventsManager.Instance.TrackingEvents("tutorial_begin", null, null);
                // The coroutine is hosted on the login panel; if that instance is null, the
                // create-role panel is never opened on this path.
                if (LoginPanelCtrl.Instance != null)
                    LoginPanelCtrl.Instance.StartCoroutine(ShowCreateRole(data));
                return;
            }
            else
            {
                // In a TW build a tourist login records the userid as the tourist ID, while any
                // other login type clears a tourist ID left from before.
                if (ConstDefine.AppConst.isTW && Singleton<AbroadSDKManager>.GetInstance().CurrLoginType == AbroadSDKManager.LoginType.Tourist)
                {
                    Singleton<AbroadSDKManager>.GetInstance().TouristUserID = data.userid.ToString();
                }
                else if (ConstDefine.AppConst.isTW && Singleton<AbroadSDKManager>.GetInstance().TouristUserID != string.Empty)
                {
                    Singleton<AbroadSDKManager>.GetInstance().TouristUserID = string.Empty;
                }
            }
            // The tip text is the avatar name followed by a localized string.
            string s = data.avatar_data.name + Util.GetLanguage(2331);
            Util.MainCharacterModel.MainCharacterData.name = data.avatar_data.name;
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(s);
            if (_netConnectCtrl != null)
            {
                _netConnectCtrl.GetGeteServerInfo();
            }
        }

        /// <summary>
        /// Each yield return null resumes on the next frame, so the create-role panel opens three
        /// frames after login, using the login session.
        /// </summary>
        private IEnumerator ShowCreateRole(sc_login_srv scLogin)
        {
            yield return null;
            yield return null;
            yield return null;
            LoginPanelCtrl.Instance.IsCreateRole = true;
            //ShowCreateRole时有可能直接走进游戏，直接进游戏之后下面就不应该有load界面
            LoginPanelCtrl.Instance.DirectEnterServer = true;
            LoginPanelCtrl.Instance.ShowCreateRolePanel(true, scLogin.session);
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliLoadCreateRoleModule);
        }

        /// <summary>
        /// The srv_count field, not the list length, decides whether the panel receives the list. A
        /// count of 0 logs an error with the current charid.
        /// </summary>
        private void OnServerList(object msg)
        {
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliRecvSrvList);
            var data = msg as sc_get_recommend_svr_list;
            if (data.srv_count > 0)
            {
                if (LoginPanelCtrl.Instance != null)
                    LoginPanelCtrl.Instance.SetServerList(data.srv_list);
                else
                    Debuger.LogError("LoginPanelCtrl.Instance == null");
            }
            else
            {
                Debuger.LogError("服务器个数为0！！！" + _charModel.MainCharacterData.charid);
            }
        }

        private void OnAllServerList(object msg)
        {
            var data = msg as sc_get_all_svr_list;
            LoginPanelCtrl.Instance.SetAllServerList(data.srv_list);
        }

        /// <summary>
        /// With ChannelID 0 the gate list is shown for a manual pick. Other channels pick a gate at
        /// random and go straight on to request the server list. An empty list only logs an error.
        /// </summary>
        private void OnGateServer(object msg)
        {
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliRecvGateList);
            var data = msg as sc_get_recommend_gate_list;
            int listCount = data.gate_list.Count;
            if (listCount != 0)
            {
                if (ConstDefine.AppConst.ChannelID == 0)
                {
                    NetConnection.Instance.CloseSimpleLoading(true);
                    LoginPanelCtrl.Instance.ShowGateList(data.gate_list);
                }
                else
                {
                    // The chosen gate is stored on the character data before GetServerList is
                    // called.
                    int randomIdx = RandomNumGenerator.GetRandomNum(0, listCount);
                    _charModel.MainCharacterData.gateInfo = data.gate_list[randomIdx];
                    _netConnectCtrl.GetServerList();
                }
            }
            else
            {
                Debuger.LogError("拉取GateServer时列表为空！！！");
            }
        }


        /// <summary>
        /// Refreshes server time, then fills character data from the reply before the top-level
        /// base fields and the bits, and then starts scene loading in Lua with the whole message.
        /// Next it either changes map or runs the pet-choosing flow, and it ends by requesting bits
        /// and mail, connecting GPS, checking online time and notifying the SDK.
        /// </summary>
        private void OnEnterGame(object msg)
        {
            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliRecvScEnterSrv);
            Utils.Util.NetworkMgr.AddNetConnectInterval();
            var data = msg as sc_enter_srv;
            NetConnection.Instance.CloseSimpleLoading(false);
            if (_gameTimeModel != null)
            {
                _gameTimeModel.RefreshServerTime(data.server_time, data.srv_tm_ms);
            }
            OnCharacterMainData(data);
            Manager.HeadManager.Instance.UpdateHeadData(data.base_info.head, true);
            Manager.HeadManager.Instance.UpdateHeadList(data.head_list);
            _charModel.MainCharacterData.token = data.token;
            _charModel.MainCharacterData.name = data.base_info.nick;
            _charModel.MainCharacterData.diamonds = data.base_info.diamond;
            _charModel.MainCharacterData.createTime = data.base_info.birthday;
            _charModel.MainCharacterData.beans = data.base_info.gold;
            _charModel.MainCharacterData.listEquip = data.base_info.equip_list;
            Manager.BitManager.Instance.UpdateBitInfo(data.bit_list);
            Util.LuaMgr.GetLuaFunction("MapManager.EnterGame").Call(data);//加载场景

            HttpManager.Instance.SendTranslationMisc(1, shareproto.new_tran_const_t.kNewTranCliLoadPlayerLoginInfoSucc);
            if (ConstDefine.AppConst.FINISH_NOVICE)
            {
                DataManager.InstanceItem instanceItem = DataManager.TableManager.GetInstance().GetInstanceDataByKey(data.raid_id);
                if (instanceItem != null)
                {
                    // uint.MinValue is 0, so an instance of type 1 passes 0 as the last ChangeMap
                    // argument and any other type passes 1.
                    uint IsenterArena = uint.MinValue;
                    if (instanceItem.type != 1)
                    {
                        IsenterArena = 1;
                    }
                    Util.ChangeMap(data.raid_id, 0, 0, data.map_id, data.scene_id, IsenterArena);
                }
                else
                {
                    Debuger.LogError("进入游戏返回的星球Id信息不存在！！！raid_id:" + data.raid_id);
                }
                
            }
            else
            {
                // Same choice as OnChoosePet, but no panel is destroyed here.
                if (this.CheckHasChoose())
                {
                    Util.SetLoadingAuto(1f, this.CheckPlantTeamPanelShowing);
                }
                else
                {
                    this.ShowChangePetPanel();
                }

                // The simple loading panel is closed only when a login panel instance exists to
                // close.
                if (LoginPanelCtrl.Instance != null)
                {
                    LoginPanelCtrl.Instance.Close();
                    Util.CloseSimpleLoadingPanel();
                }                
            }
            Utils.Util.BitMgr.GetBitInfo();

            Utils.Util.ConnectGps();

            //获取邮件列表
            cs_get_mail_list s_getList = new cs_get_mail_list();
            // Sends an empty mail-list request right after entering the game.
            Utils.Util.NetworkMgr.SendCSharpProtoProtocal<cs_get_mail_list>(s_getList);

            WelfareManager.Instance.CheckOnlineTime();
            AndroidCall.SubmitGameData(SDKCall.U8SDK.U8SDKDataType.EnterGame);
        }
        /// <summary>
        /// Polls until PlanetTeamPanelCtrl is shown. Each miss removes the named timer before
        /// setting a new 500 ms one, so at most one timer with that name is pending. Once the panel
        /// is shown, the timer is removed and loading is hidden.
        /// </summary>
        private void CheckPlantTeamPanelShowing()
        {
            bool isShowing = Util.UIMgr.IsPanelShow("PlanetTeamPanelCtrl");
            if (isShowing == false)
            {
                //相当于定时0.5秒后继续执行
                Util.TimerMgr.RemoveTimer("CheckPlantTeamPanelShowing_timer");
                Util.TimerMgr.SetTimeout("CheckPlantTeamPanelShowing_timer", 500, (obj) =>
                {
                    CheckPlantTeamPanelShowing();
                });
            }
            else
            {
                Util.TimerMgr.RemoveTimer("CheckPlantTeamPanelShowing_timer");
                Util.HideLoadingPanel();
            }
        }
        /// <summary>
        /// Any nonzero value of attribute 120044 counts as a choice having been made; 0 returns
        /// false.
        /// </summary>
        private bool CheckHasChoose()
        {
            if (Util.MainCharacterData.getAttr(120044) == 0)
            {
                return false;
            }
            return true;
        }

        private void onSyncPet(object msg)
        {
            var data = msg as sc_sync_pet;
            // Passes the message to OnCharacterPetData, which branches on its reason field.
            OnCharacterPetData(data);
        }
        private void onPetEvo(object msg)
        {
            // Only plays the evolution sound; the payload is not read.
            AudioManager.Instance.PlayEffect("Sound_pet_evolve", false);
        }
        private void onUpdateTactic(object msg)
        {
            var data = msg as sc_tactic_save;
            // Passes the message to OnPetTacticData, which updates the pet manager and refreshes
            // three Lua panels.
            OnPetTacticData(data);
        }
        /// <summary>
        /// Nothing is written when _charModel is null. Pets is assigned before the follow pet is
        /// resolved by its catch time. Hp is set to 100, and maxHp is parsed as an int from the Hp
        /// field of NPC table row 1.
        /// </summary>
        private void OnCharacterMainData(sc_enter_srv data)
        {
            if (_charModel != null)
            {
                _charModel.MainCharacterData.listAttributes = data.attr_list;
                _charModel.MainCharacterData.PackageData.listPackbags = data.item_info;
                Util.PetMgr.Pets = data.pet_data_list;
                Util.PetMgr.listTactic = data.tactic_data_list;
                Util.PetMgr.PetSkinList = data.skin_list;
                _charModel.MainCharacterData.listTaskData = data.task_list;
                _charModel.MainCharacterData.petData = Util.PetMgr.GetPetByCatchTime(data.base_info.follow_pet);
                _charModel.MainCharacterData.listEquip = data.base_info.equip_list;
                _charModel.MainCharacterData.nonoFollow = data.base_info.follow_nono;
                NoNoManager.Instance.enhanceChipList = data.chip_list;
                _charModel.MainCharacterData.hp = 100;
                _charModel.MainCharacterData.maxHp = Utils.StringUtil.StringToInt(DataManager.TableManager.GetInstance().GetNpcDataByKey(1).Hp);
                Utils.Util.EggMgr.ResetEggData(data.egg_list);
            }
        }
        /// <summary>
        /// New pets update the list, flag the pet button if a skill can be learned, and refresh two
        /// panels. Deleted pets are removed. New soul pets update the list, flag the button and
        /// join the new-pets list. Skin changes only update the list. Any other reason changes
        /// nothing.
        /// </summary>
        private void OnCharacterPetData(sc_sync_pet data)
        {
            if (data.reason == syncpet_reason_t.SYNCPET_REASON_NEW)         //新宠物
            {
                Util.PetMgr.updatePetList(data.pet_data);
                if (Util.PetMgr.CheckCanLearnSkill(data.pet_data.catch_time))
                {
                    Util.PetMgr.AddCanLearnPet(data.pet_data.catch_time);
                    Utils.Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetMainBtnRedPoint").Call("@btn_pet");
                }
                Utils.Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.Refresh").Call();
                Utils.Util.LuaMgr.GetLuaFunction("PetReformPanelCtrl.Refresh").Call();
            }
            else if (data.reason == syncpet_reason_t.SYNCPET_REASON_DEL)    //删除宠物
            {
                Util.PetMgr.DelPetList(data.pet_data);                
            }
            else if (data.reason == syncpet_reason_t.SYNCPET_REASON_NEW_PET)    //新魂宠
            {
                Util.PetMgr.updatePetList(data.pet_data);
                Utils.Util.LuaMgr.GetLuaFunction("MainPanelCtrl.SetMainBtnRedPoint").Call("@btn_pet");
                Util.PetMgr.AddGetNewPetsList(data.pet_data);
            }
            else if (data.reason == syncpet_reason_t.SYNCPET_REASON_SKIN)    //换皮
            {
                Util.PetMgr.updatePetList(data.pet_data);                
            }
            // This check runs after every reason, including ones matched by no branch above.
            if (Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.IsShow").Invoke<bool>())
            {                
                Util.LuaMgr.GetLuaFunction("BattlePanelCtrl.UpdatePetExp").Call();            
            }
        }
        /// <summary>
        /// The tactic data goes to the pet manager first, so the three Lua panels refresh after the
        /// pets are updated.
        /// </summary>
        private void OnPetTacticData(sc_tactic_save data)
        {
            Util.PetMgr.tacticUpdatePet(data.tactic_data);
            Util.LuaMgr.GetLuaFunction("FightTeamPanelCtrl.onChangeTactic").Call();
            Util.LuaMgr.GetLuaFunction("PetteamPanelCtrl.onChangeTactic").Call();
            Util.LuaMgr.GetLuaFunction("PetStorePanelCtrl.onRefresh").Call();
        }
    }
}
