/*
 * Turns contact between two scene objects into wreck requests and plays the break visuals that
 * follow. TouchDamage reads a numeric uid from the start of each transform name. It resolves both
 * uids to damage-table rows through GetDamageTableData and GetDamageItem, and sends a flag-1
 * request when one side can damage and the other can be damaged. ServerDamage, given a uid pair,
 * starts the configured spine actions and effects and stores one DamageData per animated side in
 * _damageObjects. SpineActionComplte or the effect's load callback later finishes that record: it
 * sends a flag-2 request and removes it. While the record is listed, IsTouching blocks new
 * contacts from that source.
 */
using DataManager;
using System.Collections.Generic;
using Utils;

namespace Scene
{
    public class DamageManager
    {
        /// <summary>
        /// Tracks one side of a break in progress; ServerDamage fills either the source fields or
        /// the target fields of a record, never both, so the other side's uid stays 0 and its
        /// references stay null.
        /// </summary>
        class DamageData
        {
            public uint sourceUid;
            public UnityEngine.Transform sourceTrans;
            public bool sourceIsExecuteAction;
            public SceneUtil.InteractionSceneSpine sourceSpine;
            public uint targetUid;
            public UnityEngine.Transform targetTrans;
            public bool targetIsExecuteAction;
            public SceneUtil.InteractionSceneSpine targetSpine;

            /// <summary>
            /// Drops the transform and spine references once a record has been taken out of the
            /// list; the uids and action flags keep their values.
            /// </summary>
            public void Reset()
            {
                sourceTrans = null;
                sourceSpine = null;
                targetTrans = null;
                targetSpine = null;
            }
        }

        private static DamageManager _instance;
        /// <summary>
        /// Runs once, on the first Instance access; registering the prefab-load callback here ties
        /// it to the singleton's lifetime.
        /// </summary>
        private DamageManager ()
        {
            _damageObjects = new List<DamageData>();
            _serverData = new onlineproto.cs_scene_object_wreck();
            Util.MapMgr.RegisterPrefabLoadCompleteCallback (PrefabLoadCompleteCallback);
        }

        /// <summary>
        /// Breaks still playing; IsTouching and both lookups scan it front to back, so the first
        /// matching record wins.
        /// </summary>
        private List< DamageData> _damageObjects;
        /// <summary>
        /// One request object shared by every DamageToServer call; each call overwrites its fields
        /// before sending.
        /// </summary>
        private onlineproto.cs_scene_object_wreck _serverData;

        public static DamageManager Instance 
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new DamageManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Clears every record without sending the flag-2 request that the normal completion paths
        /// send.
        /// </summary>
        public void Reset()
        {
            _damageObjects.Clear();
        }

        public void PrefabLoadCompleteCallback(UnityEngine.GameObject go, uint uid) 
        {
        }

        /// <summary>
        /// 是否需要销毁
        /// </summary>
        private bool IsDestroySource(uint tableId, Data.Scene.SceneObjectType type)
        {
            DamageItem item = GetDamageItem(tableId, type);
            if (item != null && item.isDamageSource == 1) return true;
            return false;
        }

        /// <summary>
        /// 该物体是否正在破坏中
        /// </summary>
        private bool IsTouching(UnityEngine.Transform trans)
        {
            // Matches either side of a record, so a transform that is currently the target of a
            // break also counts as touching.
            int cnt = _damageObjects.Count;
            for(int i=0;i<cnt;i++)
            {
                DamageData data = _damageObjects[i];
                if(data.sourceTrans == trans || data.targetTrans == trans)
                {
                    return true;
                }
            }
            return false;
        }

