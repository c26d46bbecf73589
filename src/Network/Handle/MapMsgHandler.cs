/*
 * Turns server scene and map messages into client updates. RegisterCShapeMsg binds each listed
 * protobuf message type, and a few error variants, to a callback; most callbacks are methods here,
 * and some are methods on scene singletons. A handler casts the untyped message to the type it was
 * registered under. It then updates shared managers reached through Util (map, players, scene
 * data, UI, Lua) or passes the data to a feature manager. Entering a new map takes two steps:
 * OnSwapMap stores the message in mapMsg and shows the loading panel, and EnterMap uses it only
 * after that panel reports it is shown. Lua functions are called by string name to refresh UI
 * after state changes.
 */
using Data;
using Data.Map.MapItem;
using DataManager;
using Network.INetwork;
using SceneUtil;
using SceneUtil.Objects;
using static Network.StreamProtocal;
using System.Collections.Generic;
using Scene;
using Manager;
using UI.Joystike;
using UnityEngine;
using Utils;
using onlineproto;
using Scene.SeaPlanet;

namespace Network.Handle
{
    /// <summary>
    /// Apart from mapMsg, every handler reads and writes state owned by other managers, so the
    /// class itself holds almost no state.
    /// </summary>
    public class MapMsgHandler : NetMsgHandlerBase
    {
        /// <summary>
        /// Pending scene-swap message, written by OnSwapMap and cleared by EnterMap after use. A
        /// second swap that arrives before the loading panel appears overwrites it, so only the
        /// latest stored swap is applied.
        /// </summary>
        private object mapMsg;

