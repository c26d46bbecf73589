/*
 * Keeps the set of scene objects currently on camera, sorts them by distance to the hero each
 * frame and chooses one of them as the selected interaction target. ChangeOnBecame feeds
 * visibility changes into _showingSceneUtils. Update turns that set into the distance-sorted
 * _showingDistance and then runs RefreshSelectedInteraction. In manual play the selection is the
 * nearest interactable object within range; in automatic collection it is the first collectable
 * server-created npc. ChangeSelect applies the choice by toggling IsSelect flags, notifying Lua
 * and, when collecting automatically, starting pathfinding. LockSelect pins a choice until
 * ReLockSelect releases it.
 */
using System.Collections.Generic;
using Data.Scene;
using DataManager;
using Manager;
using SceneUtil;
using UI.Proxy;
using UnityEngine;
using Utils;

namespace Scene
{
    public class SceneShowing
    {
        /// <summary>
        /// 是否寻找目标点
        /// </summary>
        public bool IsSeekTarget = true;

        /// <summary>
        ///是否是自动采集中强制点击的
        /// </summary>
        private bool _automaticCollection;

        /// <summary>
        /// 本次自动采集
        /// </summary>
        public bool AutomaticCollectionIsOver = true;


        /// <summary>
        ///  手指选中的
        /// </summary>
        public uint selectedInteractionUid = 0;

        /// <summary>
        /// Starts at 1 rather than 0, the no-selection value, so the first ChangeSelect is seen as
        /// a change and notifies Lua even when it selects 0. The AutomaticCollection setter sets it
        /// back to 1 for the same effect.
        /// </summary>
        private uint _oldSelectedInteractionUid = 1;

        /// <summary>
        /// 是否锁定手指选择
        /// </summary>
        private bool _lockSelect = false;


        /// <summary>
        /// 可选择的收获距离
        /// </summary>
        private const float SELECTABLE_MAX_DISTANCE = 10f;

        /// <summary>
        /// 正在显示的
        /// </summary>
        private List<BaseSceneUtil> _showingSceneUtils;

        /// <summary>
        /// 当前显示的所有npc
        /// </summary>
        private List<CommonData> _showingDistance;


        /// <summary>
        ///  无法正常采集的uid
        /// </summary>
        public List<uint> UnableWalkCollect = new List<uint>();

        public bool AutomaticCollection
        {
            get { return _automaticCollection; }
            // The setter branches on AutomaticCollectionIsOver. If a round is still running, it
            // marks the round over; when collection is being turned on, it resumes toward the
            // current target, or restarts if that object is gone, and returns early. If the round
            // was already over, it re-enables target seeking and resets the old uid. Both paths
            // that do not return then recompute distances, unlock the selection and refresh it.
            set
            {
                _automaticCollection = value;

                if (AutomaticCollectionIsOver == false)
                {
                    AutomaticCollectionIsOver = true;

                    if (_automaticCollection)
                    {
                        if (MapManager.Instance.GetGameObjectByUid(selectedInteractionUid) != null)
                        {
                            Util.PlayerMgr.SearchRoad(MapManager.Instance.GetGameObjectByUid(selectedInteractionUid), false);
                        }
                        else
                        {
                            // The restart re-enters this setter with AutomaticCollectionIsOver
                            // already true, so that nested call takes the reset branch.
                            ReStartAutomaticCollection();
                        }

                        return;
                    }
                }
                else
                {
                    IsSeekTarget = true;
                    _oldSelectedInteractionUid = 1;
                }

                CalculateDistance();
                ReLockSelect();
            }
        }

        public uint OldSelectedInteractionUid
        {
            get { return _oldSelectedInteractionUid; }
        }

        public List<BaseSceneUtil> ShowingSceneUtils
        {
            get { return _showingSceneUtils; }
        }

        public List<CommonData> ShowingDistance
        {
            get { return _showingDistance; }
        }

        public SceneShowing()
        {
            _showingSceneUtils = new List<BaseSceneUtil>();
            _showingDistance = new List<CommonData>();
        }

        public void Clear()
        {
            _showingDistance.Clear();
            _showingSceneUtils.Clear();
        }

