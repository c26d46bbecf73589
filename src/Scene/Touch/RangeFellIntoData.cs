/*
 * Parsed and cached state for range fell-into touch conditions, stored in SceneEvent and keyed by
 * phase, item and condition id.
 */
using SceneUtil;
using UnityEngine;
using Data.Scene;

namespace Scene.Touch
{
    public class RangeFellIntoData
    {
        public BaseSceneUtil target;
        public Vector2 targetPos;
        public SceneObjectType sourceFellType;
        public uint sourceFellTableId;
        public uint targetFellId;
        public float targetRange;
        public uint phaseId;
        public uint itemId;
        public uint conditionId;
        /// <summary>
        /// Clears the cached object and its position but keeps the parsed ids and range.
        /// </summary>
        public void Reset()
        {
            target = null;
            targetPos = Vector2.zero;
        }
    }
}
