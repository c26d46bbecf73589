/*
 * Singleton that holds pending triggers which set a scene item's touch condition to touched when
 * an object with a matching id finishes loading or dies. Create entries are checked from the map
 * manager's prefab-load callback, and death entries from DeathCallback. Each list holds at most
 * one entry per touchConditionId. A matching entry may need several events before it fires, and it
 * is removed once it fires.
 */
using System.Collections.Generic;
using UnityEngine;
using Data.Map.MapItem;
using Data.Scene;

namespace Scene
{
    /// <summary>
    /// 场景创建或死亡的消息触发可以执行回调
    /// </summary>
    public class SceneCreateDeathCallback
    {
        private static SceneCreateDeathCallback _instance;

        //存放创建的消息
        private List<CreateDeathCallbackData> createDatas;
        //存放死亡的消息
        private List<CreateDeathCallbackData> deathDatas;

        private SceneCreateDeathCallback()
        {
            createDatas = new List<CreateDeathCallbackData>();
            deathDatas = new List<CreateDeathCallbackData>();
            
            // The callback is registered in the constructor, so create events are only seen after
            // Instance has been read at least once.
            Utils.Util.MapMgr.RegisterPrefabLoadCompleteCallback(PrefabLoadComplete);
        }

        public static SceneCreateDeathCallback Instance
        {
            get
            {
                // Created lazily on first access, with no locking.
                if (_instance == null)
                {
                    _instance = new SceneCreateDeathCallback();
                }
                return _instance;
            }
        }

        public void RegisterCreateData(CreateDeathCallbackData data)
        {
            RegisterData(data, createDatas);
        }

        public void RegisterDeathData(CreateDeathCallbackData data)
        {
            RegisterData(data,deathDatas);
        }

        private void RegisterData(CreateDeathCallbackData data,List<CreateDeathCallbackData> datas)
        {
            // If an entry with the same touchConditionId is already there, the new one is dropped;
            // the first entry keeps its id and num.
            int length = datas.Count;
            for(int i=0;i<length;i++)
            {
                if(datas[i].touchConditionId==data.touchConditionId)
                {
                    return;
                }
            }
            datas.Add(data);
        }

        public void PrefabLoadComplete(GameObject go, uint uid)
        {
            // The loaded object's uid is matched against each create entry's id.
            DealCallback(uid, createDatas);
        }

        public void DeathCallback(uint id)
        {
            DealCallback(id, deathDatas);
        }

        private void DealCallback(uint id,List<CreateDeathCallbackData> datas)
        {
            int length = datas.Count;
            // Runs backwards because RemoveData can take the current entry out of the list during
            // the loop.
            for (int i = length-1; i >=0 ; i--)
            {
                CreateDeathCallbackData createData = datas[i];
                if (createData.id == id)
                {
                    bool isRemove = false;
                    // With num above 1, the entry fires on the num-th matching event.
                    // Example: num 3 drops to 2, then to 1, then to 0, and fires. With num 0 or 1 it fires on
                    // the first event.
                    if(createData.num>0)
                    {
                        createData.num -= 1;
                        if(createData.num<=0)
                        {
                            isRemove = true;
                        }
                    }
                    else
                    {
                        isRemove = true;
                    }

                    if(isRemove)
                    {
                        // The touch condition is looked up in the current scene's data when the
                        // entry fires; if the item or condition is missing, the entry is still
                        // removed.
                        SceneItem sceneItem = Manager.SceneManager.Instance.GetCurrentSceneData().GetSceneItemById(createData.itemId);
                        if (sceneItem != null)
                        {
                            SceneTouchCondition tCondition = sceneItem.GetTouchConditionById(createData.touchConditionId);
                            if(tCondition!=null)
                            {
                                tCondition.isTouch = true;
                            }
                        }
                        RemoveData(createData, datas);
                    }					
                }
            }
        }

        private void RemoveData(CreateDeathCallbackData data,List<CreateDeathCallbackData> datas)
        {
            // Because RegisterData keeps touchConditionId unique within a list, the first match
            // here is the entry that fired.
            int length = datas.Count;
            for (int j = 0; j < length; j++)
            {
                if (datas[j].touchConditionId == data.touchConditionId)
                {
                    datas.RemoveAt(j);
                    break;
                }
            }
        }
    }

    public class CreateDeathCallbackData
    {
        /// <summary>
        /// Matched against the uid of a loaded prefab or the id passed to DeathCallback.
        /// </summary>
        public uint id;
        public SceneObjectType type;

        //死亡的时候有数量，创建的时候没有数量
        public uint num;
        //对应SceneItem的item
        public uint touchConditionId;
        //场景地图SceneItem id
        public uint itemId;
    }
}