        /// <summary>
        /// Adds the target when it becomes visible and is not dead, and removes it and its distance
        /// entry when it stops being visible. Players are matched by userId and everything else by
        /// serverUid. Stale entries met during the scan, with missing data or a dead object, are
        /// pruned.
        /// </summary>
        public void ChangeOnBecame(bool isShowing, BaseSceneUtil target)
        {
            if (target == null || target.CommonData == null)
            {
                return;
            }

            if (isShowing && target.IsDeath)
            {
                return;
            }

            BaseSceneUtil tempSceneUtil = null;

            for (int i = 0, iMax = _showingSceneUtils.Count; i < iMax; i++)
            {
                BaseSceneUtil temp = _showingSceneUtils[i];

                if (temp == null)
                {
                    continue;
                }


                // Removing while indexing forward would shift the remaining entries, so the index
                // and bound step back after each stale entry is dropped.
                if (temp.CommonData == null || temp.IsDeath)
                {
                    _showingSceneUtils.RemoveAt(i);
                    i--;
                    iMax--;
                    continue;
                }


                if (temp.CommonData.npcType == SceneObjectType.PLAYER)
                {
                    NPCData tempNpcData1 = temp.CommonData as NPCData;
                    NPCData tempNpcData2 = target.CommonData as NPCData;

                    if (tempNpcData1 != null && tempNpcData2 != null)
                    {
                        if (tempNpcData1.userId == tempNpcData2.userId)
                        {
                            tempSceneUtil = temp;
                            break;
                        }
                    }
                }
                else
                {
                    if (temp.CommonData.serverUid == target.CommonData.serverUid)
                    {
                        tempSceneUtil = temp;
                        break;
                    }
                }
            }

            if (isShowing && tempSceneUtil == null)
            {
                _showingSceneUtils.Add(target);
            }
            else if (isShowing == false && tempSceneUtil != null)
            {
                tempSceneUtil.CommonData.distanceToHero = ConstDefine.AppConst.DEFAULT_DISTANCE_HERO;
                _showingSceneUtils.Remove(tempSceneUtil);
                _showingDistance.Remove(tempSceneUtil.CommonData);


                NPCData tempData = tempSceneUtil.CommonData as NPCData;

                if (tempData != null)
                {
                    HUDManager.Instance.RemoveNameHud(tempSceneUtil.Transform);
                }
            }
        }

        /// <summary>
        /// Rebuilds _showingDistance from the visible objects in ascending order of distance to the
        /// hero; objects at 12, 3 and 7 units end up ordered 3, 7, 12. Fall-drop npcs get the
        /// default distance and stay out of the list. With no hero, the previous list is kept.
        /// </summary>
        private void CalculateDistance()
        {
            Player hero = Util.PlayerMgr.Hero;

            if (hero == null)
            {
                return;
            }

            _showingDistance.Clear();

            for (int i = 0, iMax = _showingSceneUtils.Count; i < iMax; i++)
            {
                BaseSceneUtil tempBaseSceneUtil = _showingSceneUtils[i];

                if (tempBaseSceneUtil.CommonData == null)
                {
                    continue;
                }

                //掉落物排除死亡掉落npc
                if (Util.MapMgr.IsInFallNpc(tempBaseSceneUtil.CommonData.serverUid))
                {
                    tempBaseSceneUtil.CommonData.distanceToHero = ConstDefine.AppConst.DEFAULT_DISTANCE_HERO;
                    continue;
                }

                float distance = Vector2.Distance(hero.Position, tempBaseSceneUtil.Position);
                tempBaseSceneUtil.CommonData.distanceToHero = distance;
                _showingDistance.Add(tempBaseSceneUtil.CommonData);
            }

            _showingDistance.Sort(delegate(CommonData data1, CommonData data2)
            {
                if (data1.distanceToHero > data2.distanceToHero)
                    return 1;
                else if (data1.distanceToHero == data2.distanceToHero)
                    return 0;
                else
                    return -1;
            });
        }

