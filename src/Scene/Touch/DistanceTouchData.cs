/*
 * Holds the parsed state of distance touch conditions. BaseDistanceTouch gives subclasses one
 * shared _data slot, and DistanceTouchData keeps a condition's configuration plus its cached scene
 * objects.
 */
using SceneUtil;
using UnityEngine;

namespace Scene.Touch
{
    public abstract class BaseDistanceTouch : BaseTouch
    {
        protected DistanceTouchData _data;
        protected BaseDistanceTouch()
        {
            
        }
    }

    public class DistanceTouchData
    {
        public uint targetId;
        public BaseSceneUtil target;
        public Vector2 targetPos;
        
        public uint npcId;
        public BaseSceneUtil npc;

        public int num;
        public float distance;
        public uint phaseId;
        public uint itemId;
        public uint conditionId;

        /// <summary>
        /// Clears only the cached objects, so the next Execute looks them up again with the parsed
        /// settings left intact.
        /// </summary>
        public void Reset()
        {
            target = null;
            npc = null;
        }
    }
}