        public MapMsgHandler()
        {
        }

        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Fills the base handler's dispatch table. RegisterProtobufMsg pairs a message type with a
        /// callback that takes the message as object. RegisterErrorProtobufMsg pairs the same type
        /// with a callback that gets only a numeric code. The casts inside each handler depend on
        /// this pairing, so a handler must stay registered under the type it casts to.
        /// </summary>
        public override void RegisterCShapeMsg()
        {
            RegisterProtobufMsg<sc_swap_scene>(OnSwapMap); //切换场景
            RegisterProtobufMsg<sc_swap_branch_scene_noti>(OnSwapBranchMap); //切换分支场景通知
            RegisterProtobufMsg<sc_player_enter>(OnPlayerEnter); //看见有人进入
            RegisterProtobufMsg<sc_player_exit>(OnPlayerExit); //看见有人离开
            RegisterProtobufMsg<sc_player_move>(OnPlayerMove); //其他玩家移动
            RegisterProtobufMsg<sc_stop_walk>(OnPlayerStopWalk); //角色停止行走
            RegisterProtobufMsg<sc_walk_by_path>(OnPlayerWalkByPath); //行走路径
            RegisterProtobufMsg<sc_sync_ai_path>(OnAiWalkByPath); //行走路径
            RegisterProtobufMsg<sc_start_vehicle_noti>(OnStartVechileNoti); //开始载具
            RegisterProtobufMsg<sc_stop_vehicle_noti>(OnStopVechileNoti); //停止载具
            RegisterProtobufMsg<sc_update_scene_info>(OnUpdateSceneObjectItems); //更新场景对象数据
            RegisterProtobufMsg<sc_remove_object_noti>(OnRemoveSceneObjectItems); //移除场景对象数据
            RegisterProtobufMsg<sc_update_weather_noti>(OnUpdateWeather); //场景天气更新
            RegisterProtobufMsg<sc_update_path_info_noti>(OnUpdatePathInfo); //场景路径属性更新
            RegisterProtobufMsg<sc_cartoon_noti>(OnCreateAnimaEvent);
            RegisterProtobufMsg<sc_info_tips_noti>(OnShowInfoTips);
            RegisterProtobufMsg<sc_scene_boom_noti>(OnBombNotify);
            RegisterProtobufMsg<sc_start_push_item>(OnPushboxStart); //同步箱子开始移动
            RegisterProtobufMsg<sc_stop_push_item>(OnPushboxStop); //同步箱子结束移动
            RegisterProtobufMsg<sc_extrusion_item>(OnPushboxExtrusion); //箱子被挤一下
            RegisterProtobufMsg<sc_player_start_fishing>(OnFishingStart); //客户端发起钓鱼
            RegisterProtobufMsg<sc_player_start_fishing_noti>(OnFishingSyncStart); //同步其他人开始钓鱼
            RegisterProtobufMsg<sc_player_complete_fishing_noti>(OnFishingSyncEnd);
            RegisterProtobufMsg<sc_throw_npc>(OnThrowNpcNoti); //抛投射
            RegisterProtobufMsg<sc_stop_throw_npc>(OnStopThrowNpcNoti);
            RegisterProtobufMsg<sc_throw_item>(OnThrowItemNoti);
            RegisterProtobufMsg<sc_scene_object_wreck_noti>(OnDamageNoti); //范围伤害
            // Tree-cutting start and finish register both a success and an error callback on the
            // agent, so both outcomes of each request reach it. SceneProtocolAgent.Instance and
            // the other Instance properties used below are read when this method runs, so those
            // singletons must exist by then.
            RegisterProtobufMsg<sc_start_cut_tree>(SceneProtocolAgent.Instance.SCCutTreeStart); //开始砍树
            RegisterErrorProtobufMsg<sc_start_cut_tree>(SceneProtocolAgent.Instance.SCCutTreeStartError);
            RegisterProtobufMsg<sc_finish_cut_tree>(SceneProtocolAgent.Instance.SCCutTreeEnd); //砍树完成
            RegisterErrorProtobufMsg<sc_finish_cut_tree>(SceneProtocolAgent.Instance.SCCutTreeEndError);
            RegisterProtobufMsg<sc_cancel_cut_tree>(SceneProtocolAgent.Instance.SCCutTreeCancel); //取消砍树
            RegisterProtobufMsg<sc_sync_action>(SceneProtocolAgent.Instance.SCSyncAction); //海洋同步动作
            RegisterProtobufMsg<sc_sync_serial_action>(SceneProtocolAgent.Instance.SCSyncSerialAction); //海洋同步连续动作
            RegisterProtobufMsg<sc_simple_broadcast_action>(SceneProtocolAgent.Instance.SCSyncSimpleAction); //海洋同步简单动作
            RegisterProtobufMsg<sc_set_follow_pet_status>(OnPetFollow); //主角宠物跟随
            RegisterProtobufMsg<sc_inform_follow_pet_change>(OnPetFollowNotify); // 其他人宠物跟随
            RegisterProtobufMsg<sc_sync_npc_pos>(RecieveMoveSceneObject); // 同步NPC位置
            // This goes straight to MapManager with no handler method in between, as several agent
            // registrations below also do.
            RegisterProtobufMsg<sc_sync_unit_display>(MapManager.Instance.UpdateEntityDisplay); // 宠物水性切换指令
            RegisterProtobufMsg<sc_sync_action_based_parabola>(SceneProtocolAgent.Instance.RecieveParabola); // 抛物线投掷
            RegisterProtobufMsg<sc_update_player_screen>(SceneProtocolAgent.Instance.RecieveLock); // 屏幕锁定
            RegisterProtobufMsg<sc_shake_screen>(SceneProtocolAgent.Instance.RecieveShake); // 全屏震动
            RegisterProtobufMsg<sc_unit_into_river>(SceneProtocolAgent.Instance.SCIntoRiver); // 氧树移动到水中
            RegisterProtobufMsg<sc_bubble>(SceneProtocolAgent.Instance.SCBubble); // 氧树自动分裂气泡
            RegisterProtobufMsg<sc_player_bubble_noti>(SceneProtocolAgent.Instance.SCPlayerBubble); // 玩家气泡通知
            RegisterProtobufMsg<sc_drop_unit_noti>(SceneProtocolAgent.Instance.SCDropUnitNoti); // 自动投掷单位
            RegisterProtobufMsg<sc_hold_npc>(SceneProtocolAgent.Instance.SCHoldOn); // 玩家举起NPC
            RegisterProtobufMsg<sc_put_down_npc>(SceneProtocolAgent.Instance.SCHoldDown); // 玩家放下NPC
            RegisterProtobufMsg<sc_group_noti>(ScGroupNoti); //场景阶段/组件状态广播
            RegisterProtobufMsg<sc_call_boss>(CallSceneBoss); //boss召唤广播
            RegisterProtobufMsg<sc_sync_boss_status>(SyncSceneBossStatus); //boss状态广播
            RegisterProtobufMsg<sc_object_remove_times_noti>(SyncScenePowerNum); // 物品ce消除广播
            RegisterProtobufMsg<sc_set_follow_nono_status> (OnSetNonoFollow); // NONO跟随
            RegisterProtobufMsg<sc_inform_follow_nono_change> (OninformNonoFollow); // NONO跟随
            RegisterProtobufMsg<sc_update_phase_status>(OnSceneUpdatePhaseStatus); // 更新阶段信息

            RegisterProtobufMsg<sc_open_panel>(OnOpenPanel); // 服务器打开面板
            RegisterProtobufMsg<sc_switch_scene_noti>(OnSwitchSceneNoti); // 切换场景通知
            RegisterProtobufMsg<sc_scene_bubble_floating_noti>(OnEnterAirBladderNoti); // 进入气囊受力通知
            RegisterProtobufMsg<sc_scene_bubble_burst_noti>(OnAirBladderBurstNoti); // 气囊破碎通知
            RegisterProtobufMsg<sc_player_use_spear_gun>(HalieuticsManager.Instance.RecieveShot); //玩家发射鱼叉
            RegisterProtobufMsg<sc_fishing_net_capture_succ_noti>(HalieuticsManager.Instance.RecieveHalieutics); //成功捕获能量鱼
            RegisterProtobufMsg<sc_scene_use_flame_gun>(OnUseFireGun); //玩家使用火焰枪
            RegisterProtobufMsg<sc_use_ice_gun>(OnUseIceGun); //玩家使用冰枪
            RegisterProtobufMsg<sc_start_jump>(BroadcastStartJump); //跳跃广播
            RegisterProtobufMsg<sc_tornado_absorb_player_noti>(BroabsorbPlayer); //龙卷风带走玩家广播
            RegisterProtobufMsg<sc_tornado_vomit_player_noti>(VomitPlayer); //龙卷风放下玩家广播

            RegisterProtobufMsg<sc_player_effect_noti>(PlayerEffectNoti); // 特效通知

            RegisterProtobufMsg<sc_stop_ai_walk_behavior_noti>(StopAiWalk);
            RegisterProtobufMsg<sc_enter_main_city>(EnterMainCity); // 进入主城
            RegisterProtobufMsg<sc_scene_tips_noti>(SceneTipsNoti);
            RegisterProtobufMsg<sc_collect_item>(ScCollectItem); // 道具收集
            RegisterErrorProtobufMsg<sc_collect_item>(ScCollectItemError);


            // sc_enter_hot_area gets only an error callback in this class; sc_walk_by_path has
            // both, the success one registered above.
            RegisterErrorProtobufMsg<sc_enter_hot_area>(EnterHotAreaError);
            RegisterErrorProtobufMsg<sc_walk_by_path>(WalkByPathError);
            RegisterProtobufMsg<sc_sync_player_speed_hp>(OnSyncPlayerSpeedHp);
            RegisterProtobufMsg<sc_stop_auto_gather_noti>(StopAutoGatherNoti);

        }

        /// <summary>
        /// Ends automatic collection when the server stops it. The over flag is set only if
        /// collection is running, and the Lua main panel is then told to refresh its collecting
        /// display.
        /// </summary>
        public void StopAutoGatherNoti(object msg)
        {
            if (Util.MapMgr.SceneShowing.AutomaticCollection)
            {
                Util.MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                Util.LuaMgr.GetLuaFunction("MainPanelCtrl.CollectIng").Call();
            }
        }

        public void EnterHotAreaError(uint num)
        {
            // Any error code releases the screen lock held under this name, so a rejected hot-area
            // entry does not leave input blocked.
            Util.LockScreen(false, "EnterHotAreaError");
        }