        /// <summary>
        /// Nothing changes while a manual lock is held, while an automatic round is not over, or
        /// while automatic collection is walking to its target (IsSeekTarget false). Otherwise the
        /// selection is cleared and rebuilt by one of two scans. Both scans need the hero to exist
        /// and hold nothing, and the result goes to ChangeSelect even when it stays 0.
        /// </summary>
        public void RefreshSelectedInteraction()
        {
            if (_lockSelect)
            {
                return;
            }

            if (_automaticCollection && !AutomaticCollectionIsOver)
                return;

            if (_automaticCollection && !IsSeekTarget)
                return;

            selectedInteractionUid = 0;

            bool isCollect = false;

            if (PlayerManager.Instance.Hero != null && PlayerManager.Instance.Hero.GrabNpcUid == 0 && _automaticCollection == false)
            {
                // Manual scan in distance order. Objects no longer server-created, objects whose
                // scene object is dead and objects marked unreachable are skipped, and the first
                // interactable one wins.
                for (int i = 0, iMax = _showingDistance.Count; i < iMax; i++)
                {
                    if (MapManager.Instance.GetServerCreateNpcDataByUid(_showingDistance[i].serverUid) == null
                        || (Util.MapMgr.GetSceneUtilByUid(_showingDistance[i].serverUid) != null
                            && Util.MapMgr.GetSceneUtilByUid(_showingDistance[i].serverUid).IsDeath))
                    {
                        continue;
                    }

                    // The list is sorted ascending, so the first entry beyond 10 units ends the
                    // scan; with distances 4, 9 and 11, only the first two can be picked.
                    if (_showingDistance[i].distanceToHero > SELECTABLE_MAX_DISTANCE)
                    {
                        break;
                    }


                    bool haveAnimationOrCanGrab = false;

                    if (UnableWalkCollect.Contains(_showingDistance[i].serverUid))
                    {
                        continue;
                    }


                    // An item qualifies when it can be held (handNum above 0). An npc qualifies
                    // when it has an interaction animation, or when it can be held and the hero is
                    // not on a vehicle.
                    switch (_showingDistance[i].npcType)
                    {
                        case SceneObjectType.Item:
                            if (TableManager.GetInstance().GetItemDataByKey(_showingDistance[i].tableID).handNum > 0)
                                haveAnimationOrCanGrab = true;
                            break;
                        case SceneObjectType.Npc:
                        {
                            if (TableManager.GetInstance().GetNpcDataByKey(_showingDistance[i].tableID).interAnimaId > 0)
                                haveAnimationOrCanGrab = true;
                            if (TableManager.GetInstance().GetNpcDataByKey(_showingDistance[i].tableID).handNum > 0 &&
                                PlayerManager.Instance.Hero.IsOnVechile == false)
                                haveAnimationOrCanGrab = true;
                            break;
                        }
                    }

                    if (haveAnimationOrCanGrab)
                    {
                        selectedInteractionUid = _showingDistance[i].serverUid;
                        break;
                    }
                }
            }

            // Automatic scan over the server-created list for type 2, in list order rather than by
            // distance. Only live npcs whose table id is in the collection set can be picked;
            // items never qualify.
            if (PlayerManager.Instance.Hero != null && PlayerManager.Instance.Hero.GrabNpcUid == 0 && _automaticCollection)
            {
                List<CommonData> list = Util.MapMgr.GetServerCreateDataList(2);

                for (int i = 0, iMax = list.Count; i < iMax; i++)
                {
                    if (MapManager.Instance.GetServerCreateNpcDataByUid(list[i].serverUid) == null)
                    {
                        continue;
                    }

                    bool haveAnimationOrCanGrab = false;

                    if (UnableWalkCollect.Contains(list[i].serverUid))
                    {
                        continue;
                    }


                    if (Util.MapMgr.GetSceneUtilByUid(list[i].serverUid) != null
                        && !Util.MapMgr.GetSceneUtilByUid(list[i].serverUid).IsDeath
                        && AutoCollectionManager.Instance.CollectionNpcIds.Contains(list[i].tableID))
                    {
                        switch (list[i].npcType)
                        {
                            case SceneObjectType.Npc:
                            {
                                NpcItem tempNpcInfo = TableManager.GetInstance().GetNpcDataByKey(list[i].tableID);

                                // Both routes need isCollect == 1 and a carried tool. A pick here
                                // also sets isCollect, which is what lets ChangeSelect start
                                // pathfinding.
                                if (tempNpcInfo.interAnimaId > 0 && tempNpcInfo.isCollect == 1)
                                {
                                    if (IsHaveCollectTool(tempNpcInfo))
                                    {
                                        haveAnimationOrCanGrab = true;

                                        isCollect = true;
                                    }
                                }

                                if (tempNpcInfo.handNum > 0 && PlayerManager.Instance.Hero.IsOnVechile == false)
                                {
                                    if (IsHaveCollectTool(tempNpcInfo))
                                    {
                                        if (tempNpcInfo.isCollect == 1)
                                        {
                                            haveAnimationOrCanGrab = true;

                                            isCollect = true;
                                        }
                                    }
                                }
                            }
                                break;
                            case SceneObjectType.Item:

                                break;
                        }
                    }


                    if (haveAnimationOrCanGrab)
                    {
                        selectedInteractionUid = list[i].serverUid;
                        break;
                    }
                }
            }

            ChangeSelect(selectedInteractionUid, isCollect);
        }


