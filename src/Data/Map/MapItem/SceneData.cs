/*
 * Holds one scene definition as a tree: phases contain items, and items contain scene objects. The
 * private item-to-phase map is filled only by AddPhase, and the two-argument GetSceneObject uses
 * it to find an object from an item id without being given a phase. GetSceneItemById and
 * GetPhaseById instead scan the lists linearly. Reset empties the phases and the map but keeps
 * them allocated, so the same instance can be reused.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Data.Map.MapItem
{ 
    public class SceneData
    {
        public uint id;
        public string name;
        public string[] resource;
        public List<Vector2> RecoverPositions = new List<Vector2>();
        public string[] sceneObjectItem;
        public float positionX;
        public float positionY;
        public float scaleX;
        public float scaleY;
        public float vectorX;
        public float vectorY;
        /// <summary>
        /// Starts from the app-wide camera scale constant; Reset does not touch it, so a reused
        /// instance keeps its last value.
        /// </summary>
        public float cameraScale = ConstDefine.AppConst.CAMERA_SCALE;
        public List<List<int>> weatherList;
        public uint bgmID;

        public List<ScreenPlayerLimitItem.PlayerLimitITem> playerLimits;
        public DataManager.SceneTimeItem dayNightType;
        public List<ScenePhase> phases;

        /// <summary>
        /// Maps an item id to the phaseId stored on that item, not to the id of the phase it was
        /// added through.
        /// </summary>
        private Dictionary<uint, uint> _itemLinkPhaseDic;

        public SceneData()
        {
            phases = new List<ScenePhase>();
            _itemLinkPhaseDic = new Dictionary<uint, uint>();
        }

        /// <summary>
        /// Restores scale to 1 and other fields to zero or null. It also sets RecoverPositions to
        /// null rather than clearing it, unlike phases.
        /// </summary>
        public void Reset()
        {
            phases.Clear();
            _itemLinkPhaseDic.Clear();
            id = 0;
            name = null;
            resource = null;
            sceneObjectItem = null;
            positionX = 0;
            positionY = 0;
            scaleX = 1f;
            scaleY = 1f;
            vectorX = 0;
            vectorY = 0;
            weatherList = null;
            bgmID = 0;
            playerLimits = null;
            dayNightType = null;
            RecoverPositions = null;
        }

        /// <summary>
        /// Scans phases in list order and returns the first item with a matching id, so a repeated
        /// item id resolves to the earliest phase; returns null if nothing matches.
        /// </summary>
        public SceneItem GetSceneItemById(uint itemId)
        {
            if (phases != null)
            {
                for (int i = 0, iMax = phases.Count; i < iMax; i++)
                {
                    ScenePhase phase = phases[i];
                    
                    for (int j = 0, jMax = phase.items.Count; j < jMax; j++)
                    {
                        SceneItem item = phase.items[j];
                        
                        if (item.id == itemId)
                        {
                            return item;
                        }
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Walks phase, then item, then object, and returns null as soon as any level is not found.
        /// </summary>
        public SceneObject GetSceneObject(uint phaseId, uint itemId, uint objectId)
        {
            ScenePhase phase = GetPhaseById(phaseId);
            
            if (phase != null)
            {
                SceneItem item = phase.GetSceneItemById(itemId);
                
                if (item != null)
                {
                    return item.GetSceneObjectById(objectId);
                }
            }
            
            return null;
        }

        /// <summary>
        /// Works only for items registered through AddPhase; an unknown item id returns null
        /// without searching the phases.
        /// </summary>
        public SceneObject GetSceneObject(uint itemId, uint objectId)
        {
            uint phaseId;
            
            if (_itemLinkPhaseDic.TryGetValue(itemId, out phaseId))
            {
                return GetSceneObject(phaseId, itemId, objectId);
            }
            
            return null;
        }

        public ScenePhase GetPhaseById(uint id)
        {
            if (phases != null)
            {
                for (int i = 0, iMax = phases.Count; i < iMax; i++)
                {
                    ScenePhase phase = phases[i];
                    
                    if (phase.id == id)
                    {
                        return phase;
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Adding the same phase instance twice is ignored, so its items are not registered again.
        /// </summary>
        public void AddPhase(ScenePhase phase)
        {
            if (phases != null && !phases.Contains(phase))
            {
                phases.Add(phase);
                
                for (int i = 0, iMax = phase.items.Count; i < iMax; i++)
                {
                    SceneItem item = phase.items[i];
                    try
                    {
                        // Dictionary.Add throws on a repeated item id; the catch logs it and keeps
                        // the first item's phase mapping.
                        _itemLinkPhaseDic.Add(item.id, item.phaseId);
                    }
                    catch
                    {
                        Debuger.LogError("Scene解析出错，itemid重复：" + item.id);
                    }
                }
            }
        }

        /// <summary>
        /// The item-to-phase map keeps this phase's items. The two-argument GetSceneObject still
        /// finds their phase id, but GetPhaseById then fails and it returns null, unless another
        /// phase has the same id.
        /// </summary>
        public void RemovePhase(ScenePhase phase)
        {
            if (phases != null && phases.Contains(phase))
            {
                phases.Remove(phase);
            }
        }
    }
}
