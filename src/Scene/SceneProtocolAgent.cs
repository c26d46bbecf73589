/*
 * Runs the client side of scene messages from the server: gathering (cutting trees), synchronized
 * and chained spine actions, parabola jumps, screen lock and camera shake, falling into a river,
 * speech bubbles, dropped units, and picking up or putting down objects. The gather flow runs in a
 * fixed order. StartCutTree checks the hero's position and sends the start request. SCCutTreeStart
 * then ExecuteCutTreeStart then ExecuteStartCutTrue play the gather animation. For the hero,
 * AnimaEventCallback kills the target and sends CSCutTreeEnd, and SCCutTreeEnd then
 * ExecuteCutTreeEnd reset players and play the tree's death. StartMove turns a hero move during a
 * gather into a cancel. The handlers share the two cached server messages and the
 * automatic-collection flags on MapMgr.SceneShowing.
 */
using System;
using System.Collections.Generic;
using DataManager;
using LuaInterface;
using Manager;
using onlineproto;
using SceneUtil;
using SceneUtil.Objects;
using Tickers;
using UnityEngine;
using static Utils.Util;
using Utils;
using Data.Scene;
using DG.Tweening;
using LuaUtility;

namespace Scene
{
    /// <summary>
    /// Single shared instance. Request messages are allocated once and reused for every send, so
    /// each send carries whatever fields were last written to them.
    /// </summary>
    public class SceneProtocolAgent
    {
        /// <summary>
        /// Private so that the only instance is the one made by Instance.
        /// </summary>
        private SceneProtocolAgent()
        {
            _cutTreeStartProto = new cs_start_cut_tree();
            _cutTreeEndProto = new cs_finish_cut_tree();
            _syncActionProto = new cs_sync_action();
            _cancelCutTree = new cs_cancel_cut_tree();
        }

        /// <summary>
        /// Created on the first access and returned on every later access.
        /// </summary>
        public static SceneProtocolAgent Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SceneProtocolAgent();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Callbacks are invoked by StartCutTree with the target's server uid once the grab and
        /// position checks pass. Adding the same delegate twice makes it run twice.
        /// </summary>
        public void RegisterCutTreeCallback(Action<uint> callback)
        {
            _cutTreeStartCallback += callback;
        }

        /// <summary>
        /// Removing a delegate that was never added leaves the invocation list unchanged.
        /// </summary>
        public void RemvoeCutTreeCallback(Action<uint> callback)
        {
            _cutTreeStartCallback -= callback;
        }

        /// <summary>
        /// Refuses while the hero holds something (GrabNpcUid is nonzero) or stands off the gather
        /// point. Registered callbacks fire even when no request is sent. For example, with
        /// AutomaticCollection on and AutomaticCollectionIsOver false, the callbacks run but
        /// nothing goes to the server.
        /// </summary>
        public void StartCutTree(NPCData npcData)
        {
            if (PlayerManager.Instance.Hero.GrabNpcUid != 0)
            {
                Debuger.LogError("拾取状态下，不能砍树！");
                return;
            }
            if (!CheckPosIsValid(npcData))
            {
                return;
            }
            if (_cutTreeStartCallback != null)
            {
                _cutTreeStartCallback(npcData.serverUid);
            }
            // Written into the reused request object just before it may be sent.
            _cutTreeStartProto.uid = npcData.serverUid;

            // In manual mode every call sends a request and marks the gather as started locally,
            // so SCCutTreeStart and the error handlers know to stop CutTreeManager's update.
            if (!MapMgr.SceneShowing.AutomaticCollection)
            {
                NetworkMgr.SendCSharpProtoProtocal(_cutTreeStartProto);

                CutTreeManager.Instance.B_StartCutTree = true;
            }
            // In automatic mode a request goes out only when the previous gather has finished.
            // Clearing AutomaticCollectionIsOver blocks a second send until a finish, error or
            // timeout sets it again. The two conditions exclude each other, so at most one request
            // goes out per call.
            if (MapMgr.SceneShowing.AutomaticCollection && MapMgr.SceneShowing.AutomaticCollectionIsOver)
            {
                NetworkMgr.SendCSharpProtoProtocal(_cutTreeStartProto);
                MapMgr.SceneShowing.AutomaticCollectionIsOver = false;
                CutTreeManager.Instance.B_StartCutTree = true;
            }

        }