        public bool TouchDamage(UnityEngine.Transform source, UnityEngine.Transform target)
        {
            // Only the source is checked here; a target that is still in a break does not stop a
            // new request.
            if(IsTouching(source))
            {
                return false;
            }

            bool result = false;
            // The uid is the part of the name before the first underscore, e.g. "1000123_rock"
            // gives "1000123"; a name with no underscore is used whole.
            string sourceName = source.name.Split(new char[1] { '_' })[0];
            string targetName = target.name.Split(new char[1] { '_' })[0];

            uint sourceUid= StringUtil.StringToUint(sourceName, string.Empty);
            uint targetUid = StringUtil.StringToUint(targetName, string.Empty);

            // A uid of 0 on either side ends the call with false before any table lookup.
            if (sourceUid == 0 || targetUid == 0) return result;

            Data.Scene.SceneObjectType sourceType = Data.Scene.SceneObjectType.NONE;
            Data.Scene.SceneObjectType targetType = Data.Scene.SceneObjectType.NONE;
            DamageItem sourceItem = null;
            GetDamageTableData(sourceUid, out sourceType, out sourceItem);
            DamageItem targetItem = null;
            GetDamageTableData(targetUid, out targetType, out targetItem);

            // Both objects must resolve to a type and a table row, and their roles must complement
            // each other in either order: the source damages and the target is damageable, or the
            // reverse.
            if (sourceType != Data.Scene.SceneObjectType.NONE
                && targetType != Data.Scene.SceneObjectType.NONE
                && sourceItem != null
                && targetItem != null
                && ((sourceItem.isDamageSource == 1 && targetItem.damageable == 1) ||
                    (sourceItem.damageable == 1 && targetItem.isDamageSource == 1)))
            {

                // No visuals start here; they come from ServerDamage for the same pair.
                DamageToServer(sourceUid, targetUid);
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Uids of MIN_SERVER_UID (1000000) and above are looked up as server-created NPCs; lower uids are looked up
        /// in the scene object registry by their string form. If nothing is found, the table key
        /// stays 0, so type is NONE and the item is null.
        /// </summary>
        private void GetDamageTableData(uint uid, out Data.Scene.SceneObjectType type, out DamageItem resultData)
        {
            Data.Scene.SceneObjectType objType = Data.Scene.SceneObjectType.NONE;
            DamageItem item = null;
            uint tableKey = 0;
            if (uid >= ConstDefine.AppConst.MIN_SERVER_UID)
            {
                //服务器生成的NPC
                onlineproto.unit_data_t moveUpdate = Util.MapMgr.GetServerCreateNpcDataByUid(uid);
                if(moveUpdate != null)
                {
                    tableKey = moveUpdate.id;
                    objType = (Data.Scene.SceneObjectType)moveUpdate.type;
                }

            }else
            {
                Data.Map.MapItem.SceneObject obj = NPCOnlyoneIDCreater.GetSceneObjectByOnlyId(uid.ToString());
                if (obj != null)
                {
                    tableKey = obj.npcTableId;
                    objType = obj.type;
                }
            }
            // A table key of 0 means no object was found, so the table scan is skipped and callers
            // see NONE with a null item and reject the pair.
            if(tableKey != 0)
            {
                item = GetDamageItem(tableKey, objType);
            }

            type = objType;
            resultData = item;
        }

        /// <summary>
        /// Flag 1 reports a new contact from TouchDamage; flag 2 is sent when a recorded break
        /// finishes. The wreck type is always the object variant.
        /// </summary>
        private void DamageToServer(uint uidA, uint uidB, uint flag = 1)
        {
            _serverData.wreck_type = onlineproto.scene_wreck_type_t.scene_wreck_type_object;
            _serverData.flag = flag;
            _serverData.uid_a = uidA;
            _serverData.uid_b = uidB;
            Util.NetworkMgr.SendCSharpProtoProtocal(_serverData);
        }

        public void ServerDamage(uint uidA, uint uidB)
        {
            UnityEngine.GameObject sourceObj = Util.MapMgr.GetGameObjectByUid(uidA);
            UnityEngine.GameObject targetObj = Util.MapMgr.GetGameObjectByUid(uidB);
            // If either uid has no GameObject on this client, the call logs and returns without
            // recording anything.
            if (sourceObj == null || targetObj == null)
            {
                Debuger.Log("服务器返回的破坏uid客户端打不到");
                return;
            }
            UnityEngine.Transform source = sourceObj.transform;
            UnityEngine.Transform target = targetObj.transform;

            Data.Scene.SceneObjectType sourceType = Data.Scene.SceneObjectType.NONE;
            Data.Scene.SceneObjectType targetType = Data.Scene.SceneObjectType.NONE;
            DamageItem sourceItem = null;
            GetDamageTableData(uidA, out sourceType, out sourceItem);
            DamageItem targetItem = null;
            GetDamageTableData(uidB, out targetType, out targetItem);

            // Unlike TouchDamage, this does not check the damage-source and damageable flags; any
            // two objects that both have table rows are processed.
            if (sourceType != Data.Scene.SceneObjectType.NONE
                && targetType != Data.Scene.SceneObjectType.NONE
                && sourceItem != null
                && targetItem != null)
            {

                bool sourceIsExecuteAction = false;
                bool targetIsExecuteAction = false;
                SceneUtil.InteractionSceneSpine sourceSpine = null;
                SceneUtil.InteractionSceneSpine targetSpine = null;

                // When damageAnima passes StringIsValid, the spine is looked up by the
                // GameObject's name and the action starts; the flag marks that SpineActionComplte
                // can finish this side.
                if (StringUtil.StringIsValid(sourceItem.damageAnima) == true)
                {
                    sourceSpine = Util.PlayerMgr.GetSpineByName<SceneUtil.InteractionSceneSpine>(source.name);
                    ExecuteAction(sourceSpine, sourceItem.damageAnima);
                    sourceIsExecuteAction = true;
                }

                if (StringUtil.StringIsValid(targetItem.damageAnima) == true)
                {
                    targetSpine = Util.PlayerMgr.GetSpineByName<SceneUtil.InteractionSceneSpine>(target.name);
                    ExecuteAction(targetSpine, targetItem.damageAnima);
                    targetIsExecuteAction = true;
                }

                // A damageEffect id of 0 means no effect; otherwise the effect is attached to the
                // object's transform using damageEffectShift as its offset.
                if (sourceItem.damageEffect != 0)
                {
                    AddDamageEffect(sourceItem.damageEffect, source, sourceItem.damageEffectShift, sourceIsExecuteAction);
                }
                if (targetItem.damageEffect != 0)
                {
                    AddDamageEffect(targetItem.damageEffect, target, targetItem.damageEffectShift, targetIsExecuteAction);
                }

                DamageData data = new DamageData();
                data.sourceUid = uidA;
                data.sourceTrans = source;
                data.sourceSpine = sourceSpine;
                data.sourceIsExecuteAction = sourceIsExecuteAction;
                // A side with neither an action nor an effect is not recorded, because only spine
                // completion or the effect callback remove records; without this check the entry
                // would keep IsTouching true until Reset.
                if (sourceIsExecuteAction || sourceItem.damageEffect != 0)
                {
                    _damageObjects.Add(data);
                }

                data = new DamageData();
                data.targetUid = uidB;
                data.targetTrans = target;
                data.targetSpine = targetSpine;
                data.targetIsExecuteAction = targetIsExecuteAction;

                if (targetIsExecuteAction || targetItem.damageEffect != 0)
                {
                    _damageObjects.Add(data);
                }
            }
            else
            {
                Debuger.LogError("破坏客户端处理没有成功");
            }
        }

        public void SpineActionComplte(SceneUtil.InteractionSceneSpine spine)
        {
            // Finds the record whose source or target spine is the given one; if the effect
            // callback already finished that record, nothing matches and nothing is sent.
            DamageData data = GetDamageDataBySpine(spine);
            if (data != null)
            {
                // Sends flag 2 with the record's uids, then removes and clears the record, so a
                // later completion for the same side finds nothing.
                DamageToServer(data.sourceUid, data.targetUid, 2);
                _damageObjects.Remove(data);
                data.Reset();
                data = null;
            }

        }

        private void ExecuteAction(SceneUtil.InteractionSceneSpine spine, string actionName)
        {
            // A new DamageObject is created for each action and is not kept after the call.
            Scene.Damage.DamageObject damage = new Damage.DamageObject();
            damage.ExecuteAction(spine, actionName);
        }

        private void AddDamageEffect(uint effectId, UnityEngine.Transform parent, string offset, bool isExecuteAction)
        {
            // The first delegate is empty; the second receives the parent transform and finishes
            // its record the same way SpineActionComplte does, so flag 2 goes out once, from
            // whichever path finds the record first.
            EffectUtil.AddEffect(effectId, parent, delegate (UnityEngine.GameObject obj)
            {

            }, true, offset, 
            delegate(UnityEngine.Transform parentTrans) //加载完成回调，检测实例还存在就销毁
            {
                DamageData data = GetDamageDataByTrans(parentTrans);
                if (data != null)
                {
                    DamageToServer(data.sourceUid, data.targetUid, 2);
                    _damageObjects.Remove(data);
                    data.Reset();
                    data = null;
                }
            });
        }

        private DamageData GetDamageDataByTrans(UnityEngine.Transform trans)
        {
            int cnt = _damageObjects.Count;
            for (int i = 0; i < cnt; i++)
            {
                DamageData data = _damageObjects[i];
                if (data.sourceTrans == trans || data.targetTrans == trans)
                {
                    return data;
                }
            }
            return null;
        }

        private DamageData GetDamageDataBySpine(SceneUtil.InteractionSceneSpine spine)
        {
            int cnt = _damageObjects.Count;
            for (int i = 0; i < cnt; i++)
            {
                DamageData data = _damageObjects[i];
                if (data.sourceSpine == spine || data.targetSpine == spine)
                {
                    return data;
                }
            }
            return null;
        }

        private DamageItem GetDamageItem(uint tableId, Data.Scene.SceneObjectType type)
        {
            // Scans the whole damage table on every call and returns the first row whose objId and
            // objType both match, so the same table id can map to different rows for different
            // object types.
            DamageItem[] datas = TableManager.GetInstance().GetDamageDataList();
            int cnt = datas.Length;
            for(int i=0; i<cnt; i++)
            {
                DamageItem data = datas[i];
                if(data.objId == tableId && data.objType == (uint)type)
                {
                    return data;
                }
            }
            return null;
        }
    }
}
