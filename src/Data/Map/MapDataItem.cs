/*
 * Holds one sprite placement read by ParseMapData: sprite name, scale, position, rotation, order
 * layer, vertical offset and colour string.
 */
using UnityEngine;

namespace Data.Map
{
    public class MapDataItem
    {
        public string spriteName;
        public Vector2 scale;
        public Vector2 position;
        public Vector3 rotation;
        public int OrderLayer;
        public float offsetY;
        public string color;
    }
}
