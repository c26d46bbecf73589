/*
 * Plain data pair of an item id and the quantity of it required.
 */
using UnityEngine;

namespace Manager
{
    /// <summary>
    /// 维修家具需要物品
    /// </summary>
    public class NeedRepairItem
    {
        public uint id;
        public uint count;
    }
}
