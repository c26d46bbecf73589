/*
 * Loads the 'PetIconCell' prefab through ResourceMgr and builds the 'petinfo_pool_name' pool from
 * it once the load callback runs. getObj and destoryObj pop and push instances of that pool, so
 * loadPool must be called first.
 */
using ResourceLoad;
using UnityEngine;
using Utils;

namespace UI.PetPanelCell
{
    public class PetPanelCell
    {
        public const string PetPanelCell_POOL_NAME = "petinfo_pool_name";
        public static void loadPool()
        {
            Util.ResourceMgr.LoadPrefab("PetIconCell", "PetIconCell", petIcon =>
            {
                // Only the first loaded asset is used as the pool's prefab.
                Object prefab = petIcon[0];
                Util.LoadObjectPoolMgr.CreatePool(PetPanelCell_POOL_NAME, true, 100, 100, prefab as GameObject, true);
            });
        }

        public static GameObject getObj()
        {
            return Util.LoadObjectPoolMgr.Pop(PetPanelCell_POOL_NAME);
        }

        public static void destoryObj(GameObject obj)
        {
            Util.LoadObjectPoolMgr.Push(PetPanelCell_POOL_NAME, obj.transform.gameObject);
        }
    }
}
