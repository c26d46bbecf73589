/*
 * Gives per-planet views of the auto-collection table read through TableManager. GetPlanetDatas
 * filters the full table by planet id and keeps each result in PlanetDatas, so later calls for the
 * same planet reuse it. GetPlanetTypeIDs and SetPlanetNpcs both work on the planet currently held
 * by Utils.Util.MapMgr. SetPlanetNpcs rebuilds CollectionNpcIds from the entries whose locally
 * stored setting equals 1.
 */
using UnityEngine;
using System.Collections.Generic;

using Data.AutoWalk;
using DataManager;
namespace Manager
{
    public class AutoCollectionManager
    {
        static AutoCollectionManager _instance;

        /// <summary>
        /// Filtered lists keyed by planet id; nothing here removes or refreshes an entry, so table
        /// changes after the first lookup for a planet are not seen.
        /// </summary>
        DictionaryList<uint, System.Collections.Generic.List<AutoCollectionItem>> PlanetDatas = new DictionaryList<uint, List<AutoCollectionItem>>(); 
        /// <summary>
        /// Filled only by SetPlanetNpcs and empty until it first runs.
        /// </summary>
        public List<uint> CollectionNpcIds = new List<uint>();
        public AutoCollectionManager()
        {
        }
        public static AutoCollectionManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new AutoCollectionManager();
                }
                return _instance;
            }
        }

        public List<AutoCollectionItem> GetPlanetDatas(uint PlanetID)
        {
             if (PlanetDatas.HasKey(PlanetID)) {
                return PlanetDatas.GetValue(PlanetID);
             }
             List<AutoCollectionItem> list = new List<AutoCollectionItem>();
             AutoCollectionItem[] autos = TableManager.GetInstance().GetAutoCollectionDataList();
             for (int i = 0; i < autos.Length; i++) {
                 if (autos[i].Planet == PlanetID) {
                     list.Add(autos[i]);
                 }
             }
             // Planets with no rows also get an empty list stored, so the table is scanned at most
             // once per planet id. Callers get the stored list itself, so adding to it changes
             // what later calls return.
             PlanetDatas.Add(PlanetID, list);
             return list;
        }
        

        public System.Collections.Generic.List<uint> GetPlanetTypeIDs(uint TypeID)
        {
            List<uint> ids = new List<uint>();
            List<AutoCollectionItem> items = GetPlanetDatas(Utils.Util.MapMgr.PlanetId);

            for (int i = 0; i < items.Count; i++) {
                if (items[i].Type == TypeID) {
                    // Gives item ids, not NPC ids, in table order.
                    ids.Add(items[i].id);
                }
            }
                return ids;
        }

        public AutoCollectionItem GetAutoCollectionItem(uint id)
        {
            return TableManager.GetInstance().GetAutoCollectionDataByKey(id);
        }

        public void SetPlanetNpcs()
        {
            List<AutoCollectionItem> items = GetPlanetDatas(Utils.Util.MapMgr.PlanetId);
            List<uint> ncpids = new List<uint>();
            for (int i = 0; i < items.Count; i++) {
                if (Utils.LocalStorage.GetAutoCollectionValue((int)items[i].id) == 1) {
                    // NPCid holds comma-separated numbers: "12,15" adds 12 and 15. An id listed by
                    // two enabled entries is added twice.
                    string[] npids = items[i].NPCid.Split(',');
                    for (int j = 0; j < npids.Length; j++) {
                        ncpids.Add(Utils.StringUtil.StringToUint(npids[j], string.Empty));
                    }
                }
            }
            // The list is replaced rather than cleared, so a reference taken earlier keeps the old
            // ids.
            CollectionNpcIds=ncpids;
        }
    }
}
