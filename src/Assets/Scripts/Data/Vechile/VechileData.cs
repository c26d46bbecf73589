/*
 * Holds what the player rides: a carried item and the vehicle record looked up from it. setVechile
 * with null, or clearVechile, resets the item, the record and the flag together.
 */
using UnityEngine;
using DataManager;

namespace Assets.Scripts.Data.Vechile
{
    public class VechileData
    {
        public ItemItem _carryItem;

        public VehicleItem _vehicleItem;

        public bool IsOnVechile = false;

        public VechileData()
        {

        }

        public void setVechile(ItemItem carryItem)
        {
            if (carryItem == null)
            {
                clearVechile();
                return;
            }

            this._carryItem = carryItem;
            // The vehicle row is keyed by the item's carryNpcId, and IsOnVechile becomes true
            // whatever this lookup returns.
            _vehicleItem = TableManager.GetInstance().GetVehicleDataByKey(carryItem.carryNpcId);
            this.IsOnVechile = true;
        }

        public void clearVechile()
        {
            this.IsOnVechile = false;
            this._carryItem = null;
            this._vehicleItem = null;
        }



        #region 访问器

        public ItemItem CarryItem
        {
            get { return _carryItem; }
            set { _carryItem = value; }
        }

        public VehicleItem VehicleItem
        {
            get { return _vehicleItem; }
            set { _vehicleItem = value; }
        }

        #endregion
    }
}
