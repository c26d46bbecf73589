/*
 * Represents one item inside a scene phase. On top of the touch limits, conditions and results it
 * inherits, it records its owning phaseId, an integer position and the scene objects under it.
 * Object lookup is a linear scan by id, and adding or removing objects checks membership first, so
 * each instance appears at most once.
 */
using System;
using System.Collections.Generic;

namespace Data.Map.MapItem
{ 
    public class SceneItem : SceneItemBase
    {
        public uint phaseId;
        public int positionX, positionY, positionZ;
        public List<SceneObject> objects;
        
        private uint _groupHP, _groupMP;

        public uint GroupHP 
        {
            get 
            {
                return _groupHP;
            }
        }

        public uint GroupMP
        {
            get 
            {
                return _groupMP;
            }
        }
        
        public SceneItem()
        {
            objects = new List<SceneObject>();
        }

        /// <summary>
        /// Only the inherited touch state and the object list are reset; phaseId and the position
        /// fields keep their values.
        /// </summary>
        public override void Reset()
        {
            base.Reset();
            objects.Clear();
        }

        /// <summary>
        /// Returns the first object with the id, or null; objects with a repeated id after it are
        /// never returned here.
        /// </summary>
        public SceneObject GetSceneObjectById(uint id)
        {
            if (objects != null)
            {
                for (int i = 0, iMax = objects.Count; i < iMax; i++)
                {
                    SceneObject obj = objects[i];
                    
                    if (obj.id == id)
                    {
                        return obj;
                    }
                }
            }
        
            return null;
        }

        public void AddSceneObject(SceneObject obj)
        {
            // Contains compares by reference unless SceneObject overrides Equals, so two separate
            // objects with the same id can both be added.
            if (!objects.Contains(obj))
            {
                objects.Add(obj);
            }
        }

        public void RemoveSceneObject(SceneObject obj)
        {
            if (objects.Contains(obj))
            {
                objects.Remove(obj);
            }
        }
    }
}