        //check npc position, return false if position is invalid
        private bool CheckPosIsValid(NPCData npcData)
        {
            // If the target is not found, the check is skipped and the position counts as valid.
            BaseSceneUtil npc = Util.MapMgr.GetSceneUtilByUid(npcData.serverUid, npcData.npcType);
            //检测
            if (npc != null)
            {
                Player player = Util.PlayerMgr.Hero;

                // GetPoint yields an offset from the NPC, which is added to the NPC's position to
                // get the world gather point. For example, an NPC at (5,3,0) with offset (-1,0,0)
                // gives (4,3,0). A hero at (4.05,3,0) is 0.05 away and passes; a hero at (4.2,3,0)
                // is 0.2 away and fails.
                Vector3 pointNpcVec = GetCollectionPoint.GetPoint(npcData.npcItem, player.Position, npc.Transform.position);

                Vector3 pos = pointNpcVec + npc.Transform.position;

                var dis = Vector3.Distance(pos, player.Position);

                // The hero must stand within 0.1 world units of the gather point.
                if (dis > 0.1f)
                {
                    Debuger.Log("砍树位置不合法：" + "serverUid:" + TickerManager.GlobleTick + "<<<<" + npcData.serverUid + ">>>" + "tableID:" + npcData.tableID + ">>>" + "heroPos:" + player.Position + ">>>" + "heroUserId:" + player.NpcData.userId + ">>>" + "targetPos:" + npc.Transform.position + ">>>" + "gatherPos:" + pos);

                    // In automatic mode, the first failure for a uid records it in
                    // UnableWalkCollect and restarts collection. A later failure for a uid that is
                    // already recorded restarts only when IsCurrentVersion is set.
                    if (MapMgr.SceneShowing.AutomaticCollection && !MapMgr.SceneShowing.UnableWalkCollect.Contains(npcData.serverUid))
                    {
                        MapMgr.SceneShowing.UnableWalkCollect.Add(npcData.serverUid);
                        MapMgr.SceneShowing.ReStartAutomaticCollection();
                    }
                    else if (MapMgr.IsCurrentVersion && (MapMgr.SceneShowing.AutomaticCollection))
                    {
                        MapMgr.SceneShowing.ReStartAutomaticCollection();
                    }

                    // Reports failure to the Lua auto-walk manager so it does not wait for a
                    // gather that will not happen.
                    if (AutoWalkMgr.AutoWalk)
                    {
                        LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call(false);
                    }
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Handles the server's start broadcast for any player, and needs msg to be an
        /// sc_start_cut_tree. The message is kept in _scStartCutTreeData for ExecuteCutTreeStart.
        /// On sea planets the player first moves down. The lambda assigns the field again from the
        /// captured msg, because ExecuteCutTreeStart clears it and later messages may overwrite it
        /// before the move finishes.
        /// </summary>
        public void SCCutTreeStart(object msg)
        {
            _scStartCutTreeData = msg as sc_start_cut_tree;
            var userId = _scStartCutTreeData.userid;

            Player player = PlayerMgr.GetPlayerByUserId(userId);
            if (player != null)
            {
                // Only a gather this client started itself (B_StartCutTree) stops CutTreeManager's
                // update; other players' starts leave it running.
                if (player.IsMainCharacter && CutTreeManager.Instance.B_StartCutTree)
                {
                    CutTreeManager.Instance.StopUpdate();
                }

                if (MapMgr.IsSeaPlanet)
                {
                    if (MapMgr.IsSeaMoveNew)
                    {
                        player.PlayerMove.PlayerSeaPlanetMoveDown(p => { _scStartCutTreeData = msg as sc_start_cut_tree; ExecuteCutTreeStart(p); });
                    }
                    else
                    {
                        PlayerMove.Instance.PlayerSeaPlanetMoveDown(player, p => { _scStartCutTreeData = msg as sc_start_cut_tree; ExecuteCutTreeStart(p); });
                    }
                }
                else
                {
                    ExecuteCutTreeStart(player);
                }
            }
        }

        /// <summary>
        /// Rejection of the start request. In automatic mode the selected target is recorded as not
        /// collectable. The finished flag is set so the next StartCutTree call can send again.
        /// </summary>
        public void SCCutTreeStartError(uint num)
        {
            if (CutTreeManager.Instance.B_StartCutTree)
            {
                CutTreeManager.Instance.StopUpdate();
            }
            if (MapMgr.SceneShowing.AutomaticCollection)
            {
                MapMgr.SceneShowing.UnableWalkCollect.Add(MapMgr.SceneShowing.selectedInteractionUid);
                MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                MapMgr.SceneShowing.AutomaticCollection = true;
            }

            if (AutoWalkMgr.AutoWalk)
            {
                //一键寻路： 采集错误
                LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call(false);
            }
        }

        /// <summary>
        /// Runs the cached start message for one player. It ignores destroyed or data-less players,
        /// a missing message, and a message addressed to a different user.
        /// </summary>
        private void ExecuteCutTreeStart(Player player)
        {
            if(player == null || player.NpcData == null || player.IsDestroy)
                return;
            
            if (_scStartCutTreeData == null)
                return;
            
            if (_scStartCutTreeData.userid != player.NpcData.userId)
                return;
            
            // Captured now because the field is cleared below before any walk-end callback runs.
            var uid = _scStartCutTreeData.uid;
            // A walking player starts the gather only on arriving at the current move target;
            // otherwise it starts at once.
            if (player.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk)
            {
                player.RegisterWalkEndCallback(player.Move.TargetPos(), spine =>
                {
                    ExecuteStartCutTrue(player, uid);
                });
            }
            else
            {
                ExecuteStartCutTrue(player, uid);
            }

            // Cleared so a later deferred call cannot replay this message.
            _scStartCutTreeData = null;
        }

        /// <summary>
        /// Plays the gather for the server unit uid. Units whose table entry has isAnimation set
        /// are found as InteractionSceneSpine; all others are looked up as map items. In both cases
        /// the NPC's interAnimaId is run through the player's AnimaEvent, with AnimaEventCallback
        /// as the completion, and the player is turned toward the target's x.
        /// </summary>
        private void ExecuteStartCutTrue(Player player, uint uid)
        {
            if (player == null)
            {
                return;
            }

            //采集动作
            unit_data_t serverNpcData = Util.MapMgr.GetServerCreateNpcDataByUid(uid);
            if (serverNpcData != null && serverNpcData.type == enum_unit_type.unit_type_npc)
            {
                var npcItem = TableManager.GetInstance().GetNpcDataByKey(serverNpcData.id);
                
                if (npcItem != null)
                {
                    if (npcItem.isAnimation == (uint)NpcItem.ANIMATION.ANIMATION_YES)
                    { 
                        //交互动画
                        var interSpine = PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(uid);
                        if (interSpine != null && interSpine.NpcItem != null)
                        {
                            interSpine.CurrBehaviorStatus = BehaviorStatus.CutTree;
                            
                            var animaId = interSpine.NpcItem.interAnimaId;
                            
                            // An interAnimaId of 0 plays nothing, but the spine is still marked
                            // CutTree and the player still turns toward it.
                            if (animaId != 0)
                            {
                                if (interSpine.SkeletonAnimation != null)
                                {
                                    // The skeleton animation is switched on so the target can
                                    // animate during the gather.
                                    interSpine.SkeletonAnimation.enabled = true;
                                }
    
                                if (player.AnimaEvent != null)
                                {
                                    player.AnimaEvent
                                        .Execute(animaId, interSpine, AnimaEvent.TargetObjType.InteractionSceneSpine, AnimaEventCallback);
                                }
                            }
                            
                            ChangeCutTreeDirection(player, interSpine.Position.x);
                        }
                    
                    }
                    else
                    {
                        var mapItem = MapItemsManager.Instance.GetSceneItemByUid(uid);

                        if(mapItem != null)
                        {
                            var data = mapItem.CommonData as NPCData;

                            if (data != null)
                            {
                                var npc = data.npcItem;
                                if (npc != null)
                                {
                                    uint animaId = npc.interAnimaId;
                                    if (animaId > 0 && player.AnimaEvent != null)
                                    {
                                        player.AnimaEvent.Execute(animaId, mapItem,
                                            AnimaEvent.TargetObjType.MapObjectBase,
                                            AnimaEventCallback);
                                    }
                                }
                            }
                            
                            // Turns toward the map item even when it carries no NPCData or
                            // animation.
                            ChangeCutTreeDirection(player, mapItem.Transform.position.x);
                        }
                        
                    }
                }
            }

            // Set even when the unit or its table entry was not found, so the player is still
            // marked as gathering.
            player.CurrBehaviorStatus = BehaviorStatus.CutTree;
            // The hero walking off in mid-gather cancels it (StartMove, removed again by the finish).
            if (player.IsMainCharacter)
            {
                player.Move.RegisterStartMoveCallback(StartMove);
            }
        }

        //当角色方向与树对应方向不对称时，角色需要转身，砍树才正确
        private void ChangeCutTreeDirection(Player player, float x)
        {
            player.Move.ChangeDirection(x);
        }
        

        /// <summary>
        /// Runs when a gather animation completes. Only the main character acts: it kills the
        /// target, as a spine through ExecuteDeath or as a map item through MapItemsManager.Kill,
        /// then sends the finish request. Other players' gathers end only through SCCutTreeEnd.
        /// </summary>
        public void AnimaEventCallback(InteractionSceneSpine player, object target)
        {
            var type = ExecuteDeathSourceType.OtherPlayer;
            if (player.IsMainCharacter)
            {
                type = ExecuteDeathSourceType.Hero;
                var spine = target as BaseSceneSpine;

                if(spine != null)
                {
                    spine.ExecuteDeath(type);
                }
                else
                {
                    var mapItemBase = target as MapObjectBase;

                    if (mapItemBase != null && mapItemBase.CommonData != null)
                    {
                        MapItemsManager.Instance.Kill(mapItemBase.CommonData.serverUid);
                    }
                }
                
                CSCutTreeEnd();
            }
        }

        /// <summary>
        /// Hero start-move callback while a gather is running. It sends the cancel request and then
        /// unregisters itself, so a gather produces at most one cancel. Clearing the hero's anima
        /// events stops the pending AnimaEventCallback, so no finish is sent after the cancel.
        /// </summary>
        public void StartMove()
        {
            Util.NetworkMgr.SendCSharpProtoProtocal(_cancelCutTree);

            Util.PlayerMgr.Hero.Move.RemoveStartMoveCallback(StartMove);
            Util.PlayerMgr.Hero.AnimaEvent.Clear();
        }

        /// <summary>
        /// Cancel broadcast, needing msg to be an sc_cancel_cut_tree. For the hero it stops the
        /// local update and reports failure to auto-walk. Any found player loses its anima events
        /// and returns to CutTree-free idle. If the hero's automatic collection was still in
        /// progress, Lua cancels it. The tree spine is reset to idle even when the player is not
        /// present on this client.
        /// </summary>
        public void SCCutTreeCancel(object msg)
        {
            sc_cancel_cut_tree retdata = msg as sc_cancel_cut_tree;
            uint uid = retdata.uid;
            uint userId = retdata.userid;


            Player player = Util.PlayerMgr.GetPlayerByUserId(userId);
            if (player != null)
            {
                if (player.IsMainCharacter)
                {
                    if (CutTreeManager.Instance.B_StartCutTree)
                    {
                        CutTreeManager.Instance.StopUpdate();
                    }

                    if (AutoWalkMgr.AutoWalk)
                    {
                        LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call(false);
                    }
                }

                player.AnimaEvent.Clear();
                // A walking player keeps its walk animation; only a stationary one is put back to
                // the await action.
                if (player.CurrActionStatus != InteractionSceneSpine.ActionStatus.Walk)
                {
                    player.Action.ExecuteAwaitAction();
                }
                player.CurrBehaviorStatus = BehaviorStatus.None;
                if (player.IsMainCharacter)
                {
                    if (MapMgr.SceneShowing.AutomaticCollection
                        && !MapMgr.SceneShowing.AutomaticCollectionIsOver)
                    {
                       LuaMgr.GetLuaFunction("MainPanelCtrl.CancelAutomaticCollection").Call();
                    }
                }
            }

            unit_data_t npcData = Util.MapMgr.GetServerCreateNpcDataByUid(uid);
            if (npcData != null && npcData.type == enum_unit_type.unit_type_npc)
            {
                var npcItem = TableManager.GetInstance().GetNpcDataByKey(npcData.id);
                if (npcItem != null)
                {
                    if (npcItem.isAnimation == (uint) NpcItem.ANIMATION.ANIMATION_YES)
                    {
                        //交互动画
                        var interSpine = PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(uid);
                        if (interSpine != null)
                        {
                            interSpine.Action.ExecuteAwaitAction();
                        }
                    }
                }
            }
        }

        //关闭砍树
        public void CSCutTreeEnd()
        {
            NetworkMgr.SendCSharpProtoProtocal(_cutTreeEndProto);
            Util.PlayerMgr.Hero.Move.RemoveStartMoveCallback(StartMove);
        }

        /// <summary>
        /// Finish broadcast, needing msg to be an sc_finish_cut_tree. Only the hero's finish passes
        /// star_id to StarEnergyManager. On sea planets the player is marked Sea_Up_Down while
        /// moving back up. As with the start, the lambda assigns the cached message again before
        /// ExecuteCutTreeEnd reads it.
        /// </summary>
        public void SCCutTreeEnd(object msg)
        {

            _scFinishCutTree = msg as sc_finish_cut_tree;

            Player player = Util.PlayerMgr.GetPlayerByUserId(_scFinishCutTree.userid);
            if (player != null)
            {
                if (player is Player && player == Util.PlayerMgr.Hero)
                {
                    StarEnergyManager.Instance.GetStarEnergyID(_scFinishCutTree.star_id);
                }

                if (MapMgr.IsSeaPlanet)
                {
                    player.CurrBehaviorStatus = BehaviorStatus.Sea_Up_Down;
                    if (MapMgr.IsSeaMoveNew)
                    {
                        player.PlayerMove.PlayerSeaPlanetMoveUp(p => { _scFinishCutTree = msg as sc_finish_cut_tree; ExecuteCutTreeEnd(p); });
                    }
                    else
                    {
                        PlayerMove.Instance.PlayerSeaPlanetMoveUp(player, p => { _scFinishCutTree = msg as sc_finish_cut_tree; ExecuteCutTreeEnd(p); });
                    }
                }
                else
                {
                    ExecuteCutTreeEnd(player); 
                }
            }
        }

        /// <summary>
        /// Rejection of the finish request. It always resets the local hero to idle, then releases
        /// auto-walk and marks automatic collection finished so the next gather can start.
        /// </summary>
        public void SCCutTreeEndError(uint num)
        {
            Util.PlayerMgr.Hero.AnimaEvent.Clear();
            Util.PlayerMgr.Hero.Action.ExecuteAwaitAction();
            Util.PlayerMgr.Hero.CurrBehaviorStatus = BehaviorStatus.None;

            if (Util.PlayerMgr.Hero.IsMainCharacter)
            {
                if (AutoWalkMgr.AutoWalk)
                {
                    //一键寻路： 采集回调
                    LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call(false);
                }

                if (MapMgr.SceneShowing.AutomaticCollection)
                {
                    MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                    MapMgr.SceneShowing.AutomaticCollection = true;
                }
            }
        }

        /// <summary>
        /// Applies the cached finish message. With IsCurrentVersion set, destroyed or data-less
        /// players are skipped. A message for another user is ignored.
        /// </summary>
        private void ExecuteCutTreeEnd(Player player)
        {
            if (MapMgr.IsCurrentVersion)
            {
                if (player == null || player.IsDestroy || player.NpcData == null)
                {
                    return;
                }
            }

            if (player == null || _scFinishCutTree.userid != player.NpcData.userId)
            {
                return;
            }

            player.CurrBehaviorStatus = BehaviorStatus.None; //砍树结束
            uint treeUid = _scFinishCutTree.uid;
            // Chooses whose kill the tree's death is credited to: Hero when the finishing player
            // is the main character, otherwise OtherPlayer.
            var type = ExecuteDeathSourceType.OtherPlayer;
            if (player != null)
            {
                player.AnimaEvent.Clear();
                if (player.CurrActionStatus != InteractionSceneSpine.ActionStatus.Walk)
                {
                    player.Action.ExecuteAwaitAction();
                }

                player.CurrBehaviorStatus = BehaviorStatus.None;
                if (player.IsMainCharacter)
                {
                    type = ExecuteDeathSourceType.Hero;
                }
            }

            //播树的死亡动画
            unit_data_t npcData = Util.MapMgr.GetServerCreateNpcDataByUid(treeUid);
            if (npcData != null && npcData.type == enum_unit_type.unit_type_npc)
            {
                var npcItem = TableManager.GetInstance().GetNpcDataByKey(npcData.id);
                if(npcItem!=null)
                { 
                    if (npcItem.isAnimation == (uint) NpcItem.ANIMATION.ANIMATION_YES)
                    {
                        var interSpine = PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(treeUid);
                        // Only a spine not already dead plays its death here. A dead spine, or one
                        // without a death animation, falls through to the immediate notifications
                        // at the end.
                        if(interSpine != null && !interSpine.IsDeath)
                        {
                            interSpine.CurrBehaviorStatus = BehaviorStatus.None; //场景动画砍树结束
                            interSpine.ExecuteDeath(type);

                            if (StringUtil.StringIsValid(npcItem.deathAnimation))
                            {
                                // The hero's completion notice waits for the death animation plus
                                // 100 ms. For example, an action lasting 0.8 s gives 0.8 × 1000 +
                                // 100 = 900 ms. The timer is keyed per tree uid.
                                Util.TimerMgr.SetTimeout("ExecuteCutTreeEnd" + treeUid,
                                    (int)(interSpine.GetTimeByActoin(npcItem.deathAnimation) * 1000f + 100f),
                                    args =>
                                    {
                                        //一键寻路： 采集完毕
                                        if (player.IsMainCharacter)
                                        {
                                            if (AutoWalkMgr.AutoWalk)
                                            {
                                                LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call(true);
                                            }

                                            if (MapMgr.SceneShowing.AutomaticCollection)
                                            {
                                                MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                                                MapMgr.SceneShowing.AutomaticCollection = true;
                                            }
                                        }
                                    });
                                // Returns so the immediate notifications below do not also fire;
                                // the timer sends them instead.
                                return;
                            }
                        }
                    }
                    else
                    {
                        var mapItem = MapItemsManager.Instance.GetSceneItemByUid(treeUid);

                        //不能连续使用N次铲子，采集N次后，采集的树是有视野，会修改客户端服务器对象状态

                        if (mapItem != null && !mapItem.IsDeath)
                        {
                            NPCData data = mapItem.CommonData as NPCData; //tree data

                            if (data != null)
                            {
                                mapItem.CurrBehaviorStatus = BehaviorStatus.None; //场景物件砍树结束
                                MapItemsManager.Instance.Kill(data.serverUid);
                            }
                        }
                    }
                }
            }

            // Reached when no delayed death animation was scheduled. Auto-walk is told the gather
            // succeeded, and automatic collection may pick its next target.
            if (player.IsMainCharacter)
            {
                //一键寻路： 采集完毕
                if (AutoWalkMgr.AutoWalk)
                {
                    //一键寻路： 采集完毕
                    LuaMgr.GetLuaFunction("AutoWalkManager.OperatorCallBack").Call(true);
                }

                if (MapMgr.SceneShowing.AutomaticCollection)
                {
                    MapMgr.SceneShowing.AutomaticCollectionIsOver = true;
                    MapMgr.SceneShowing.AutomaticCollection = true;
                }
            }
        }

        /// <summary>
        /// Broadcast of a one-shot action. A nonzero userid plays it on that player and stops
        /// there. Otherwise, a nonzero uid plays it on a scene spine. If the spine is not loaded
        /// yet, it is replayed once that uid's prefab finishes loading.
        /// </summary>
        public void SCSyncSimpleAction(object msg)
        {
            sc_simple_broadcast_action data = msg as sc_simple_broadcast_action;

            uint userid = data.userid;
            uint uid = data.uid;
            string actionName = data.action_name;

            uint effectId = data.effect_id;

            // The duration is later passed as uint, so any fractional part is dropped.
            float duration = (float) data.effect_duration;
            if (userid > 0)
            {
                Player player = Util.PlayerMgr.GetPlayerByUserId(userid);
                if (player != null)
                {
                    if (player.Action != null)
                    {
                        player.Action.ExecuteAction(actionName, false, data.direction, effectId, false);
                    }
                }

                return;
            }

            if (uid > 0)
            {
                var result = ExecuteSyncAction(uid, actionName, false, 0, data.direction, effectId,
                    false, (uint) duration);
                if (!result)
                {
                    // The retry fires for each later prefab load, but acts only when the loaded
                    // template id equals this uid; it passes a duration of 0.
                    MapMgr.RegisterPrefabLoadCompleteCallback((go, tempId) =>
                    {
                        if (tempId == uid)
                        {
                            ExecuteSyncAction(uid, actionName, false, 0, data.direction, effectId,
                                false, 0);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Like SCSyncSimpleAction, but carries the loop flags, an effect loop flag and a uid to
        /// remove after the action. A nonzero userid again targets a player and returns early.
        /// </summary>
        public void SCSyncAction(object msg)
        {
            var data = msg as sc_sync_action;

            var userid = data.userid;
            var uid = data.uid;
            string actionName = data.action_name;
            var effectId = data.effect_id;
            var loop = data.loop_flag;
            var removeId = data.remove_uid;
            var effectLoop = data.effect_loop_flag;
            var duration = (float) data.effect_duration;

            if (userid > 0)
            {
                var player = Util.PlayerMgr.GetPlayerByUserId(userid);
                if (player != null)
                {
                    if (player.Action != null)
                    {
                        player.Action.ExecuteAction(actionName, loop, data.direction, effectId, effectLoop);
                    }
                }

                return;
            }


            if (uid > 0)
            {
                if (data.alert_flag)
                {
                    // The global setting's name holds comma-separated values; the first is the
                    // spine asset and the second is passed as the animation argument, so it needs
                    // at least two entries.
                    var spineParam = DataManager.TableManager.GetInstance().GetGlobalSetDataByKey((uint)GlobalSetDataID.alertSpine).name.Split(',');
                    var obj = Util.PlayerMgr.GetSpineByServerUid<BaseSceneSpine>(uid);
                    if (obj != null && obj.Transform != null)
                    {
                        // Places the alert 0.5 units below the top of the target's mesh bounds.
                        // For example, a height of 2.3 gives y = 1.8.
                        var y = obj.Transform.gameObject.GetComponent<MeshRenderer>().bounds.size.y - 0.5f;
                        ExtraSpineManager.Instance.AddSpinePlayOnceDelete(spineParam[0], obj.Transform, "alert_flag_" + uid, spineParam[1], new Vector3(0, y), new Vector3(0.5f, 0.5f), go => { });
                    }
                }

                var result = ExecuteSyncAction(uid, actionName, loop, removeId, data.direction, effectId,
                    effectLoop, (uint) duration);
                if (!result)
                {
                    MapMgr.RegisterPrefabLoadCompleteCallback((go, tempId) =>
                    {
                        if (tempId == uid)
                        {
                            // The retry omits the duration, so the default of 0 is used.
                            ExecuteSyncAction(uid, actionName, loop, removeId, data.direction, effectId, effectLoop);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// Needs msg to be an sc_sync_serial_action; its action list is played one entry after
        /// another.
        /// </summary>
        public void SCSyncSerialAction(object msg)
        {
            var action = msg as sc_sync_serial_action;

            var actions = action.action_list;

            ExecuteSerialAction(actions);
        }

        /// <summary>
        /// Plays actions[0] on its spine, and when it completes removes that entry and recurses on
        /// the rest, so each action starts only after the previous one ends. The list is mutated in
        /// place. If a spine is missing, the chain stops and the remaining entries are left
        /// unplayed.
        /// </summary>
        private void ExecuteSerialAction(List<action_data_t> actions)
        {
            if (actions == null || actions.Count < 1)
            {
                Debuger.Log("sc_sync_serial_action action_list is 0");
                return;
            }
            var current = actions[0];
            
            Debuger.Log("sc_sync_serial_action: " + current.action_name);


            var spine = PlayerManager.Instance.GetSpineByServerUid<InteractionSceneSpine>(current.uid);

            if (spine == null)
            {
                return;
            }

            //当前仅 compass 使用
            spine.Action.ExecuteAction(current.action_name , false, (name, npc) =>
            {
                // A nonzero remove_uid removes the object of current.uid itself once its action
                // ends.
                if (current.remove_uid > 0)
                {
                    MapManager.Instance.RemoveSceneObjectByUid(current.uid);
                }
                
                actions.RemoveAt(0);

                if (actions.Count > 0)
                {
                    ExecuteSerialAction(actions);
                }
            });
        }

        /// <summary>
        /// Returns false when the spine or its Action is not available yet, which is how callers
        /// know to retry after the prefab loads. On completion, a nonzero removeId removes that
        /// scene object.
        /// </summary>
        private bool ExecuteSyncAction(uint uid, string actionName, bool loop, uint removeId, uint direction,
            uint effectId, bool isEffectLoop = false, uint effectduration = 0)
        {
            var spine = Util.PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(uid);

            if (spine != null && spine.Action != null)
            {
                spine.Action.ExecuteAction(actionName, loop, (name, npc) =>
                    {
                        if (removeId != 0)
                        {
                            Util.MapMgr.RemoveSceneObjectByUid(removeId);
                        }
                    }, null, direction, true, effectId, isEffectLoop,
                    effectduration);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves a player along a parabola from the server's origin, velocity and acceleration.
        /// run_time is in milliseconds, so 1500 becomes 1.5 s.
        /// </summary>
        public void RecieveParabola(object msg)
        {
            sc_sync_action_based_parabola retData = msg as sc_sync_action_based_parabola;

            Player player = Util.PlayerMgr.GetPlayerByUserId(retData.userid);

            if (player != null)
            {
                Vector2 speed = new Vector2((float) retData.speed_vx, (float) retData.speed_vy);

                float seconds = ((float) retData.run_time) / 1000f;

                Vector2 pos = new Vector2((float) retData.origin_pos_x, (float) retData.origin_pos_y);

                TweenUtil.ParabolaMove(player.Transform.gameObject, seconds, speed, pos, retData.aspeed, false, (go) =>
                {
                    // Copies the tweened transform back into the logical Position, because the
                    // tween moved only the GameObject.
                    player.Position = player.Transform.position;

                    // 抛物线之后，抛物底点格子类型替换成 0 ，需要刷新地图格子
                    uint originType = AStarUtil.AStar.Instance.GetOriginalGridType(player.CurrentGrid);
                    LuaMgr.GetLuaFunction("AutoWalkManager.EventCallBack").Call();
                    if (originType != 0)
                    {
                        MapPathManager.Instance.MapPathHandle();
                    }
                });
                
            }
        }

        /// <summary>
        /// A lock type locks the screen; any other type unlocks it. On unlock, a pending hot-area
        /// lock-screen timer is removed and its flag cleared.
        /// </summary>
        public void RecieveLock(object msg)
        {
            sc_update_player_screen retData = msg as sc_update_player_screen;

            Util.LockScreen(retData.type == player_screen_update_type.player_screen_lock, "SceneProtocolAgent.RecieveLock", true);
            if (retData.type == player_screen_update_type.player_screen_unlock)
            {
                if (HotAreaManager.Instance.HotAreaLockScreen)
                {
                    Util.TimerMgr.RemoveTimer(HotAreaManager.Instance.HOTAREA_LOCKSCREEN);
                    HotAreaManager.Instance.HotAreaLockScreen = false;
                }
            }
        }

        //杀死所有震屏效果 逻辑脚本从别的场景切换过来的时候需要杀死震屏效果 调用方见LuaInterface.LuaSceneCtrl.OnLeaveScene
        public void KillAllDotweens()
        {

            if (listDotweens == null)
            {
                return;
            }

            for (int i = 0, imax = listDotweens.Count; i < imax; i++)
            {
                if (listDotweens[i] != null)
                {
                    LuaUtility.LuaTween.Kill(listDotweens[i]);
                }
                
            }
        }

        /// <summary>
        /// Shakes the main camera vertically only, with strength strengthY, for time seconds. The
        /// tween is recorded so KillAllDotweens can stop it. Each listed effect is attached to the
        /// hero's transform for the same time.
        /// </summary>
        public void RecieveShake(object msg)
        {
            sc_shake_screen retData = msg as sc_shake_screen;

            var dotween = LuaUtility.LuaTween.DoShakePosition(Camera.main.gameObject, (float)retData.time, new Vector3(0f, retData.strengthY), (int)retData.vibrato, 0f, false);

            if (listDotweens == null)
            {
                listDotweens = new List<Tweener>();
            }

            listDotweens.Add(dotween);

            for (int i = 0, imax = retData.effects.Count; i < imax; i++)
            {
                Utils.EffectUtil.AddEffect(retData.effects[i], Manager.PlayerManager.Instance.Hero.Transform, null, true, "0", null, retData.time);
            }
        }

        //target user in the river
        public void SCIntoRiver(object msg)
        {
            PushboxManager.Instance.ClearPushbox();
            sc_unit_into_river retData = msg as sc_unit_into_river;

            //check user
            int userCount = retData.userid.Count;
            var interSpine = PlayerMgr.GetSpineByServerUid<InteractionSceneSpine>(retData.uid);
            for (int i = 0; i < userCount; i++)
            {
                Player p = PlayerMgr.GetPlayerByUserId(retData.userid[i]);
                if (p != null)
                {
                    p.CurrBehaviorStatus = BehaviorStatus.None;
                    p.CurrActionStatus = InteractionSceneSpine.ActionStatus.Walk; //落水推船时，设置CurrActionStatus状态，避免明生摇摆
                    p.InterruptWalk();

                }
            }

            //check push obj
            if (interSpine != null)
            {
                ComponentUtil.ClearupComponent(interSpine.Transform);

                if (interSpine is WalkInteractionSceneSpine)
                {
                    PushboxManager.Instance.IntoRiver((PushboxManager.ShouldPush) retData.direction,
                        interSpine as WalkInteractionSceneSpine, new Vector2(retData.x, retData.y));
                }
            }
            else
            {
                MapObjectBase mapObj = MapItemsManager.Instance.GetSceneItemByUid(retData.uid);
                if (mapObj != null)
                {
                    ComponentUtil.ClearupComponent(mapObj.Transform);
                }
            }
        }

        /// <summary>
        /// Shows a bubble only for units the client has server data for; the bubble's type is that
        /// unit's type.
        /// </summary>
        public void SCBubble(object msg)
        {
            sc_bubble retData = msg as sc_bubble;

            unit_data_t createData = Util.MapMgr.GetServerCreateNpcDataByUid(retData.uid);

            if (createData != null)
            {
                BubbleHandleData bubbleHandleData = new BubbleHandleData();
                bubbleHandleData.id = retData.uid;
                bubbleHandleData.type = (SceneObjectType) createData.type;
                bubbleHandleData.txt = retData.content;

                BubbleManager.Instance.AddBubble(bubbleHandleData);
            }
        }

        /// <summary>
        /// Player bubbles are keyed by userid instead of a unit uid.
        /// </summary>
        public void SCPlayerBubble(object msg)
        {
            sc_player_bubble_noti retData = msg as sc_player_bubble_noti;

            BubbleHandleData bubbleHandleData = new BubbleHandleData();
            bubbleHandleData.id = retData.userid;
            bubbleHandleData.type = SceneObjectType.PLAYER;
            bubbleHandleData.txt = retData.content;

            BubbleManager.Instance.AddBubble(bubbleHandleData);
        }

        /// <summary>
        /// 客户端天气系统使用，特殊刷怪物
        /// </summary>
        /// <param name="msg"></param>
        public void SCDropUnitNoti(object msg)
        {
            sc_drop_unit_noti retData = msg as sc_drop_unit_noti;

            SceneObjectType type = (SceneObjectType) retData.type;

            unit_data_t serverData = new unit_data_t();
            serverData.uid = retData.uid;
            serverData.id = retData.id;
            serverData.x = retData.drop_x;
            serverData.y = retData.drop_y;

            if (type == SceneObjectType.Npc)
            {
                serverData.type = enum_unit_type.unit_type_npc;
                MapManager.Instance.AddFallNpc(retData.uid);
                Util.MapMgr.UpdateSceneObjectItems(serverData, false);
            }
            else if (type == SceneObjectType.Item)
            {
                serverData.type = enum_unit_type.unit_type_item;
                Util.MapMgr.AddRecordServerCreateNpc(serverData);
                MapItemsManager.Instance.FallItemNoti(retData);
            }
        }

        /// <summary>
        /// Pick-up broadcast. GrabNpcUid is set first, which makes StartCutTree refuse to gather.
        /// handNum comes from the item or NPC table; 0 aborts. For the hero the screen stays locked
        /// until the pick animation ends. A handNum of 2 selects a different animation entry, and a
        /// different hold pose, from other values.
        /// </summary>
        public void SCHoldOn(object msg)
        {
            sc_hold_npc retData = msg as sc_hold_npc;
            Player player = PlayerManager.Instance.GetPlayerByUserId(retData.userid);

            if (player == null) return;
            player.Action.ExecuteAwaitAction();

            player.GrabNpcUid = retData.uid;

            unit_data_t serverData = MapManager.Instance.GetServerCreateNpcDataByUid(retData.uid);
            uint handNum = 0;
            if (serverData != null)
            {
                BaseSceneUtil sceneUtil = MapManager.Instance.GetSceneUtilByUid(retData.uid, SceneObjectType.NONE);
                // The held object must exist in the scene; its type is taken from the server data
                // because NONE is passed here.
                if (sceneUtil == null) return;
                switch ((SceneObjectType) serverData.type)
                {
                    case SceneObjectType.Item:
                    {
                        ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(serverData.id);
                        if (itemItem != null)
                        {
                            handNum = itemItem.handNum;
                        }
                        else
                        {
                            Debuger.LogError("找不到拾取物品配置信息：" + serverData.id);
                        }
                    }
                        break;
                    case SceneObjectType.Npc:
                    {
                        NpcItem npcItem = TableManager.GetInstance().GetNpcDataByKey(serverData.id);
                        if (npcItem != null)
                        {
                            handNum = npcItem.handNum;
                        }
                        else
                        {
                            Debuger.LogError("找不到拾取NPC配置信息：" + serverData.id);
                        }
                    }
                        break;
                }

                if (handNum == 0)
                {
                    return;
                }
                

                GameObject goHold = null;

                if (sceneUtil is MapObjectBase)
                {
                    MapObjectBase tempMapObj = sceneUtil as MapObjectBase;
                    if (tempMapObj.Transform != null)
                    {
                        goHold = tempMapObj.Transform.gameObject;
                    }
                }
                else if (sceneUtil is BaseSceneSpine)
                {
                    BaseSceneSpine tempSpine = sceneUtil as BaseSceneSpine;
                    if (tempSpine.Transform != null)
                    {
                        goHold = tempSpine.Transform.gameObject;
                    }
                }

                if (goHold == null)
                {
                    return;
                }
                
                if (player == PlayerMgr.Hero)
                {
                    Util.LockScreen(true, "SceneProtocolAgent.SCHoldOn", true);
                }

                ChangeCutTreeDirection(player, goHold.transform.position.x);
                // The completion unlocks the hero's screen and passes the grabbed uid to
                // auto-walk, then marks the completing spine's action interruptible and returns it
                // to idle.
                player.Action.ExecuteAction(TableManager.GetInstance().GetInterAnimaDataByKey(handNum == 2 ? 42u : 41u).seerAnima, false,
                    (name, tempSpine) =>
                    {
                        if (player == PlayerMgr.Hero)
                        {
                            Util.LockScreen(false, "SceneProtocolAgent.SCHoldOn",  true);
                            //一键寻路中拾取完成会颤的问题
                            if (AutoWalkMgr.AutoWalk)
                            {
                                LuaMgr.GetLuaFunction("AutoWalkManager.PickUpNpcCallBack").Call(player.GrabNpcUid);
                            }
                        }

                        if (tempSpine != null && tempSpine.Action != null)
                        {
                            tempSpine.Action.ExecuteActionData.canInterrupt = true;
                            tempSpine.Action.ExecuteAwaitAction();
                        }
                    });
                // Fires on the pick animation's event. Whatever event arrives, the target is
                // lifted 0.9 units, the scene is refreshed and the callback is unregistered. Only
                // for pickEvent on a player is the object then attached to the right-palm bone.
                player.Action.RegisterEventCallback("pickEvent", (spine, eventName) => 
                {
                    if (sceneUtil is MapObjectBase && sceneUtil.CommonData != null)
                    {
                        MapObjectBase tempMapObjBase = sceneUtil as MapObjectBase;
                        Vector2 tempVector2 = tempMapObjBase.Position;
                        tempVector2.y += 0.9f; //如果改变了这个值，要在MapUtil.UpdataGridObjectInfo 方法里改变setspriteposition的值

                        tempMapObjBase.Position = tempVector2;
                    }
                    else if (sceneUtil is BaseSceneSpine && sceneUtil.CommonData != null)
                    {
                        BaseSceneSpine tempSpine = sceneUtil as BaseSceneSpine;
                        Vector2 tempVector2 = tempSpine.Position;
                        tempVector2.y += 0.9f; //如果改变了这个值，要在MapUtil.UpdataGridObjectInfo 方法里改变setspriteposition的值
                        tempSpine.Position = tempVector2;
                    }

                    Manager.MapManager.Instance.SceneShowing.Update();

                    if (spine != null && spine.Action != null)
                    {
                        spine.Action.RemoveEventCallback("pickEvent");
                    }
                    Player player1 = spine as Player;
                    if (player1 == null) return;

                    if (eventName != "pickEvent") return;

                    if (goHold == null)
                    {
                        Debuger.LogError("tester: goHold = null");
                        return;
                    }

                    player1.AddBoneGameObject("RPalm", goHold);

                    // Objects held with two hands get a fixed offset and a -90° turn relative to
                    // the bone.
                    if (handNum == 2)
                    {
                        goHold.transform.localPosition = new Vector3(0.19f, -0.1f, 0f); 
                        goHold.transform.localEulerAngles = new Vector3(0, 0, -90f); 
                    }
                });
            }
            
        }

        //目前仅有npc在此接受put_down消息
        public void SCHoldDown(object msg)
        {
            sc_put_down_npc retData = msg as sc_put_down_npc;
            Player player = PlayerManager.Instance.GetPlayerByUserId(retData.userid);

            if (player == null) return;

            unit_data_t serverData = MapManager.Instance.GetServerCreateNpcDataByUid(retData.uid);

            if (serverData == null) { player.GrabNpcUid = 0; return; }

            uint handNum = 0;

            switch ((SceneObjectType) serverData.type)
            {
                case SceneObjectType.Item:
                    handNum = TableManager.GetInstance().GetItemDataByKey(serverData.id).handNum;
                    break;
                case SceneObjectType.Npc:
                    handNum = TableManager.GetInstance().GetNpcDataByKey(serverData.id).handNum;
                    break;
            }

            if (handNum == 0) { player.GrabNpcUid = 0; return; }

            player.Action.ExecuteAction(TableManager.GetInstance().GetInterAnimaDataByKey(handNum == 2 ? 44u : 43u).seerAnima, false, (name, targetPlayer) =>
            {
                player.GrabNpcUid = 0;
                player.Action.ExecuteAwaitAction();

                GameObject goDestroy = MapManager.Instance.GetGameObjectByUid(retData.uid);
                if(goDestroy != null)
                {
                    player.RemoveBoneGameObject("RPalm", goDestroy.name, true);
                }
            });
        }

        /// <summary>
        /// Sends DROP_RIVER_STATUS_ID as the player's status.
        /// </summary>
        public void AddDropRiverStatus()
        {
            cs_set_player_status req = new cs_set_player_status();
            req.status = DROP_RIVER_STATUS_ID;
            NetworkMgr.SendCSharpProtoProtocal(req);
        }

        private uint DROP_RIVER_STATUS_ID = 0x02;


        private static SceneProtocolAgent _instance;

        /// <summary>
        /// Multicast delegate notified by StartCutTree.
        /// </summary>
        private Action<uint> _cutTreeStartCallback;
        private cs_start_cut_tree _cutTreeStartProto;
        private cs_finish_cut_tree _cutTreeEndProto;
        private cs_sync_action _syncActionProto;
        private cs_cancel_cut_tree _cancelCutTree;


        /// <summary>
        /// Start message cached from SCCutTreeStart until ExecuteCutTreeStart consumes and clears
        /// it.
        /// </summary>
        private sc_start_cut_tree _scStartCutTreeData;
        /// <summary>
        /// Finish message cached by SCCutTreeEnd for ExecuteCutTreeEnd; unlike the start message it
        /// is not cleared after use.
        /// </summary>
        private sc_finish_cut_tree _scFinishCutTree;
        
        /// <summary>
        /// Created by the first RecieveShake and then appended to on each shake.
        /// </summary>
        public List<Tweener> listDotweens;


        static Action<GameObject> aeo;
    }
}