        public void WalkByPathError(uint num)
        {

            // A rejected path request interrupts auto-walk only while it is running; manual
            // walking is left as it is.
            if (Util.AutoWalkMgr.AutoWalk)
            {
                Util.LuaMgr.GetLuaFunction("AutoWalkManager.InterruptAutoWalk").Call();
            }
        }


        private void OnSyncPlayerSpeedHp(object msg)
        {
            var sc_sync_player_speed_hp = msg as sc_sync_player_speed_hp;
            var hero = Util.PlayerMgr.Hero;
            if (hero != null)
            {
                // Speed arrives scaled by 100: 250 gives 2.5. The hp value is applied even when
                // no hero exists yet.
                hero.Move.Speed = sc_sync_player_speed_hp.speed / 100f;
            }
            Util.MainCharacterData.hp = (int)sc_sync_player_speed_hp.hp;
        }
        
        private void ScCollectItem(object msg)
        {
            var sc_collect_item = msg as sc_collect_item;
            // The whole response goes to MapItemsManager. ScCollectItemError below runs for the
            // same message type when the server returns an error code instead.
            MapItemsManager.Instance.PickUpSuccess(sc_collect_item);
            
        }
        public void ScCollectItemError(uint num)
        {
            MapItemsManager.Instance.PickUpError();
        }

        /// <summary>
        /// 龙卷风带走玩家广播
        /// </summary>
        /// <param name="msg"></param>
        private void BroabsorbPlayer(object msg)
        {
            var sc_tornado_absorb_player_noti = msg as sc_tornado_absorb_player_noti;
            // One tornado message carries a list of users, and each is added separately under the
            // same tornado_uid. An empty list adds nothing.
            for (int i = 0; i < sc_tornado_absorb_player_noti.userids.Count; i++)
            {
                TornadoManager.Instance.AddPlayer(sc_tornado_absorb_player_noti.userids[i], sc_tornado_absorb_player_noti.tornado_uid);
            }
        }
        /// <summary>
        /// 龙卷风放下玩家广播
        /// </summary>
        /// <param name="msg"></param>
        private void VomitPlayer(object msg)
        {
            var sc_tornado_vomit_player_noti = msg as sc_tornado_vomit_player_noti;
            // Unlike the absorb broadcast, a release carries a single user id, so one message
            // frees one player from the named tornado.
            TornadoManager.Instance.RemovePlayer(sc_tornado_vomit_player_noti.userid, sc_tornado_vomit_player_noti.tornado_uid);
        }

        /// <summary>
        /// 跳跃广播
        /// </summary>
        /// <param name="msg"></param>
        private void BroadcastStartJump(object msg)
        {
            var sc_start_jump = msg as sc_start_jump;
            // Passes the user id, not a player object, so no player lookup happens here. Type,
            // both rotations and rate are passed on unchanged.
            Util.PlayerMgr.BroadcastStartJump(sc_start_jump.userid, sc_start_jump.type, sc_start_jump.rotate_x, sc_start_jump.rotate_y, sc_start_jump.rate);
        }

        /// <summary>
        /// 玩家使用冰冻枪
        /// </summary>
        /// <param name="msg"></param>
        private void OnUseIceGun(object msg)
        {
            var sc_use_ice_gun = msg as sc_use_ice_gun;
            // Only the shooter id and the shot's x and y coordinates come with the message.
            IceGunManager.Instance.RecieveShot(sc_use_ice_gun.userid, sc_use_ice_gun.x, sc_use_ice_gun.y);
        }

        /// <summary>
        /// 玩家使用火焰枪
        /// </summary>
        /// <param name="msg"></param>
        private void OnUseFireGun(object msg)
        {
            var sc_scene_use_flame_gun = msg as sc_scene_use_flame_gun;
            // A failed cast ends without effect. Only op_type 1 adds the shooter to FireManager;
            // any other op_type value does nothing here.
            if (sc_scene_use_flame_gun != null)
            {
                if (sc_scene_use_flame_gun.op_type == 1)
                {
                    FireManager.Instance.AddFireGunPlayer(sc_scene_use_flame_gun.userid);
                }
            }
        }

        private void OnSetNonoFollow(object msg)
        {
            return;
        }

        private void OninformNonoFollow(object msg)
        {
            // A null message, a wrong type or an unknown user each ends the handler before any
            // state changes.
            if (msg == null) return;
            sc_inform_follow_nono_change var = msg as sc_inform_follow_nono_change;
            if (var == null) return;
            SceneUtil.Player player = Util.PlayerMgr.GetPlayerByUserId(var.userid);
            if (player == null) return;
            // Worked out before anything changes, so the tip and panel refresh at the end run only
            // for the local hero.
            bool isHero = Util.PlayerMgr.Hero != null && player == Util.PlayerMgr.Hero;
            // NpcData may be null; in that case the follow and super flags are not stored, but the
            // follow is still added or removed below.
            if(player.NpcData != null)
                player.NpcData.nonoFollow = var.follow_nono;
            if(player.NpcData != null)
                player.NpcData.superNono = var.super_nono;
            string translate = "";
            // A follow_nono of 0 removes the follow. Any other value, for example 1, adds it
            // through NoNoManager; the tip text is picked from two language entries to match.
            if (var.follow_nono == 0)
            {
                translate = Util.GetLanguage(3088);
                player.RemoveNonoFollow();
            }
            else
            {
                translate = Util.GetLanguage(3089);
                NoNoManager.Instance.AddNonoFollow(player);
            }
            // For the hero, NonoCanUpdate is cleared, the localized tip is shown and the make
            // panel refreshes. Other players get no UI feedback.
            if (isHero)
            {
                Util.NonoMgr.NonoCanUpdate = false;
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(translate);
                Util.LuaMgr.GetLuaFunction("MakePanelCtrl.ShowIsNonoFollow").Call();
            }
        }

