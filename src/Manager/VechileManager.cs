/*
 * Mounts and dismounts players on vehicles and, for the hero, meters the ride's remaining time and
 * fuel. HeroStratVehicle and HeroStopVehicle check the hero's cell type, state and cooldown before
 * sending cs_start_vehicle or cs_stop_vehicle. OnStartVechileData, OnStopVehicleById and
 * CheckIsUseVechile apply mount changes for other players and for players already mounted on
 * entry. The local change is made by UpdateVechile, which swaps the model and finishes in
 * CallBackStartVechile or CallBackStopVechile once the model loads. For the hero, the start
 * callback updates walk-path types and starts an interval timer whose HandleVechileEvent
 * recomputes time and fuel from the shared hero fields and dismounts when time runs out.
 */
using UnityEngine;
using SceneUtil;
using onlineproto;
using DataManager;
using ConstDefine;
using Scene;
using UI.Proxy;
using Utils;
using System;
using System.Globalization;
using Assets.Scripts.Data.Vechile;
using Spine.Unity;

namespace Manager
{
    /*
     * 坐骑的管理类
     */

    public class VechileManager
    {
        public enum_item_type _vechileItemType;
        /// <summary>
        /// _vechileItemLoc and _vechileItemIndex name the hero's bag slot for the current ride.
        /// HeroStratVehicle or CheckIsUseVechile sets them, and CallBackStartVechile reads that
        /// slot's begin_use_time and consume.
        /// </summary>
        public enum_item_location_type _vechileItemLoc;
        /// <summary>
        /// Start time of the hero's ride in CurrentGameTime units. A value of 0 means not known
        /// yet, and the first of GetVechileTime or GetVechileConsume to run sets it to the current
        /// time.
        /// </summary>
        public uint _heroVechileStartBeginTime = 0;
        /// <summary>
        /// Fuel already used on this ride, read from the slot's consume field; remaining fuel
        /// starts from _maxConsume minus this.
        /// </summary>
        public uint _heroVechileConsume = 0;
        public uint _maxConsume = 100;
        /// <summary>
        /// Fuel units used per 60 time units, taken from the vehicle table on mount. Each unit
        /// lasts 60 / _onceConsume, e.g. 30 for the default 2; when this is zero both meters return
        /// the fixed value 1000.
        /// </summary>
        public uint _onceConsume = 2;
        public uint _vechileItemIndex = 0;
        /// <summary>
        /// Countdown for the low-time flash. HandleVechileEvent sets it to 10 when 30 or fewer
        /// units remain, and showLight reads it.
        /// </summary>
        public int lightTime = 0;
        /// <summary>
        /// Game time of the hero's last accepted mount request; HeroStratVehicle refuses another
        /// within 2 units, e.g. a request at 101 after one at 100.
        /// </summary>
        public uint CD = 0;

        #region vechile manager 初始化

