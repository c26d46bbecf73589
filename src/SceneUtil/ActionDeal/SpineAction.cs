/*
 * Plays Spine animations on one InteractionSceneSpine. A comma-separated name string becomes a
 * list in ExecuteActionData, the first name is played, and the Complete handler steps through the
 * rest, then runs the caller's completion callback and falls back to idle. Walk and idle names
 * come from NPC table, vehicle, grab and pet-skin data via SetWalkAction and SetAwaitAction, and
 * ExecuteWalkAction and ExecuteAwaitAction play them only when the spine's status changes. Spine
 * events go to built-in reactions and to callbacks registered by name. Completion and event
 * handling need AddActionCompleteCallback first, and Reset detaches them again.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Spine;
using UnityEngine;
using Utils;
using Manager;
using DataManager;
using Data.Scene;

namespace SceneUtil.ActionDeal
{
    public class SpineAction
    {
        /// <summary>
        /// Callbacks keyed by Spine event name; created on first registration and set back to null
        /// by Reset.
        /// </summary>
        private DictionaryList<string, System.Action<InteractionSceneSpine, string>> _eventCallbackDic;

        private InteractionSceneSpine _spine;

        //当前执行动作数据
        private ExecuteActionData _executeActionData = new ExecuteActionData();

        //最后一个动作是否循环
        protected bool _lastActionLoop = true;

        //行走动作名
        private string _walkActionName;

        //待机动作名
        private string _awaitActionName;

        //是否强制执行(强制执行判断为true时，就算动作一样也会执行)
        private bool _isForced;

        private string[] _ignoreSyncActionNames = new string[0];

        //当前主角纹理换装ID
        private uint HasSkinId = 0;

        //动作完成回调是否已经添加过了，不能添加多次
        private bool _isAddActionEvent;

        /// <summary>
        /// Only stores the spine; Spine handlers are attached later by AddActionCompleteCallback.
        /// </summary>
        public SpineAction(InteractionSceneSpine spine)
        {
            _spine = spine;
        }

        /// <summary>
        /// One-shot flag: it lets the next ExecuteAwaitAction run even when the status is already
        /// Await, is passed to SetAnimation for the next played name, and is cleared right after
        /// that play.
        /// </summary>
        public bool IsForced
        {
            set { _isForced = value; }
        }

        //设置主角纹理Id
        public void resetHasSkinId(uint skinId)
        {
            HasSkinId = skinId;
        }

        /// <summary>
        /// Loop flag for the last name of a multi-name sequence; a single-name call uses its own
        /// isLoop argument instead.
        /// </summary>
        public bool LastActionLoop
        {
            set { _lastActionLoop = value; }
        }

        public void ResetWalkAction(string actionName)
        {
            _walkActionName = actionName;
        }

        public void ResetAwaitAction(string actionName)
        {
            _awaitActionName = actionName;
        }

        /// <summary>
        /// Clears the action data, detaches the Complete and Event handlers so
        /// AddActionCompleteCallback can attach them again, and drops every registered event
        /// callback.
        /// </summary>
        public void Reset()
        {
            if (_executeActionData != null)
            {
                _executeActionData.Reset();
            }

            RemoveActionCompleteCallback();

            if (_eventCallbackDic != null)
            {
                _eventCallbackDic.Clear();
            }

            _eventCallbackDic = null;
        }

        public ExecuteActionData ExecuteActionData
        {
            get { return _executeActionData; }
        }

        //注册事件回调
        public void RegisterEventCallback(string eventName, System.Action<InteractionSceneSpine, string> callback)
        {
            if (_eventCallbackDic == null)
            {
                _eventCallbackDic = new DictionaryList<string, System.Action<InteractionSceneSpine, string>>();
            }

            // Only the first callback for an event name is kept; a later one under the same name
            // is ignored until RemoveEventCallback removes the entry.
            if (!_eventCallbackDic.HasKey(eventName))
            {
                _eventCallbackDic.Add(eventName, callback);
            }
        }

        public void RemoveEventCallback(string eventName)
        {
            if (_eventCallbackDic != null && _eventCallbackDic.HasKey(eventName))
            {
                _eventCallbackDic.Remove(eventName);
            }
        }

        /// <summary>
        /// Shortest form: loops the animation with no callbacks, direction or effect.
        /// </summary>
        public void ExecuteAction(string actionName)
        {
            ExecuteAction(actionName, true);
        }

        public void ExecuteAction(string actionName, bool isLoop)
        {
            ExecuteAction(actionName, isLoop, null);
        }

        /// <summary>
        /// Passes no callbacks and keeps the action interruptible, adding only a facing direction
        /// and an effect.
        /// </summary>
        public void ExecuteAction(string actionName, bool isLoop, uint direction, uint effectId,
            bool isEffectLoop = false)
        {
            ExecuteAction(actionName, isLoop, null, null, direction, true, effectId, isEffectLoop);
        }

        public void ExecuteAction(string actionName, bool isLoop, System.Action<string, InteractionSceneSpine> completeCallback)
        {
            ExecuteAction(actionName, isLoop, completeCallback, null);
        }

        /// <summary>
        /// Returns without doing anything when the skeleton is missing or invalid, when the name is
        /// empty or "0", or while the current action was started with canInterrupt false; that
        /// block lasts until the Complete handler finishes the last name of that action. Otherwise
        /// every argument is stored in the shared action data, the facing is applied and playback
        /// starts.
        /// </summary>
        public void ExecuteAction(string actionName, bool isLoop, System.Action<string, InteractionSceneSpine> completeCallback, System.Action<string> itemCallback=null, uint direction = 0, bool canInterrupt = true, uint effectId = 0, bool isEffectLoop = false, uint effectduration = 0)
        {
            if (_spine == null || _spine.SkeletonAnimation == null)
            {
                return;
            }

            if (!_spine.SkeletonAnimation.valid)
            {
                return;
            }
            
            if (string.IsNullOrEmpty(actionName) || actionName == "0")
            {
                return;
            }

            if (!_executeActionData.canInterrupt)
            {
                return;
            }

            _executeActionData.Reset();
            if (_executeActionData.actionNameList == null)
            {
                _executeActionData.actionNameList = new List<string>();
            }

            // "attack,idle" becomes ["attack","idle"] and takes the multi-name path; a name
            // without commas gives a one-item list.
            _executeActionData.actionNameList = new List<string>(actionName.Split(','));
            _executeActionData.effectId = effectId;
            _executeActionData.isLoop = isLoop;
            _executeActionData.completeCallback = completeCallback;
            _executeActionData.itemCallback = itemCallback;
            _executeActionData.direction = direction;
            _executeActionData.canInterrupt = canInterrupt;
            _executeActionData.isEffectLoop = isEffectLoop;
            _executeActionData.effectDuration = effectduration;

            ExecuteDirection(_executeActionData.direction);
            ExecuteAction(_executeActionData);
        }

        /// <summary>
        /// Only walking spines are turned. A nonzero direction sets the facing and locks it through
        /// IsLockDirection, while 0 leaves it unlocked; direction 1 maps to enum value 1 and every
        /// other nonzero value maps to 2.
        /// </summary>
        private void ExecuteDirection(uint direction)
        {
            if (_spine is WalkInteractionSceneSpine)
            {
                var walkSpine = _spine as WalkInteractionSceneSpine;
                walkSpine.Move.IsLockDirection = false;

                if (_executeActionData.direction != 0)
                {
                    walkSpine.Move.ChangeDirection((ConstDefine.PlayerConst.Direction) (direction == 1 ? 1 : 2));
                    walkSpine.Move.IsLockDirection = true;
                }
                else
                {
                    walkSpine.Move.IsLockDirection = false;
                }
            }
        }

        /// <summary>
        /// Plays nothing when the list is empty or the spine has no Transform; one name uses the
        /// caller's isLoop, several names go through ExcuteActions.
        /// </summary>
        private void ExecuteAction(ExecuteActionData data)
        {
            var count = data.actionNameList.Count;
            if (count > 0)
            {
                if (_spine.Transform != null)
                {
                    if (count > 1)
                    {
                        ExcuteActions();
                    }
                    else
                    {
                        ExcuteSingleAction(data.actionNameList[0], data.isLoop);
                    }
                }
            }
        }

        /// <summary>
        /// Plays the name at actionIndex. Every name except the last is played looping, because
        /// only the Complete handler moves the index on; the last uses LastActionLoop. For
        /// ["a","b","c"] at index 1, b loops; at index 2, c loops only if LastActionLoop is true.
        /// </summary>
        private void ExcuteActions()
        {
            if (_spine.SkeletonAnimation != null)
            {
                var actionName = _executeActionData.actionNameList[_executeActionData.actionIndex];
                bool isLoop = false;
                if (_executeActionData.actionIndex + 1 < _executeActionData.actionNameList.Count)
                {
                    isLoop = true;
                }
                else
                {
                    isLoop = _lastActionLoop;
                }

                ExcuteSingleAction(actionName, isLoop);
            }
        }

        /// <summary>
        /// For NPCs listed in NotUseActionFusionNpcId, track 0 is cleared first when the name
        /// differs from the one playing, so the new animation starts on an empty track. Then the
        /// animation's sound plays, the animation is set, the status is updated and the effect is
        /// added.
        /// </summary>
        private void ExcuteSingleAction(string actionName, bool isLoop)
        {
            //显示设置使用动作想结合的NPCID
            if (Utils.Util.MapMgr.NotUseActionFusionNpcId.Contains(_spine.NpcData.tableID))
            {
                //当前动作不同，则播放的时候要清空
                if (_spine.SkeletonAnimation.AnimationName != actionName)
                {
                    _spine.SkeletonAnimation.state.ClearTrack(0);
                }
            }
            
            //添加动作声音
            Nanager.AudioManager.Instance.PlayAudioByType("AnimationAudioType", actionName,
                _spine.Transform.localPosition, _spine.NpcData.userId.ToString(), _spine.Transform.gameObject, "0", _spine);

            // A failing SetAnimation is logged with the prefab resource and name and not rethrown,
            // so status and effect handling still run.
            try
            {
                _spine.SkeletonAnimation.SetAnimation(actionName, isLoop, _isForced);
            }
            catch (System.Exception)
            {
                Debuger.LogError("播放Spine动作出错：" + _spine.NpcItem.resource + ".prefab actionName=" + actionName);
            }

            // Force applies to this one play only.
            _isForced = false;
            //播放非行走与待机的动作
            if (actionName != _awaitActionName && actionName != _walkActionName)
            {
                //播放前在行走或待机状态，则修正状态
                if (_spine.CurrActionStatus == InteractionSceneSpine.ActionStatus.Walk
                    || _spine.CurrActionStatus == InteractionSceneSpine.ActionStatus.Await)
                {
                    // Leaving Walk or Await here lets the next ExecuteWalkAction or
                    // ExecuteAwaitAction play again, since both skip when the status already
                    // matches.
                    _spine.CurrActionStatus = InteractionSceneSpine.ActionStatus.Other;
                }
            }

            //添加动作特效

                if (_executeActionData.effectId != 0)
                Utils.EffectUtil.AddEffect(_executeActionData.effectId, _spine.Transform, null, _spine.MeshRenderer.sortingLayerName,
                _spine.MeshRenderer.sortingOrder + 1, true, _executeActionData.isEffectLoop, _executeActionData.effectDuration);
        }

        /// <summary>
        /// Attaches ActionComplete and ActionEvent to the skeleton's AnimationState once; a second
        /// call logs an error and returns until RemoveActionCompleteCallback clears the flag.
        /// </summary>
        public void AddActionCompleteCallback()
        {
            if (_spine.SkeletonAnimation != null)
            {
                Spine.AnimationState state = _spine.SkeletonAnimation.AnimationState;
                if (state != null)
                {
                    if (_isAddActionEvent)
                    {
                        Debuger.LogError("添加动作结束回调时添加多次" + _spine.GameObjectName);
                        return;
                    }

                    state.Complete += ActionComplete;
                    state.Event += ActionEvent;

                    _isAddActionEvent = true;
                }
            }
        }

        /// <summary>
        /// Detaches both handlers and clears the flag; when the skeleton or its state is missing,
        /// the flag is left unchanged.
        /// </summary>
        private void RemoveActionCompleteCallback()
        {
            if (_spine.SkeletonAnimation != null)
            {
                Spine.AnimationState state = _spine.SkeletonAnimation.AnimationState;
                if (state != null)
                {
                    state.Complete -= ActionComplete;
                    state.Event -= ActionEvent;

                    _isAddActionEvent = false;
                }
            }
        }

        //动作播放完成回调
        private void ActionComplete(TrackEntry trackEntry)
        {
            if (_spine == null)
            {
                if (trackEntry != null && trackEntry.animation != null)
                {
                    var name = trackEntry.animation.Name;
                    Debuger.LogError("动作完成时Spine不存在:" + name);
                }
               else  Debuger.LogError("动作完成时Spine不存在");
                return;
            }

            if (_spine.SkeletonAnimation != null && _spine.NpcItem != null)
            {
                if (trackEntry == null || trackEntry.animation == null)
                {
                    Debuger.LogError("动作结束回调时SpineID:" + _spine.NpcItem.id);
                    return;
                }

                string name = trackEntry.animation.Name;
                // Completions of names outside the current list are ignored, for example from an
                // animation that a newer ExecuteAction call replaced.
                if (! _executeActionData.actionNameList.Contains(name))
                {
                    return;
                }

                int actionCount = _executeActionData.actionNameList.Count;
                // The last name is done. The action becomes interruptible before the callback
                // runs, so a callback that calls ExecuteAction is not blocked by canInterrupt.
                if (_executeActionData.actionIndex + 1 == actionCount)
                {
                    _executeActionData.canInterrupt = true;

                    var completeCallback = _executeActionData.completeCallback;
                    // Taken out and cleared before it is invoked, so it runs at most once for this
                    // action even if it starts another one.
                    _executeActionData.completeCallback = null;

                    // Reset runs before the callback, so any action the callback starts keeps its
                    // list.
                    _executeActionData.Reset();

                    //执行完成回调
                    if (completeCallback != null)
                    {
                        // The callback is invoked after Reset, and it may start a new action
                        // itself.
                        completeCallback(name, _spine);
                    }

                    //执行待机动作 (not over an action that the callback started)
                    if (_executeActionData.actionNameList.Count == 0 &&
                        _spine.SkeletonAnimation != null &&
                        !_spine.SkeletonAnimation.loop &&
                        name != _spine.NpcItem.deathAnimation &&
                        name != "death" &&
                        name != "seerJumpPre")
                    {
                        // Skipped for looping animations and for the death and jump names listed.
                        // If a one-shot idle just finished, the status is already Await, so this
                        // call plays nothing unless forced.
                        ExecuteAwaitAction();
                    }

                    //处于待机动作时，直接隐藏
                    if (_spine.NpcItem != null && name == _spine.NpcItem.awaitAnimation)
                    {
                        // When the finished name is the table idle and IsPlayAwit is false, the
                        // skeleton component is switched off and IsNeedCheckPlayAwait is set.
                        if (!_spine.SkeletonAnimation.IsPlayAwit)
                        {
                            _spine.SkeletonAnimation.enabled = false;
                            _spine.SkeletonAnimation.IsNeedCheckPlayAwait = true;
                        }
                    }

                    //处于死亡动作，清除需要清掉的内容
                    if (_spine.NpcItem != null && name == _spine.NpcItem.deathResource)
                    {
                        _spine.AfterDeathClear();
                    }
                }
                else if (_executeActionData.actionIndex + 1 < actionCount)
                {
                    // A middle name is done. The next name starts first, then the item callback
                    // gets the name that just finished; for ["a","b"], the end of a plays b and
                    // reports "a".
                    _executeActionData.actionIndex++;
                    ExcuteActions();
                    //执行每个动作完成回调
                    if (_executeActionData.itemCallback != null)
                    {
                        _executeActionData.itemCallback(name);
                    }
                }
                else
                {
                    Debuger.LogError("动作索引大于动作个数，出错了，请连系...");
                }
            }
        }

        //动作事件回调
        private void ActionEvent(Spine.TrackEntry trackEntry, Spine.Event e)
        {
            // Built-in event names are handled first. A callback registered under the same name
            // still runs afterwards, so registering adds to the built-in reaction instead of
            // replacing it.
            var name = e.Data.Name;
            
            if (_spine.IsDestroy)
            {
                return;
            }
            //抛事件
            if (name == "event")
            {
                _spine.Death();
            }
            //抛音效
            else if (name == "soundEvent")
            {
                Nanager.AudioManager.Instance.PlayAudioByType("AnimationAudioType",
                    _spine.SkeletonAnimation.AnimationName, _spine.Transform.localPosition,
                    _spine.NpcData.userId.ToString(), _spine.Transform.gameObject, "soundEvent", _spine);
            }
            //抛踢罐子命令
            else if (name == "kickEvent")
            {
                _spine.CurrBehaviorStatus = Data.Scene.BehaviorStatus.KickTheJar;
            }
            //抛绘制
            else if (name == "fireEvent")
            {
                // Only the spine whose userId matches the main character's charid sends the fire
                // message; on other spines this event does nothing.
                if (_spine.NpcData.userId == Utils.Util.MainCharacterModel.MainCharacterData.charid)
                {
                    Manager.FireManager.Instance.sendFireMsg(3);
                }
            }

            //抛注册事件
            if (_eventCallbackDic != null && _eventCallbackDic.HasKey(name))
            {
                var cb = _eventCallbackDic.GetValue(name);
                if (cb != null)
                {
                    cb(_spine, name);
                }
            }
        }

        //执行待机动作
        public void ExecuteAwaitAction()
        {
            if (_spine.Transform == null)
            {
                return;
            }
            
            // Runs when forced or when the status is not yet Await. With isProhibit 1 the table's
            // isLoop decides looping; any other isProhibit plays idle once. The status becomes
            // Await even when no idle name is set.
            if (_isForced || _spine.CurrActionStatus != InteractionSceneSpine.ActionStatus.Await)
            {
                if (!string.IsNullOrEmpty(_awaitActionName))
                {
                    if (_spine.NpcItem.isProhibit == 1)
                    {
                        //死亡状态不循环播放
                        if (_spine.NpcItem.isLoop == 1)
                        {
                            ExecuteAction(_awaitActionName);
                        }
                        else
                        {
                            ExecuteAction(_awaitActionName, false);
                        }
                    }
                    else
                    {
                        ExecuteAction(_awaitActionName, false);
                    }
                }
                else
                {
                    Debuger.LogError("当前待机动作是空");
                }

                _spine.CurrActionStatus = InteractionSceneSpine.ActionStatus.Await;

                //死亡后播放待机动作要继续设置死亡
                if (_spine.NpcData.isDeath)
                {
                    _spine.SetDeath(true,false);
                }
            }
        }

        //设置待机动作
        public void SetAwaitAction(string actionName = null)
        {
            // Vehicle riders take the vehicle's idle name (kind 0) and skip every rule below.
            if (_spine.IsOnVechile)
            {
                _awaitActionName = VechileManager.Instance.GetVechileActionName(_spine.VechileData, 0,_spine.IsOnVechile);
                return;
            }
            
            if (_spine.NpcItem != null)
            {
                try
                {
                    // A dead NPC with a valid deathResource uses it as idle and skips the
                    // remaining overrides.
                    if (_spine.NpcData.isDeath && StringUtil.StringIsValid(_spine.NpcItem.deathResource))
                    {
                        _awaitActionName = _spine.NpcItem.deathResource;
                        return;
                    }
                    
                    if (_spine.NpcItem != null)
                    {
                        _awaitActionName = _spine.NpcItem.awaitAnimation;
                        
                        //表中为空，表示不使用elementdata中的当前动作 否则用elementdata的动作覆盖
                        if (_spine.NpcData.npcType == SceneObjectType.PLAYER)
                        {
                            // Players take the caller's argument, which may be null, in place of
                            // the table name.
                            _awaitActionName = actionName;
                        }

                        //拖拽修改动作
                        if (_spine.GrabNpcUid != 0)
                        {
                            var data = MapManager.Instance.GetServerCreateNpcDataByUid(_spine.GrabNpcUid);
                            if (data != null)
                            {
                                uint num = 0;
                                switch ((SceneObjectType)data.type)
                                {
                                    case SceneObjectType.Item:
                                        num = TableManager.GetInstance().GetItemDataByKey(data.id).handNum;
                                        break;
                                    case SceneObjectType.Npc:
                                        num = TableManager.GetInstance().GetNpcDataByKey(data.id).handNum;
                                        break;
                                }

                                // Only a grabbed object whose item or NPC row has handNum 2
                                // switches to row 47's animation; any other type keeps num at 0
                                // and changes nothing.
                                if (num == 2)
                                {
                                    //48是移动 47是待机动作
                                    _awaitActionName = TableManager.GetInstance().GetInterAnimaDataByKey(47).seerAnima;
                                }
                            }
                        }

                        // The pet skin override comes last and wins over every earlier choice:
                        // "scene" is removed from the skin name and global setting 15's name is
                        // appended.
                        if (_spine.NpcItem.petID != 0 && HasSkinId != 0)
                        {
                            _awaitActionName = PetManager.Instance.GetScenePetSkin(_spine.NpcItem.petID, HasSkinId);
                            _awaitActionName = _awaitActionName.Replace("scene", string.Empty);
                            _awaitActionName = Utils.Util.Concat(_awaitActionName,
                                DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(15).name);
                        }
                    }
                }
                catch (System.Exception e)
                {
                    // Any exception is logged, and the name keeps whatever value it had reached
                    // before the throw.
                    Debuger.LogError(e.Message);
                }
            }
        }

        //执行行走动作
        public void ExecuteWalkAction()
        {
            if (_spine.Transform == null)
            {
                return;
            }
            // Plays walk only on a change into Walk, so repeated calls while moving do not restart
            // it; unlike idle, force does not bypass this check. The status becomes Walk even when
            // no walk name is set.
            if (_spine.CurrActionStatus != InteractionSceneSpine.ActionStatus.Walk)
            {
                if (!string.IsNullOrEmpty(_walkActionName))
                {
                    ExecuteAction(_walkActionName);
                }
                else
                {
                    Debuger.LogError("当前行走动作是空");
                }

                _spine.CurrActionStatus = InteractionSceneSpine.ActionStatus.Walk;
            }
        }

        //设置行走动作
        public void SetWalkAction(string actionName = null)
        {
            // Same precedence as SetAwaitAction, using vehicle kind 1, grab row 48 and global
            // setting 14, but with no death rule and no exception catching.
            if (_spine.IsOnVechile)
            {
                _walkActionName = VechileManager.Instance.GetVechileActionName(_spine.VechileData, 1,_spine.IsOnVechile);
                return;
            }
            
            if (_spine.NpcItem != null)
            {
                _walkActionName = _spine.NpcItem.walkAnimation;

                //表中为空，表示不使用elementdata中的当前动作 否则用elementdata的动作覆盖
                if (_spine.NpcData.npcType == SceneObjectType.PLAYER)
                {
                    _walkActionName = actionName;
                }
                
                //拖拽修改动作
                if (_spine.GrabNpcUid != 0)
                {
                    uint num = 0;
                    var data = MapManager.Instance.GetServerCreateNpcDataByUid(_spine.GrabNpcUid);
                    if (data != null)
                    {
                        switch ((SceneObjectType)data.type)
                        {
                            case SceneObjectType.Item:
                                num = TableManager.GetInstance().GetItemDataByKey(data.id).handNum;
                                break;
                            case SceneObjectType.Npc:
                                num = TableManager.GetInstance().GetNpcDataByKey(data.id).handNum;
                                break;
                        }
                    }

                    // num stays 0 when the grabbed data is missing, so the walk name is unchanged.
                    if (num == 2)
                    {
                        //48是移动 47是待机动作
                        _walkActionName = TableManager.GetInstance().GetInterAnimaDataByKey(48).seerAnima;
                    }
                }

                if (_spine.NpcItem.petID != 0 && HasSkinId != 0)
                {
                    _walkActionName = PetManager.Instance.GetScenePetSkin(_spine.NpcItem.petID, HasSkinId);
                    _walkActionName = _walkActionName.Replace("scene", string.Empty);
                    _walkActionName = Utils.Util.Concat(_walkActionName,
                        DataManager.TableManager.GetInstance().GetGlobalSetDataByKey(14).name);
                }
            }
        }
    }
}