        private void ScGroupNoti(object msg)
        {
            // The cast result is used directly; the handler relies on being registered under
            // sc_group_noti.
            var var = msg as sc_group_noti;
            uint type = var.type;
            uint group_id = var.group_id;
            var sceneData = Util.SceneMgr.GetCurrentSceneData();
            // Without current scene data the message is dropped. type 1 looks up a phase and type
            // 2 a scene item, both by group_id; any other type changes nothing.
            if (sceneData != null)
            {
                if (type == 1) //阶段组
                {
                    var phase = sceneData.GetPhaseById(group_id);
                    if (phase != null)
                    {
                        // status is converted through int straight to SceneItemActivityState, so a
                        // status of 2 becomes the enum member whose value is 2.
                        phase.ActivityState = (SceneItemActivityState) ( int) var.status;

                    }
                }
                else if (type == 2) //活动物件
                {
                    var item = sceneData.GetSceneItemById(group_id);
                    if (item != null)
                    {
                        // Same conversion as for a phase, applied to the scene item found by
                        // group_id; an unknown id leaves everything as it was.
                        item.ActivityState = (SceneItemActivityState) ( int) var.status;
                  
                    }
                }
            }
        }
        /// <summary>
        /// 移动NPC位置
        /// </summary>
        /// <param name="msg"></param>
        private void RecieveMoveSceneObject(object msg)
        {
            var sc_sync_npc_pos = msg as sc_sync_npc_pos;
            // Only NPCs the map manager recorded as server-created can be moved. An unknown uid
            // gives null and the message is dropped.
            var dataList = Util.MapMgr.GetServerCreateNpcDataByUid(sc_sync_npc_pos.uid);
            if (dataList != null)
            {
                // The stored record is changed in place and then passed back, so the scene object
                // is refreshed from the same record other code holds.
                dataList.x = sc_sync_npc_pos.x;
                dataList.y = sc_sync_npc_pos.y;
                // This is the single-record form of the method OnUpdateSceneObjectItems calls with
                // a list. That caller also passes a third argument, true, which is left out here.
                Util.MapMgr.UpdateSceneObjectItems(dataList, false);
            }
        }

        private void OnPetFollowNotify(object msg)
        {
            var sc_inform_follow_pet_change = msg as sc_inform_follow_pet_change;
            // Messages about the hero are skipped here; the hero's own pet changes come in through
            // OnPetFollow and sc_set_follow_pet_status.
            bool isHero = Util.MainCharacterData.IsHero(sc_inform_follow_pet_change.userid);
            if (!isHero)
            {
                 // An unknown user id gives null, and PetFollow then does nothing.
                 SceneUtil.Player  player = Util.PlayerMgr.GetPlayerByUserId(sc_inform_follow_pet_change.userid);

                 PetFollow(player, sc_inform_follow_pet_change.direction, sc_inform_follow_pet_change.petinfo);
            }
        }

        private void OnPetFollow(object msg)
        {
            var sc_set_follow_pet_status = msg as sc_set_follow_pet_status;
            // The hero's pet is found by catch time in the pet manager and stored as the main
            // character's petData before PetFollow runs. The Lua pet panel refreshes after the
            // scene update.
            var data = Util.PetMgr.GetPetByCatchTime(sc_set_follow_pet_status.pet_catch_time);
            Util.MainCharacterModel.MainCharacterData.petData = data;

            PetFollow(Util.PlayerMgr.Hero,sc_set_follow_pet_status.direction, data);

            Util.LuaMgr.GetLuaFunction("PetInfoPanelCtrl.SetPetFollow").Call();
        }

        private void PetFollow(SceneUtil.Player player,set_follow_pet_status_t state, pet_data_t petInfo)
        {
            // Shared by the hero and other players. CALLBACK clears petData and removes the
            // follower. START and UPDATE set petData and add the follower. Any other status
            // changes nothing.
            if (player != null)
            {
                var isHero = player == Util.PlayerMgr.Hero;

                // 召回
                if (state == set_follow_pet_status_t.PET_STATUS_CALLBACK)
                {
                    if (isHero)
                    {
                        Util.MainCharacterModel.MainCharacterData.petData = null;
                    }

                    player.NpcData.petData = null;

                    player.RemovePetFollow();
                }

                // 跟随
                if (state == set_follow_pet_status_t.PET_STATUS_START || state == set_follow_pet_status_t.PET_STATUS_UPDATE)
                {
                    // The hero's copy is set before the same-pet check, so it is refreshed even
                    // when the early return skips the scene update.
                    if (isHero)
                    {
                        Util.MainCharacterModel.MainCharacterData.petData = petInfo;
                    }
                    // Example: if pet 101 is already following, an UPDATE for 101 returns here
                    // with nothing rebuilt, while an UPDATE for 102 replaces petData and calls
                    // AddPetFollow.
                    if (player.NpcData.petData != null && player.NpcData.petData.petid == petInfo.petid)
                    {
                        return;
                    }
                    player.NpcData.petData = petInfo;
                    player.AddPetFollow();
                }
            }
        }

        private void OnDamageNoti(object msg)
        {
            var sc_scene_object_wreck_noti = msg as sc_scene_object_wreck_noti;
            // Both object uids are forwarded in message order, uid_a then uid_b.
            Scene.DamageManager.Instance.ServerDamage(sc_scene_object_wreck_noti.uid_a, sc_scene_object_wreck_noti.uid_b);
        }

        private void OnPushboxStart(object msg)
        {
            sc_start_push_item sc_start_push_item = msg as sc_start_push_item;
            // Start and stop both pass the whole message on, so PushboxManager reads its fields
            // itself.
            PushboxManager.Instance.RecieveStart(sc_start_push_item);
        }

        private void OnPushboxStop(object msg)
        {
            sc_stop_push_item sc_stop_push_item = msg as sc_stop_push_item;
            PushboxManager.Instance.RecieveStop(sc_stop_push_item);
        }

        private void OnPushboxExtrusion(object msg)
        {
            sc_extrusion_item sc_extrusion_item = msg as sc_extrusion_item;
        }

