/*
 * Data for one dropped scene object; FallAgent sets type, id, num, rate, pos, fallGoPos and
 * onlyID, and scale defaults to one.
 */
using Data.Scene;
using UnityEngine;

namespace Scene
{
    public class SceneItemData
    {
        public SceneObjectType type;
        public int id;
        public int num;
        public int rate;
        public string resource;
        public Vector2 pos;
        public string onlyID;
        public uint[] groupId;
        public Vector2 fallGoPos;
        public uint serverUid;
        public Vector2 scale = Vector2.one;
    }
}