        /// <summary>
        ///   自动采集是否有起始条件（主角身上是否有， 采集所需要的条件）
        /// </summary>
        private bool IsHaveCollectTool(NpcItem npcItem)
        {
            if (npcItem.needTool != "0")
            {
                string[] strs = npcItem.needTool.Split(',');

                for (int i = 0; i < strs.Length; i++)
                {
                    if (TableProxy.CheckItemInPackbag(StringUtil.StringToUint(strs[i])))
                    {
                        return true;
                    }
                }
            }
            else
            {
                return true;
            }

            return false;
        }


        /// <summary>
        /// 手动锁定选择
        /// </summary>
        public void LockSelect(uint uid)
        {
            _lockSelect = true;
            ChangeSelect(uid);
        }

        /// <summary>
        /// 手动锁定，解除锁定
        /// </summary>
        public void ReLockSelect()
        {
            _lockSelect = false;
            RefreshSelectedInteraction();
        }


        /// <summary>
        /// Does nothing if uid equals the previous selection. Otherwise it clears IsSelect on the
        /// old object, sets it on the new one, records the new uid as the old one and calls the Lua
        /// selection-changed handler.
        /// </summary>
        private void ChangeSelect(uint uid, bool isCollect = false)
        {
            selectedInteractionUid = uid;

            if (selectedInteractionUid != _oldSelectedInteractionUid)
            {
                ExecuteSelect(_oldSelectedInteractionUid, false);
                ExecuteSelect(selectedInteractionUid, true);

                // Losing the selection during automatic collection shows one of two tips, chosen
                // by whether the hero is holding something. This happens only when the hero is
                // active, no collect target was found and the map is not the main city.
                if (selectedInteractionUid == 0)
                {
                    ExecuteSelect(_oldSelectedInteractionUid, false);

                    if (_automaticCollection)
                    {
                        if (Util.PlayerMgr.Hero != null && Util.PlayerMgr.Hero.Transform != null && Util.PlayerMgr.Hero.Transform.gameObject.activeSelf && isCollect == false && Util.MapMgr.IsInMainCity() == false)
                        {
                            if (Util.PlayerMgr.Hero.GrabNpcUid == 0)
                            {
                                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.Concat(Util.GetLanguage(2340)));
                            }
                            else
                            {
                                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call<string>(Util.Concat(Util.GetLanguage(2341)));
                            }
                        }
                    }
                }

                _oldSelectedInteractionUid = selectedInteractionUid;

                Util.LuaMgr.GetLuaFunction("QuickBarCtrl.SelectedNpcChangedHandler").Call();

                // A collect target found during automatic collection starts pathfinding and sets
                // IsSeekTarget false, which freezes RefreshSelectedInteraction until the setter
                // re-enables seeking. A target with no game object is added to UnableWalkCollect,
                // so both scans skip it from then on.
                if (_automaticCollection)
                {
                    if (Util.PlayerMgr.Hero != null && Util.PlayerMgr.Hero.Transform != null && Util.PlayerMgr.Hero.Transform.gameObject.activeSelf && isCollect && selectedInteractionUid != 0)
                    {
                        GameObject target = Manager.MapManager.Instance.GetGameObjectByUid(selectedInteractionUid);

                        if (target != null)
                        {
                            IsSeekTarget = false;
                            Util.PlayerMgr.SearchRoad(target, false);
                        }
                        else
                        {
                            UnableWalkCollect.Add(selectedInteractionUid);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Forces the round-over flag so the setter takes its reset branch and picks a fresh
        /// target. When collection is off, the call does nothing.
        /// </summary>
        public void ReStartAutomaticCollection()
        {
            if (_automaticCollection)
            {
                AutomaticCollectionIsOver = true;
                AutomaticCollection = true;
            }
        }

        /// <summary>
        /// A uid of 0 means no selection and is ignored, as is any uid without a scene object.
        /// </summary>
        private void ExecuteSelect(uint uid, bool isSelect)
        {
            if (uid == 0)
            {
                return;
            }

            BaseSceneUtil tempSceneUtil = Manager.MapManager.Instance.GetSceneUtilByUid(uid);

            if (tempSceneUtil != null)
            {
                tempSceneUtil.IsSelect = isSelect;
            }
        }

        /// <summary>
        /// With nothing on camera, the previous distances and selection are left as they are.
        /// </summary>
        public void Update()
        {
            if (_showingSceneUtils.Count == 0)
            {
                return;
            }

            CalculateDistance();
            RefreshSelectedInteraction();
        }
    }
}