        private void OnBombNotify(object msg)
        {
            sc_scene_boom_noti sc_scene_boom_noti = msg as sc_scene_boom_noti;
            // The full boom message is passed to BombManager without reading any field here.
            BombManager.Instance.NotifyBomb(sc_scene_boom_noti);
        }

        private void OnCreateAnimaEvent(object msg)
        {
            var sc_cartoon_noti = msg as sc_cartoon_noti;
        }

        /// <summary>
        /// 场景路径通行修改
        /// </summary>
        /// <param name="msg"></param>
        private void OnUpdatePathInfo(object msg)
        {
            var sc_update_path_info_noti = msg as sc_update_path_info_noti;
            // Only the type and walkable fields of data are used, and they go to the player
            // manager's walk-path change.
            Util.PlayerMgr.ChangeWalkPath(sc_update_path_info_noti.data.type, sc_update_path_info_noti.data.walkable);
        }

        /// <summary>
        /// 天气更新
        /// </summary>
        /// <param name="msg"></param>
        private void OnUpdateWeather(object msg)
        {
            var onUpdateWeather = msg as sc_update_weather_noti;
            // The weather is stored on the map manager and then applied to the scene, both from
            // the same int conversion of the server value, so SceneWeatherType matches what is
            // shown.
            Util.MapMgr.SceneWeatherType = (ConstDefine.WeatherType)(int)onUpdateWeather.weather;
            SceneWeather.Instance.ChangeWeather((ConstDefine.WeatherType)(int)onUpdateWeather.weather);
        }

        #region 初始化信息

        /// <summary>
        /// 载具开始事件
        /// </summary>
        /// <param name="msg"></param>
        private void OnStartVechileNoti(object msg)
        {
            var sc_start_vehicle_noti = msg as sc_start_vehicle_noti;
            // Start passes the user id and carry_item_id, while stop below passes the user id and
            // a type.
            VechileManager.Instance.OnStartVechileData(sc_start_vehicle_noti.userid, sc_start_vehicle_noti.carry_item_id);
        }

        /// <summary>
        /// 载具结束事件
        /// </summary>
        /// <param name="msg"></param>
        private void OnStopVechileNoti(object msg)
        {
            var sc_stop_vehicle_noti = msg as sc_stop_vehicle_noti;
            VechileManager.Instance.OnStopVehicleById(sc_stop_vehicle_noti.userid, sc_stop_vehicle_noti.type);
        }

        private void OnShowVechileHud(object msg)
        {
            // Locking the screen hides the vehicle bar and unlocking shows it; other screen update
            // types leave the bar as it is.
            var sc_update_player_screen = msg as sc_update_player_screen;
            if (sc_update_player_screen.type == player_screen_update_type.player_screen_lock)
            {
                VechileManager.Instance.ShowVechileBar(false);
            }
            else if (sc_update_player_screen.type == player_screen_update_type.player_screen_unlock)
            {
                VechileManager.Instance.ShowVechileBar(true);
            }
        }

        /// <summary>
        /// 切换地图
        /// </summary>
        /// <param name="msg"></param>
        private void OnSwapMap(object msg)
        {
            // The map cannot be entered yet. The message waits in mapMsg, and the panel-shown
            // listener is added before the loading panel is requested, so it is already in place
            // when that panel's shown event fires.
            mapMsg = msg;
            Util.UIMgr.AddUIShowedEvent(EnterMap);
            Util.UIMgr.ShowPanel("LoadingPanelCtrl");
        }

        private void EnterMap(string ctrlName)
        {
            // The listener is called for every panel shown while it is registered. It acts only on
            // LoadingPanelCtrl and removes itself first, so later panels do not trigger it again.
            if (ctrlName == "LoadingPanelCtrl")
            {
                Util.UIMgr.RemoveUIShowedEvent(EnterMap);
                // mapMsg is cleared at the end, so each stored swap is applied at most once.
                if (mapMsg != null)
                {
                    var sc_swap_scene = mapMsg as sc_swap_scene;
                    // The map is entered with the unit list first. Players are only queued in
                    // WillCreatePlayers, the same list OnPlayerEnter fills, rather than created
                    // here.
                    Util.MapMgr.EnterMap(sc_swap_scene.raid_id, sc_swap_scene.map_id, sc_swap_scene.scene_id, sc_swap_scene.unit_data_list, sc_swap_scene.day_status, 2u);
                    Util.MapMgr.WillCreatePlayers.AddRange(sc_swap_scene.player_data_list);
                    Util.MapMgr.PhaseInfoList = sc_swap_scene.phase_info_list;
                    Util.MapMgr.PowerNpcInfoList = sc_swap_scene.removed_object_list;
                    // Boss status and weather are converted through int into the client enums, the
                    // same conversions SyncSceneBossStatus and OnUpdateWeather use.
                    Util.MapMgr.BossState = (MapManager.CurrBossState) (int) sc_swap_scene.boss_status;
                    Util.MapMgr.SceneWeatherType = (ConstDefine.WeatherType) (int) sc_swap_scene.weather;
                    Util.LuaMgr.GetLuaFunction("MainPanelCtrl.ShowNono").Call();
                    mapMsg = null;
                }
            }
  
        }

