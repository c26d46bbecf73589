/*
 * Describes one object placed under a scene item. phaseId and itemId hold the keys that
 * SceneData.GetSceneObject walks through. The defaults give an NPC type, a probability of 100,
 * isRemove and isInteract set to 1, collision on and a zero hot area.
 */
using UnityEngine;
using Data.Scene;

namespace Data.Map.MapItem
{ 
    public class SceneObject
    {
        public uint phaseId;
        public uint itemId;
        public uint id;
        public SceneObjectType type = SceneObjectType.Npc;
        public uint npcTableId;
        public uint bossId;
        public string name = string.Empty;
        public uint[] activeGroup;
        public float range;
        public float positionX, positionY, scaleX, scaleY, vectorX, vectorY;
        public uint ai;
        public bool isLoop;
        public bool isExecuteDeath; 
        public uint isRemove = 1;
        public uint isInteract = 1;
        public bool isCollision = true;
        public uint probability = 100;
        public uint HotFuncParameter;
        public uint isHaveStar;
        public Vector2 hotArea = Vector2.zero;
        public uint isclick;
        public uint hotAreaStartLimit;
        public uint hotAreaTips;
    }
}
