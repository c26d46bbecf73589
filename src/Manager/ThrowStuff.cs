using UnityEngine;

namespace Manager
{
    /// <summary>
    /// One throw in flight: the thrown object, its landing offset from the thrower, the server
    /// unit it stands for, the throw radius and the message kind that reports the landing
    /// ("cs_throw_item_over" or "cs_stop_throw_npc").
    /// </summary>
    public class ThrowStuff
    {
        public GameObject goStone;
        public Vector2 posTarget;
        public onlineproto.unit_data_t enitity;
        public float radius;
        public string type;
    }
}