        private void OnSwapBranchMap(object msg)
        {
            // The server only announces the branch scene. The client answers by sending
            // cs_swap_branch_scene with the same raid, map and scene ids, and changes no local
            // state here.
            var sc_swap_branch_scene_noti = msg as sc_swap_branch_scene_noti;
            var req = new cs_swap_branch_scene();
            req.raid_id = sc_swap_branch_scene_noti.raid_id;
            req.map_id = sc_swap_branch_scene_noti.map_id;
            req.scene_id = sc_swap_branch_scene_noti.scene_id;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        /// <summary>
        /// 更新场景数据
        /// </summary>
        /// <param name="msg"></param>
        private void OnUpdateSceneObjectItems(object msg)
        {
            var sc_update_scene_info = msg as sc_update_scene_info;
            // Batch update of scene objects. RecieveMoveSceneObject uses the same MapManager
            // method for a single NPC, without the third argument.
            Util.MapMgr.UpdateSceneObjectItems(sc_update_scene_info.data_list, false,true);
        }

        /// <summary>
        /// 移除场景数据 例如：移除场景物件
        /// </summary>
        /// <param name="msg"></param>
        private void OnRemoveSceneObjectItems(object msg)
        {
            var sc_remove_object_noti = msg as sc_remove_object_noti;
            // All listed objects are removed in one call to the map manager.
            Util.MapMgr.RemoveSceneObjectItems(sc_remove_object_noti.data_list);
        }

        /// <summary>
        /// 看见玩家进入
        /// </summary>
        /// <param name="msg"></param>
        private void OnPlayerEnter(object msg)
        {
            var sc_player_enter = msg as sc_player_enter;
            // A player is queued only if not already in the player manager, so someone who is
            // visible is not queued again. ShowOtherPlayers then works through the queue.
            for (int i = 0; i < sc_player_enter.player_data_list.Count; i++)
            {
                if (Util.PlayerMgr.GetPlayerByUserId(sc_player_enter.player_data_list[i].userid) == null)
                {
                    Util.MapMgr.WillCreatePlayers.Add(sc_player_enter.player_data_list[i]);
                }
            }

            Util.MapMgr.ShowOtherPlayers();

            // An empty list still runs ShowOtherPlayers and is then logged as an error.
            if (sc_player_enter.player_data_list.Count == 0)
            {
                Debuger.LogError("进入视野：0个人呀呀------");
            }
        }
        /// <summary>
        /// 看见玩家离开视野
        /// </summary>
        /// <param name="msg"></param>
        private void OnPlayerExit(object msg)
        {
            var sc_player_exit = msg as sc_player_exit;
            int count = sc_player_exit.userid_list.Count;
            // Every listed user is removed from the player manager; on the sea planet, that user's
            // air-bladder view is removed first. An empty list removes nobody and is logged as an
            // error.
            for (int i = 0; i < count; i++)
            {
                //海洋移除恢复
                if (Util.MapMgr.IsSeaPlanet)
                {
                    AirBladder.Instance.RemoveVision(sc_player_exit.userid_list[i]);
                }
                Util.PlayerMgr.RemovePlayerByUserId(sc_player_exit.userid_list[i]);
            }

            if (count == 0)
            {
                Debuger.LogError("离开视野：0个人呀呀------");
            }
        }

        /// <summary>
        /// 玩家移动
        /// </summary>
        /// <param name="msg"></param>
        private void OnPlayerMove(object msg)
        {
            var sc_player_move = msg as sc_player_move;
            var player = Util.PlayerMgr.GetPlayerByUserId(sc_player_move.userid);
            if (player != null)
            {
                // Moves by placing the player rather than walking: any current walk is interrupted
                // and the position is set directly.
                player.InterruptWalk();
                player.Position = new Vector2(sc_player_move.x, sc_player_move.y);
                if (player.IsMainCharacter)
                {
                    // Only the main character answers, and only when need_rsp is set; the reply is
                    // an empty cs_rsp_recv_player_move.
                    if (sc_player_move.need_rsp)
                    {
                        cs_rsp_recv_player_move req = new cs_rsp_recv_player_move();
                        Util.NetworkMgr.SendCSharpProtoProtocal(req);
                    }
                }
                // After a ship-location or task move, the hero is hidden, the camera jumps to the
                // new point and a ship arrival is added there. Other players need nothing more for
                // these two reasons.
                if (sc_player_move.reason == player_move_reason_t.player_move_reason_ship_location || 
                    sc_player_move.reason == player_move_reason_t.player_move_reason_task_move_pos)
                {
                    if (player.IsMainCharacter)
                    {
                        player.Hide();
                        Util.PlayerMgr.CameraFollow.transform.position = new Vector3(sc_player_move.x, sc_player_move.y);
                        Util.MapMgr.AddShipIn(sc_player_move.x, sc_player_move.y);
                    }
                }
                else
                {
                    // For any other reason, an automatic collection running on the hero is marked
                    // as over.
                    if (player.IsMainCharacter)
                    {
                        if (Util.MapMgr.SceneShowing.AutomaticCollection)
                        {
                            
                            Util.MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                            Util.MapMgr.SceneShowing.AutomaticCollection = true;
                        }
                    }
                }
            }
        }

        private void OnStreamPlayerWalkByPath(IStreamProtocal msg)
        {
            // Does the same conversion as OnPlayerWalkByPath for the stream protocol form.
            // nodeListLen limits the loop, and realVx and realVy are cast to float. Unlike that
            // handler, it does not skip the main character or dead players.
            CSWalkByPath data = msg as CSWalkByPath;
            var player = Util.PlayerMgr.GetPlayerByUserId(data.userId);
            if (player != null && data.nodeListLen > 0)
            {
                List<Vector2> nodeList = new List<Vector2>();
                for (int i = 0; i < data.nodeListLen; i++)
                {
                    Vector2 point = new Vector2(data.nodeList[i].x, data.nodeList[i].y);
                    nodeList.Add(point);
                }
                player.WalkToPath(nodeList, new Vector2(data.vx, data.vy), new Vector2((float)data.realVx, (float)data.realVy));
            }
        }

        private void OnPlayerWalkByPath(object msg)
        {
            var sc_walk_by_path = msg as sc_walk_by_path;
            var player = Util.PlayerMgr.GetPlayerByUserId(sc_walk_by_path.userid);
            // Replays another player's path. The hero, dead players and empty node lists are all
            // skipped.
            if (player != null && !player.IsMainCharacter && !player.IsDeath && sc_walk_by_path.node_list.Count > 0)
            {
                List<Vector2> nodeList = new List<Vector2>();
                for (int i = 0, max = sc_walk_by_path.node_list.Count; i < max; i++)
                {
                    Vector2 point = new Vector2(sc_walk_by_path.node_list[i].x, sc_walk_by_path.node_list[i].y);
                    nodeList.Add(point);
                }

                // The node positions become Vector2 values in order, and vx, vy and real_vx,
                // real_vy go in as two separate vectors.
                player.WalkToPath(nodeList, new Vector2(sc_walk_by_path.vx, sc_walk_by_path.vy), new Vector2(sc_walk_by_path.real_vx, sc_walk_by_path.real_vy));
            }
        }

        private void OnPlayerStopWalk(object msg)
        {
            var sc_stop_walk = msg as sc_stop_walk;
            var player = Util.PlayerMgr.GetPlayerByUserId(sc_stop_walk.userid);
            if (player != null)
            {
                // The hero's stop goes through MyLeftJoystick.ExecuteMoveEnd(false) instead of
                // InterruptWalk; other players are interrupted directly.
                if (player.IsMainCharacter)
                {
                    MyLeftJoystick.Instance.ExecuteMoveEnd(false);

                }
                else
                {
                    player.InterruptWalk();
                }
            }
        }

        /// <summary>
        /// 行走路径协议（目前只有 AISpine 或 NPC 在使用）
        /// </summary>
        /// <param name="msg"></param>
        private void OnAiWalkByPath(object msg)
        {
            var sc_sync_ai_path = msg as sc_sync_ai_path;
            // Finds a walk-capable spine by server uid. An unknown uid, or a spine of another
            // type, gives null and the message is dropped.
            var walkSpine = Util.PlayerMgr.GetSpineByServerUid<WalkInteractionSceneSpine>(sc_sync_ai_path.uid);
            if (walkSpine != null && sc_sync_ai_path.node_list.Count > 0)
            {
                List<UnityEngine.Vector2> nodeList = new List<UnityEngine.Vector2>();
                for (int i = 0, max = sc_sync_ai_path.node_list.Count; i < max; i++)
                {
                    UnityEngine.Vector2 point = new UnityEngine.Vector2(sc_sync_ai_path.node_list[i].x, sc_sync_ai_path.node_list[i].y);
                    nodeList.Add(point);
                }
                // Both velocity vectors are zero and the last argument is false, unlike the
                // four-value player call in OnPlayerWalkByPath.
                walkSpine.WalkToPath(nodeList, Vector2.zero, Vector2.zero, false);
            }
        }

        #endregion

        #region 钓鱼

        //开始钓鱼
        private void OnFishingStart(object msg)
        {
            var sc_player_start_fishing = msg as sc_player_start_fishing;
            // The response is stored as FishingData, and nothing else is called here.
            FishingManager.Instance.FishingData = (sc_player_start_fishing);
        }

        //广播钓鱼开始
        private void OnFishingSyncStart(object msg)
        {
            var sc_player_start_fishing_noti = msg as sc_player_start_fishing_noti;
            // Other players' fishing start and completion notices go to the fishing manager whole.
            FishingManager.Instance.SyncOtherFishingStart(sc_player_start_fishing_noti);
        }

        //广播钓鱼成功
        private void OnFishingSyncEnd(object msg)
        {
            var sc_player_complete_fishing_noti = msg as sc_player_complete_fishing_noti;
            FishingManager.Instance.SyncOtherFishingEnd(sc_player_complete_fishing_noti);
        }

        #endregion

        private void OnThrowNpcNoti(object msg)
        {
            var sc_throw_npc = msg as sc_throw_npc;
            // NPC throws and item throws both call RecieveShot with different message types, so
            // ThrowManager has a matching overload for each.
            ThrowManager.Instance.RecieveShot(sc_throw_npc);
        }

        private void OnStopThrowNpcNoti(object msg)
        {
            var sc_stop_throw_npc = msg as sc_stop_throw_npc;
        }

        private void OnThrowItemNoti(object msg)
        {
            var sc_throw_item = msg as sc_throw_item;
            ThrowManager.Instance.RecieveShot(sc_throw_item);
        }

        /// <summary>
        /// 飘字
        /// </summary>
        /// <param name="msg"></param>
        private void OnShowInfoTips(object msg)
        {
            var sc_info_tips_noti = msg as sc_info_tips_noti;
            // info_args is copied into a new array of the same length. An empty list gives an
            // empty array and a count of 0.
            var len = sc_info_tips_noti.info_args.Count;
            string[] info = new string[len];

            for (int i = 0; i < len; i++)
            {
                info[i] = sc_info_tips_noti.info_args[i];
            }
            InfoTipsManager.Instance.ShowInfo(sc_info_tips_noti.info_tips_id, len, info);
        }
        /// <summary>
        /// boss召唤广播
        /// </summary>
        /// <param name="msg"></param>
        private void CallSceneBoss(object msg)
        {
            // The raw message is passed on, then the boss state is set to Awaken locally, not read
            // from the message. The Lua discovery list refreshes with argument 2.
            BossBornManager.Instance.RecieveBossBornHandler(msg);
            Util.MapMgr.BossState = MapManager.CurrBossState.Awaken;
            Util.LuaMgr.GetLuaFunction("GameManager.RefreshDiscovery").Call(2);
        }

        /// <summary>
        /// boss状态广播
        /// </summary>
        /// <param name="msg"></param>
        private void SyncSceneBossStatus(object msg)
        {
            var data = msg as sc_sync_boss_status;
            // The status from the message is converted through int into CurrBossState, followed by
            // the same discovery refresh as a boss call.
            Util.MapMgr.BossState = (MapManager.CurrBossState) (int) data.status;
            Util.LuaMgr.GetLuaFunction("GameManager.RefreshDiscovery").Call(2);
        }
        
        
        /// <summary>
        /// 能量源消除广播
        /// </summary>
        /// <param name="msg"></param>
        private void SyncScenePowerNum(object msg)
        {
            // Inserts or replaces the message's unit data in PowerNpcInfoList by id. A matching
            // entry is replaced, otherwise the data is added, and a null list becomes a new
            // one-item list.
            var recv = msg as sc_object_remove_times_noti;
            //增加到list
            if (Util.MapMgr.PowerNpcInfoList != null)
            {
                int length = Util.MapMgr.PowerNpcInfoList.Count;
                int i = 0;
                for (i = 0; i < length; i++)
                {
                    if (Util.MapMgr.PowerNpcInfoList[i].id == recv.data.id)
                    {
                        Util.MapMgr.PowerNpcInfoList[i] = recv.data;
                        break;
                    }
                }

                // i equals length only when the loop ends without a match; an empty list gives 0
                // == 0 and adds the data. Example: with ids 5 and 7, an incoming 7 replaces index
                // 1 and breaks with i equal to 1, so nothing is added.
                if (i == length)
                {
                    Util.MapMgr.PowerNpcInfoList.Add(recv.data);
                }
            }
            else
            {
                var vData = new System.Collections.Generic.List<simple_unit_data_t>();
                vData.Add(recv.data);
                Util.MapMgr.PowerNpcInfoList = vData;
            }
            
            // The effect is attached under the UI camera's transform. Once it is created, its
            // local z is set to 10 and x and y are kept.
            EffectUtil.AddEffect(2025, Util.UIMgr.UICamera.transform, (go) =>
            {
                Vector3 pos = go.transform.localPosition;
                pos.z = 10f;
                go.transform.localPosition = pos;
            });
            // The Lua call gets the unit data and the description from the instance inform table
            // row for instance_inform_id.
            Util.LuaMgr.GetLuaFunction("GameManager.ShowAddPower").Call(recv.data,
            DataManager.TableManager.GetInstance().GetInstanceInformDataByKey(recv.instance_inform_id).powerDes
            );
            Util.LuaMgr.GetLuaFunction("GameManager.RefreshDiscovery").Call(3);
        }

        private void OnSceneUpdatePhaseStatus(object msg)
        {
            var recv = msg as sc_update_phase_status;
            var sceneData = Util.SceneMgr.GetCurrentSceneData();
            // An update is applied only when the phase exists in the current scene data; otherwise
            // it is dropped without refreshing anything.
            if (sceneData != null)
            {
                var phase = sceneData.GetPhaseById(recv.info.phase_id);
                if (phase != null)
                {
                    Util.MapMgr.UpdatePhaseInfo(recv.info);
                    //刷新发现列表
                    Util.LuaMgr.GetLuaFunction("GameManager.RefreshDiscovery").Call(1);
                    
                    // For a failed phase with open_time set, phaseTimeLimit is compared with
                    // GetCurrentToTime(open_time). If the limit is at or below that value, the Lua
                    // inform gets 0 and 2; otherwise it gets the phase id and 1. An open_time of 0
                    // runs neither. Example: limit 300 against 320 gives (0, 2).
                    if (recv.info.is_success == false)
                    {
                        double time_ = Util.ServerTimeModel.GetCurrentToTime(recv.info.open_time);
                        if ((recv.info.open_time > 0 && phase.phaseTimeLimit <= time_))
                        {
                            Util.LuaMgr.GetLuaFunction("GameManager.ScenePhaseInform").Call(0,2);
                        }
                        else if ((recv.info.open_time > 0 && phase.phaseTimeLimit > time_))
                        {
                            Util.LuaMgr.GetLuaFunction("GameManager.ScenePhaseInform").Call(recv.info.phase_id,1);
                        }
                    }
                }
            }
        }

        private void OnOpenPanel(object msg)
        {
            sc_open_panel recv = msg as sc_open_panel;
            string ctrlName = recv.ctrl_name;
            // Only an is_lua of exactly 1 opens a Lua panel; any other value passes false.
            bool isLua = recv.is_lua == 1;

            Util.UIMgr.ShowPanel(ctrlName, isLua);
        }

        private void OnSwitchSceneNoti(object msg)
        {
            var data = msg as sc_switch_scene_noti;
            // The instance row for raid_id picks the branch. Type 3 sets the main character as
            // home host and sends the hero home without changing map; any other type changes map
            // by raid id.
            var instanceData = TableManager.GetInstance().GetInstanceDataByKey(data.raid_id);
            if (instanceData.type != 3)
            {
                var mapMgr = Util.MapMgr;
                mapMgr.ChangeMap(data.raid_id);
            }
            else
            {
                Util.HomeMgr.HostId = Util.MainCharacterModel.MainCharacterData.charid;;
                Util.HomeMgr.IsOnOneSelfHome = true;
                Util.PlayerMgr.HeroToHome();
            }

        }

        /// <summary>
        /// 进入气囊受力提示
        /// </summary>
        /// <param name="msg"></param>
        private void OnEnterAirBladderNoti(object msg)
        {
            var data = msg as sc_scene_bubble_floating_noti;
            // The floating and burst notices both go whole to the AirBladder singleton.
            AirBladder.Instance.OnEnterAirBladderNoti(data);
        }

        /// <summary>
        /// 气囊破碎通知
        /// </summary>
        /// <param name="msg"></param>
        private void OnAirBladderBurstNoti(object msg)
        {
            var data = msg as sc_scene_bubble_burst_noti;
            AirBladder.Instance.OnAirBladderBurstNoti(data);
        }

        /// <summary>
        /// 玩家特效通知
        /// </summary>
        /// <param name="msg"></param>
        private void PlayerEffectNoti(object msg)
        {
            var data = msg as sc_player_effect_noti;
            // The effect notice is passed to CameraEffect without reading any field here.
            CameraEffect.Instance.PlayerEffectNoti(data);
        }

        private void StopAiWalk(object msg)
        {
            var data = msg as sc_stop_ai_walk_behavior_noti;
            // Every listed uid that matches a walk spine is interrupted; uids without one are
            // skipped.
            for (int i = 0; i < data.uids.Count; i++)
            {
                var walkSpine = Util.PlayerMgr.GetSpineByServerUid<WalkInteractionSceneSpine>(data.uids[i]);
                if (walkSpine != null)
                {
                    walkSpine.InterruptWalk();
                }
            }
        }

        private void EnterMainCity(object msg)
        {
        }

        private void SceneTipsNoti(object msg)
        {
            var data = msg as sc_scene_tips_noti;
            // The tip text is looked up by tips_id in the tips table and shown through the same
            // Lua tip call used for NONO follow changes.
            var txt = TableManager.GetInstance().GetInforTipsDataByKey(data.tips_id).txt;
            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(txt);
        }
    }
}
