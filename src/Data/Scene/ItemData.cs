/*
 * Extends the shared scene-object fields with an item table entry, exposed through a property that
 * simply reads and writes its backing field.
 */
using UnityEngine;
using DataManager;

namespace Data.Scene
{
    public class ItemData : CommonData
    {
        private ItemItem tempItemItem;
        public ItemItem itemItem
        {
            get
            {
                return tempItemItem;
            }
            set{
                tempItemItem = value;
            }
        }
    }

}