        private static VechileManager _instance;
        /// <summary>
        /// Created on first access; all the ride state above lives in this one instance.
        /// </summary>
        public static VechileManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new VechileManager();
                }
                return _instance;
            }
        }
        #endregion

        /***  英雄之外的人开始使用坐骑
         * charactid  跑的人id
         * vehicleId  坐骑id
         */
        public void OnStartVechileData(uint charactid, uint vehicleId)
        {
            Player player = Util.PlayerMgr.GetPlayerByUserId(charactid);
            if (player == null) return;
            // vehicleId is both the item key looked up here and the value stored in NpcData, the
            // same value CheckIsUseVechile reads when a player enters.
            ItemItem data = TableManager.GetInstance().GetItemDataByKey(vehicleId);
            player.NpcData.vehicleId = vehicleId;
            UpdateVechile(player, data, true);
        }

        /***  英雄之外的人停止使用坐骑
         * charactid   跑的人id
         */
        public void OnStopVehicleById(uint charactid, uint type)
        {
            Player player = Util.PlayerMgr.GetPlayerByUserId(charactid);
            if (player == null) return;
            // Only a mounted player has VechileData to read the carried item from; for any other
            // player nothing happens.
            if (player.IsOnVechile)
            {
                ItemItem data = TableManager.GetInstance().GetItemDataByKey(player.VechileData.CarryItem.id);
                player.NpcData.vehicleId = 0;
                // type 1 makes UpdateVechile run map-path handling even on a cell of type 0.
                UpdateVechile(player, data, false, (type == 1));
            }
        }

        /***  英雄的发送骑坐骑请求 
         * loc       坐骑位置
         * index     坐骑索引
         */
        public void HeroStratVehicle(Player player, enum_item_location_type loc, uint index)
        {
            if (player == null) return;
            // gridType is the unaltered type of the cell the player stands on, compared below
            // against the vehicle's comma-separated walkPathType.
            uint gridType = AStarUtil.AStar.Instance.GetOriginalGridType(player.CurrentGrid);
            grid_data_t gridData = Util.MainCharacterModel.MainCharacterData.PackageData.GetItemByIndexAndType(loc, index);
            if (gridData == null) return;
            ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(gridData.item_id);
            if (itemItem == null) return;

            // The item's carryNpcId keys the vehicle table, which holds the ride's path types,
            // fuel rule and model.
            uint npcId = itemItem.carryNpcId;
            VehicleItem vehicleItem = TableManager.GetInstance().GetVehicleDataByKey(npcId);
            if (vehicleItem == null) return;
            ItemItem itemConsumeItem = null;
            string vItemConsume = vehicleItem.itemConsume;
            uint itemConsumeIndex = 0;
            uint itemConsumeValue = 0;
            // itemConsume is "0" when no item is required; otherwise it is "id,amount", e.g. "7,5"
            // gives item 7 with amount 5.
            if (vItemConsume != "0")
            {
                string[] arr = vItemConsume.Split(',');
                itemConsumeIndex = uint.Parse(arr[0]);
                itemConsumeValue = uint.Parse(arr[1]);
                itemConsumeItem = TableManager.GetInstance().GetItemDataByKey(itemConsumeIndex);
            }
            bool canGo = false;
            string pathType = vehicleItem.walkPathType;
            string[] types = pathType.Split(',');
            // Mounting is allowed only when the current cell's type matches one entry, e.g.
            // gridType 3 with walkPathType "1,3".
            for (int i = 0; i < types.Length; ++i)
            {
                if (gridType == StringUtil.StringToUint(types[i]))
                {
                    canGo = true;
                    break;
                }
            }
            if (!canGo)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2289));
                return;
            }
            if (PlayerManager.Instance.Hero.GrabNpcUid != 0)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2290));
                return;
            }
            // The bag must hold more than the amount: with an amount of 5, a count of 5 is refused
            // and 6 passes.
            if (itemConsumeIndex != 0 && Util.MainCharacterModel.MainCharacterData.PackageData.GetItemCount(itemConsumeIndex) <= itemConsumeValue)
            {
                string tips = Util.GetLanguage(2291) + itemConsumeValue + Util.GetLanguage(2292)
                    +itemConsumeItem.name;
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(tips);
                return;
            }
            if (player.IsOnVechile)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2293));
                return;
            }
            // A CD of 0 means no request has been sent yet, so the first request always passes
            // this check.
            if (CD != 0 && Util.ServerTimeModel.CurrentGameTime() - CD < 2)
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2294));
                return;
            }
            // Only an idle player may send the request; this method changes no model or vehicle
            // data itself.
            if (player.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await || player.CurrActionStatus == InteractionSceneSpine.ActionStatus.None)
            {
                CD = Util.ServerTimeModel.CurrentGameTime();
                cs_start_vehicle npcInfo = new cs_start_vehicle();
                // The slot is saved now because the start callback reads it after the vehicle
                // model loads.
                _vechileItemIndex = index;
                _vechileItemLoc = loc;
                _vechileItemType = enum_item_type.enum_item_type_carry;
                npcInfo.index = index;
                npcInfo.location_type = loc;
                Util.NetworkMgr.SendCSharpProtoProtocal<cs_start_vehicle>(npcInfo);
            }
            else
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2295));
            }
        }

        /***  英雄的发送停止坐骑请求 
         */
        public void HeroStopVehicle(Player player)
        {
            if (player == null) return;
            uint gridType = AStarUtil.AStar.Instance.GetOriginalGridType(player.CurrentGrid);

            // Stopping applies only when both NpcData and the player report a vehicle in use.
            if (player.NpcData != null && player.NpcData.vehicleId != 0 && player.IsOnVechile)
            {
                bool canGo = false;
                // Without vehicle data canGo stays false, which leaves a cell of type 0 as the
                // only place to dismount.
                if (player.VechileData.VehicleItem != null)
                {
                    string pathType = player.VechileData.VehicleItem.stopPathType;
                    string[] types = pathType.Split(',');
                    for (int i = 0; i < types.Length; ++i)
                    {
                        if (gridType == StringUtil.StringToUint(types[i]))
                        {
                            canGo = true;
                            break;
                        }
                    }
                }

                InteractionSceneSpine.ActionStatus temp = player.CurrActionStatus;
                if (temp == InteractionSceneSpine.ActionStatus.Walk)
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2296));
                    return;
                }

                // Dismounting is allowed on cell type 0 or on a type listed in stopPathType. The
                // player must also be idle; any other non-walking state does nothing and shows no
                // tip.
                if (gridType == 0 || canGo)
                {
                    if (temp == InteractionSceneSpine.ActionStatus.Await || temp == InteractionSceneSpine.ActionStatus.None)
                    {
                        // The hero is dismounted locally before the request is sent. No item is
                        // passed, because the stop branch of UpdateVechile does not read one.
                        UpdateVechile(player, null, false);
                        cs_stop_vehicle npcInfo = new cs_stop_vehicle();
                        Util.NetworkMgr.SendCSharpProtoProtocal<cs_stop_vehicle>(npcInfo);
                    }
                }
                else
                {
                    Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2297));
                }
            }
        }

        /***  英雄的发送停止坐骑请求 
         */
        public void HeroStopVehicle(Player player, bool active)
        {
            // Sends the stop request on its own, without the checks or the local dismount done by
            // the other overload.
            cs_stop_vehicle npcInfo = new cs_stop_vehicle();
            Util.NetworkMgr.SendCSharpProtoProtocal<cs_stop_vehicle>(npcInfo);
        }

        /***  是否正在使用坐骑
         * 进入游戏或者是切换地图时候，当角色或者别的玩家存在时，骑上坐骑
         * 
         */
        public void CheckIsUseVechile(Player player)
        {
            if (player == null) return;
            if (player.NpcData != null)
            {
                // A vehicleId of 0 means not mounted; any other value is the carried item's key.
                if (player.NpcData.vehicleId != 0)
                {
                    ItemItem data = TableManager.GetInstance().GetItemDataByKey(player.NpcData.vehicleId);
                    if (data != null)
                    {
                        // The hero entering already mounted had no slot saved by HeroStratVehicle:
                        // its ride is the bag's grid of this vehicle, the one in use if there are more.
                        if (player == Util.PlayerMgr.Hero)
                        {
                            foreach (grid_data_t grid in Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags)
                            {
                                if (grid.item_id == data.id)
                                {
                                    _vechileItemLoc = grid.location_type;
                                    _vechileItemIndex = grid.index;
                                    if (grid.begin_use_time != 0) break;
                                }
                            }
                        }
                        UpdateVechile(player, data, true);
                    }
                }
            }
        }

        /***  更新坐骑参数
         * 
         * 
         */
        public void UpdateVachileData(Player player, ItemItem carryItem)
        {
            if (player == null) return;
            // A non-null item always replaces VechileData with a new instance; null clears it only
            // while the player is mounted.
            if (carryItem != null)
            {
                player.VechileData = new Assets.Scripts.Data.Vechile.VechileData();
                player.VechileData.setVechile(carryItem);
            }
            else
            {
                if (player.IsOnVechile)
                {
                    player.VechileData.setVechile(null);
                    player.VechileData = null;
                }
            }
            // This runs after the data change, so the rebuilt path info sees the new VechileData.
            // It is skipped while the player has no Action.
            if (player.Action != null)
            {                
                Util.MapMgr.InitSpineMapPathInfo(player);
            }
        }

        /***  骑坐骑
         * 
         */
        public void UpdateVechile(Player player, ItemItem carryItem, bool isUp, bool force = false)
        {
            if (player == null) return;
            // The walk is interrupted first, so the position is read and the model is swapped on a
            // standing player.
            player.InterruptWalk();
            // posStr is the local x and y joined by a comma; AddRideEffect places the effect there
            // on both mount and dismount.
            string posStr = player.Transform.localPosition.x.ToString() + "," + player.Transform.localPosition.y.ToString();
            bool isSelfPlayer = player == Util.PlayerMgr.Hero;
            if (isUp)//使用坐骑
            {
                if (MapManager.Instance.IsCecilliaPlanet)
                {
                    Scene.HUDManager.Instance.RemoveStatusHud(player.Transform);
                }
                // Mounting needs a non-null carryItem, because its id, carryNpcId and vehicle
                // resource are all read below.
                UpdateVachileData(player, carryItem);
                player.ResetNpcItem(carryItem.id);
                AddRideEffect(posStr);

                VehicleItem vehicleItem = TableManager.GetInstance().GetVehicleDataByKey(carryItem.carryNpcId);
                // ChangeModel loads the vehicle resource and then calls CallBackStartVechile,
                // which finishes the mount.
                player.ChangeModel(vehicleItem.resource, CallBackStartVechile);               
            }
            else
            {//停止使用坐骑
                if (isSelfPlayer)
                {
                    // Stops the metering timer that CallBackStartVechile started for the hero.
                    Util.TimerMgr.RemoveTimer("VECHILE_TIME");
                    Scene.HUDManager.Instance.RemoveSeerHud(player.Transform);
                    // The next ride counts from now until its model loads and its grid is read,
                    // not from this ride's start.
                    _heroVechileStartBeginTime = 0;
                }
                AddRideEffect(posStr);
                // ResetModel restores the base model and calls CallBackStopVechile, which clears
                // the data and restores the animations.
                player.ResetModel(CallBackStopVechile);
                uint gridType = AStarUtil.AStar.Instance.GetOriginalGridType(player.CurrentGrid);
                // Map paths are handled when the player stands on a non-zero cell type, or always
                // when force is set, as for a ride whose time ran out.
                if (gridType != 0 || force)
                {
                    MapPathManager.Instance.MapPathHandle();
                }
            }
        }

        private void AddRideEffect(string posStr)
        {
            // Both load callbacks are empty, so the effect is only placed and needs no follow-up.
            Utils.EffectUtil.AddEffect(2007, Util.MapMgr.PlayerParent, delegate(GameObject obj)
            {
            }, true, posStr, delegate(Transform obj)
            {
            });
        }

        /***  检查当前走的路点是否可以走
         * 
         */
        public bool CheckVichileCanMove(WalkInteractionSceneSpine player, Vector2 tempPos, uint vectorType = 1)
        {
            // Returns false for null and true for an unmounted player. For a mounted player it
            // returns true only when the cell's node type, as text, equals an entry of
            // walkPathType.
            if (player != null)
            {
                if (player.IsOnVechile)
                {
                    Vector2 pos = Vector2.zero;
                    // vectorType 1 treats tempPos as a world position and converts it to a grid
                    // cell; any other value takes tempPos as a cell already.
                    if (vectorType == 1)
                    {
                        PositionUtil.WorldPositionToGrid(tempPos, ref pos);
                    }
                    else
                    {
                        pos = tempPos;
                    }
                    VechileData vechile = player.VechileData;
                    if (vechile != null)
                    {
                        VehicleItem vehicleItem = vechile.VehicleItem;
                        if (vehicleItem != null)
                        {
                            string type = vehicleItem.walkPathType;
                            string[] types = type.Split(',');
                            foreach (string typeStr in types)
                            {
                                if (typeStr != null)
                                {
                                    // The match is by string, so entries must be written exactly
                                    // as the number prints, with no spaces.
                                    if (AStarUtil.AStar.Instance.PathNodeType(pos).ToString() == typeStr)
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    return true;
                }
            }

            return false;
        }

        /**骑上坐骑之后重置地图信息
         * 
         * 
         */
        public void resetRoadType(Player player, bool canGo)
        {
            if (player == null)
            {
                return;
            }
            // Every map path type is changed first. Then, when the player is mounted or the types
            // are being restored, the vehicle's own walk types get the same flag.
            ChangeRoadType(canGo);
            if (player.IsOnVechile || !canGo)
            {
                if (player.VechileData != null && player.VechileData.VehicleItem != null && player.VechileData.VehicleItem.walkPathType != null)
                {

                    string[] types = player.VechileData.VehicleItem.walkPathType.Split(',');
                    foreach (string typeStr in types)
                    {
                        if (typeStr != null)
                        {

                            Util.PlayerMgr.ChangeWalkPath(StringUtil.StringToUint(typeStr), canGo);
                        }
                    }
                }
            }

        }

        /**骑上坐骑之后重置路点信息
         * 
         * 
         */
        public void ChangeRoadType(bool canGo)
        {
            // Each row of the map path table goes to ChangeWalkPath when canGo is true and to
            // ResumeNodeType when it is false.
            MapPathItem[] mapPathItem = DataManager.TableManager.GetInstance().GetMapPathDataList();
            int length = mapPathItem.Length;

            for (int i = 0; i < length; i++)
            {
                MapPathItem temp = mapPathItem[i];
                if (canGo)
                {
                    Util.PlayerMgr.ChangeWalkPath(temp.pathTypeId);
                }
                else
                {
                    Util.PlayerMgr.ResumeNodeType(temp.pathTypeId);
                }
            }
        }

        public void CallBackStartVechile(Player player)
        {
            // The model can finish loading after the player has lost data or dismounted, so each
            // part used below is checked first.
            if (player == null||player.Action ==null||player.NpcData ==null
                ||player.VechileData == null||player.VechileData.CarryItem == null)
            {
                return;
            }
            VehicleItem vehicleItem = TableManager.GetInstance().GetVehicleDataByKey(player.VechileData.CarryItem.carryNpcId);
            player.Action.ExecuteAction("await");
            player.Action.SetAwaitAction(null);
            // Status None counts as idle for HeroStratVehicle and HeroStopVehicle.
            player.CurrActionStatus = InteractionSceneSpine.ActionStatus.None;
            player.Move.ChangeDirection(PlayerConst.Direction.right);
            // The shadow is re-added with the mounted parameters; CallBackStopVechile sets the
            // unmounted ones.
            ShadowManager.Instance.AddShadow(player.NpcData.userId, player.Transform, -1, 0, 3.5f);
            AddVechilePlayer(player, vehicleItem);

            if (player == Util.PlayerMgr.Hero)
            {
                resetRoadType(player, true);
                // The saved slot gives the ride's start time and the fuel already used, so the
                // meters continue from the slot's stored values.
                grid_data_t data = TableProxy.GetGridData(_vechileItemLoc, 0, _vechileItemIndex);
                player.WalkEffect.UpdateVechile(true);
                //资源加载完成之后，驾驶坐骑
                _heroVechileStartBeginTime = data.begin_use_time;
                _heroVechileConsume = data.consume;
                _onceConsume = vehicleItem.consume;
                AddVechileBar(player);
                Scene.HUDManager.Instance.updateSeerHudTip(player, false);
                // Calls HandleVechileEvent every 1000 timer units under the name VECHILE_TIME,
                // which UpdateVechile removes on dismount. An exception also removes it, so a
                // failing tick does not repeat.
                Util.TimerMgr.SetInterval("VECHILE_TIME", 1000, delegate(object obj)
                {
                    try
                    {
                        HandleVechileEvent(player);
                    }
                    catch (Exception)
                    {
                        Util.TimerMgr.RemoveTimer("VECHILE_TIME");
                    }
                });
            }
        }

        public void AddVechilePlayer(Player player, VehicleItem vichileData)
        {
            Util.ResourceMgr.LoadPrefab("Anima_Seer", "Anima_Seer", delegate(UnityEngine.Object[] objs)
            {
                UnityEngine.Object prefab = objs[0];
                // The prefab loads asynchronously, so the player may have dismounted in the
                // meantime; in that case no rider is created.
                if (prefab != null && player != null && player.Transform != null && player.IsOnVechile)
                {
                    // Any earlier rider object is destroyed first, so only one stays under the
                    // player.
                    if (player.VechilePlayer != null)
                    {
                        GameObject.Destroy(player.VechilePlayer);    
                    }

                    GameObject obj = GameObject.Instantiate(prefab) as GameObject;
                    player.VechilePlayer = obj;
                    obj.SetActive(true);
                    obj.transform.SetParent(player.Transform);
                    obj.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                    float tempX = 0.2f;
                    float tempY = 0.4f;
                    if (player.VechileData != null && player.VechileData.VehicleItem != null)
                    {
                        // playerMove is "x,y" parsed with the invariant culture, e.g. "0.3,0.5".
                        // Without vehicle data the rider sits at 0.2, 0.4.
                        string[] values = player.VechileData.VehicleItem.playerMove.Split(',');
                        tempX = float.Parse(values[0], CultureInfo.InvariantCulture);
                        tempY = float.Parse(values[1], CultureInfo.InvariantCulture);
                    }

                    obj.transform.localPosition = new Vector3(tempX, tempY, 0);
                    obj.GetComponent<MeshRenderer>().sortingLayerName = "ActiveLayer";
                    int order = player.Transform.GetComponent<MeshRenderer>().sortingOrder;
                    // The rider is sorted 300 below the mount, so it is drawn behind it;
                    // SetVechileOrder later sets the gap to 5.
                    int tempOrder = order - 300;
                    obj.GetComponent<MeshRenderer>().sortingOrder = tempOrder;
                    SuitManager.Instance.UpdatePlayerSuit(obj.GetComponent<SkeletonAnimation>(), player.NpcData.equipList, (int)player.NpcData.colar);
                }
            });
        }

        public void SetVechileOrder(Player player)
        {
            if (player == null || player.Transform == null) return;
            if (player.VechilePlayer == null) return;

            if (player.Transform.GetComponent<MeshRenderer>() == null) return;
            if (player.VechilePlayer.GetComponent<MeshRenderer>() == null) return;

            int order = player.Transform.GetComponent<MeshRenderer>().sortingOrder;
            int tempOrder = order - 5;

            player.VechilePlayer.GetComponent<MeshRenderer>().sortingOrder = tempOrder;
        }

        public void CallBackStopVechile(Player player)
        {
            if (player != null)
            {
                if(player == Util.PlayerMgr.Hero)
                {
                    // Path types are restored before UpdateVachileData clears VechileData, because
                    // resetRoadType reads the vehicle's walkPathType.
                    resetRoadType(player, false);
                }
                UpdateVachileData(player, null);
            }
            if (player != null && player.NpcData != null && player.Action != null && player.Move != null && player.SkeletonAnimation != null)
            {
                player.Action.ExecuteAction("await");
                // The base await and walk animations come from the player's NpcItem and replace
                // the vehicle's animations.
                player.Action.SetAwaitAction(player.NpcItem.awaitAnimation);
                player.Action.SetWalkAction(player.NpcItem.walkAnimation);
                player.Move.ChangeDirection(PlayerConst.Direction.right);
                int colar = (int)player.NpcData.colar;
                if (player == Util.PlayerMgr.Hero)
                {
                    if (player.WalkEffect != null)
                    {
                        player.WalkEffect.UpdateVechile(false);
                    }
                    // For the hero, the colour index is read from the character attribute instead
                    // of from NpcData.
                    colar = (int)Util.MainCharacterData.getAttr(139);
                }
                SuitManager.Instance.UpdatePlayerSuit(player.SkeletonAnimation, player.NpcData.equipList, colar, true);
                ShadowManager.Instance.AddShadow(player.NpcData.userId, player.Transform, -0.1f, 0, 1f);
            }
        }

        public void BackToSceneBirth(Player player)
        {
            if (player == null) return;
            // Moves the player to the current scene's configured position and syncs it as a normal
            // move.
            Vector2 targetPos = new Vector2(Util.SceneMgr.GetCurrentSceneData().positionX, Util.SceneMgr.GetCurrentSceneData().positionY);
            player.Position = targetPos;
            Util.PlayerMgr.SyncPlayerPos(player, player_move_reason_t.player_move_reason_normal);
        }

        public void ShowVechileBar(bool isShow)
        {
            // While the hero is mounted, the shadow is re-added with the mounted parameters each
            // time the bar is shown or hidden.
            if (PlayerManager.Instance.Hero.IsOnVechile)
            {
                Scene.HUDManager.Instance.ShowSeerHudVis(isShow);                
                ShadowManager.Instance.AddShadow(PlayerManager.Instance.Hero.NpcData.userId, PlayerManager.Instance.Hero.Transform, -1, 0, 3.5f);
            }
            else
            {
                Scene.HUDManager.Instance.ShowSeerHudVis(false);
            }
        }

        public void AddVechileBar(Player player, Sprite img=null,Sprite img2 = null)
        {
            if (player == null) return;
            if (player.IsOnVechile)
            {
                Scene.HUDManager.Instance.AddSeerHud(player.Transform, 0);
            }
        }

        public void HandleVechileEvent(Player player)
        {
            if (player != null && player.IsOnVechile)
            {
                // Time, fuel and the item meter are recomputed on every tick from the saved start
                // time, so no running totals are kept.
                uint time = GetVechileTime();
                uint consume = GetVechileConsume(player);
                uint havevichile = GetVechileItem(player);
                if (time > 0)
                {
                    // When 30 or fewer units remain, the warning is shown only while lightTime is
                    // 0; setting lightTime to 10 blocks it on later ticks.
                    if (time <= 30)
                    {
                        if (lightTime == 0)
                        {
                            lightTime = 10;
                            Scene.HUDManager.Instance.updateSeerHudTip(player, true, Util.GetLanguage(2298));
                            Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.GetLanguage(2298));
                        }
                    }
                }
                else if (time == 0 || consume <= 0 || havevichile <= 0)
                {
                    UpdateVechile(player, player.VechileData.CarryItem, false,true);
                }

                if (lightTime > 0)
                {
                    showLight(player);
                }

                // The bag's count of item 13 feeds both the item meter and the HUD bar.
                uint count = Util.MainCharacterModel.MainCharacterData.PackageData.GetItemCount(13);
                Scene.HUDManager.Instance.updateVechileHudBarState(player,havevichile,consume,count, _onceConsume);
                
            }
        }

        public void showLight(Player player)
        {
            if (player == null) return;
            if (lightTime > 0)
            {
                // Each multiple of 20 applies ChangeColor. A multiple of 50 that is not also a
                // multiple of 20 restores OriginalColor and counts down by one.
                if (lightTime % 20 == 0)
                {
                    Color vColor = Util.PlayerMgr.ChangeColor;
                    player.MeshRenderer.material.SetColor("_TintColor", vColor);
                }
                else if (lightTime % 50 == 0)
                {
                    Color pColor = Util.PlayerMgr.OriginalColor;
                    lightTime--;
                    player.MeshRenderer.material.SetColor("_TintColor", pColor);
                }
                else if (lightTime == 0)
                {
                    Color pColor = Util.PlayerMgr.OriginalColor;
                    player.MeshRenderer.material.SetColor("_TintColor", pColor);
                }
            }
        }

        private uint GetVechileConsume(Player player)
        {
            if (player != null && player.IsOnVechile)
            {
                if (_heroVechileStartBeginTime == 0)
                {
                    _heroVechileStartBeginTime = Util.ServerTimeModel.CurrentGameTime();
                }
                // Fuel left is _maxConsume minus the fuel used, minus one unit per 60 /
                // _onceConsume elapsed. With 100, 20 used, _onceConsume 2 and 300 elapsed, that is
                // 100 - 20 - 300/30 = 70.
                uint past = Util.ServerTimeModel.CurrentGameTime() - _heroVechileStartBeginTime;
                uint temp = 1000;
                if (_onceConsume != 0)
                {
                    temp = _maxConsume - _heroVechileConsume -(past / (60 / _onceConsume));
                }
                return temp;
            }
            return 0;
        }

        public uint GetVechileItem(Player player)
        {
            if (player != null && player.IsOnVechile)
            {
                uint count = Util.MainCharacterModel.MainCharacterData.PackageData.GetItemCount(13);
                uint consume = GetVechileConsume(player);
                // Scales the bag's count by the remaining fuel and the rate, using integer
                // division: 5 items, 70 fuel and rate 2 give 5*70*2/100 = 7.
                uint temp = count * consume * _onceConsume / 100;
                return temp;
            }
            return 0;
        }


        private uint GetVechileTime()
        {
            uint time = Util.ServerTimeModel.CurrentGameTime();
            if (_heroVechileStartBeginTime == 0)
            {
                _heroVechileStartBeginTime = time;
            }
            uint past = time - _heroVechileStartBeginTime;
            uint temp = 1000;
            if (_onceConsume != 0)
            {
                // Time left is the remaining fuel times the time per unit, minus the time elapsed,
                // floored at 0: (100 - 20) * 30 = 2400, so after 300 elapsed it is 2100.
                uint budget = (_maxConsume - _heroVechileConsume) * (60 / _onceConsume);
                temp = past >= budget ? 0 : budget - past;
            }
            return temp;
        }

        public string GetVechileActionName (VechileData vechileData, uint type,bool isOn)
        {
            // Type 0 gives the mounted idle animation and type 1 the walk animation. Any other
            // type, or a call that is not mounted or lacks data, returns an empty string.
            if(isOn && vechileData!=null &&vechileData.VehicleItem!=null)
            {
                if(type == 0)
                {
                    return vechileData.VehicleItem.workAwaitAnima;
                }
                else if(type == 1)
                {
                    return vechileData.VehicleItem.walkAnima;
                }
            }
            return string.Empty;
        }
    }
}
