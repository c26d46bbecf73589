/*
 * Keeps the local player's state received from the server, such as tasks, equipment, attributes,
 * head and currencies, and sends player-info and rename requests. PackageData answers inventory
 * questions by scanning the slot list listPackbags. Capacity checks combine the counted slots with
 * limits read from global table entries 44, 56 and 38 and with the super NoNo bag state from
 * NoNoManager. WillPutInPackage holds counts of items waiting to enter the bag, and the stacking
 * check adds those counts to the existing stack before comparing it with the stack size.
 */
using System.Collections.Generic;
using onlineproto;
using System;
using Utils;
using DataManager;
using SceneUtil;
using SceneUtil.Objects;

namespace Models.Character
{
    public class MainCharacterData:CharacterData
    {
        public loginproto.gate_server_info_t gateInfo;

        public List<task_data_t> listTaskData = new List<task_data_t>();

        public List<uint> listEquip = new List<uint>();

        public List<player_info_t> listPlayerInfo = new List<player_info_t>();

        public List<attr_data_t> listAttributes = new List<attr_data_t>();

        public head_data_t headData;

        public List<head_data_t> headList;

        public long createTime;

        /// <summary>
        /// Public as well as exposed through diamonds, so it can be written without going through
        /// the property.
        /// </summary>
        public uint _diamonds;

        private uint _beans;

        private uint _silverCoin;

        public string serverId;

        public string serverName;

        private PackageData _packageData = null;

        public MainCharacterData()
        {
            _packageData = new PackageData();
        }

        public uint diamonds
        {
            get { return _diamonds; }
            set { _diamonds = value; }
        }

        public uint beans
        {
            get { return _beans; }
            set { _beans = value; }
        }

        public uint silverCoin
        {
            get { return _silverCoin; }
            set { _silverCoin = value; }
        }

        public void SetHead(head_data_t data)
        {
            headData = data;
        }

        public head_data_t Head
        {
            get { return headData; }
        }

        /// <summary>
        /// Returns the PackageData created in the constructor; no setter replaces it, so it is the
        /// same instance for the object's lifetime.
        /// </summary>
        public PackageData PackageData
        {
            get
            {
                return _packageData;
            }
        }

        public string getUserIdToString()
        {
            return charid.ToString();
        }

        /// <summary>
        /// Scans every attribute and keeps the last entry whose id matches, so with duplicates the
        /// later one wins; returns 0 when the id is absent.
        /// </summary>
        public uint getAttr(uint attrID)
        {
           uint num = 0;
           for (int i = 0; i < listAttributes.Count; i++)
           {
               if (listAttributes[i].attr_id == attrID)
               num = listAttributes[i].attr_value;
           }
           return num;
        }

        /// <summary>
        /// Reads the length of the make data table from TableManager; the result does not depend on
        /// this character's state.
        /// </summary>
        public int GetMakeItemCount()
        {
            return TableManager.GetInstance().GetMakeDataList().Length;
        }

        /// <summary>
        /// Empty; MainCharacterModel.Reset calls this, so the character fields keep their values
        /// after a model reset.
        /// </summary>
        public void Reset()
        {

        }

        /// <summary>
        /// Builds a get-player-info request: reasonid 0, 1 and 2 select the three reasons below,
        /// and any other value leaves reason unassigned before the message is sent.
        /// </summary>
        public void GetPlayerInfo(uint useId, uint reasonid)
        {
           onlineproto.cs_get_player_info cs = new onlineproto.cs_get_player_info();
           cs.userid = useId;
           if (reasonid == 0)
           {
               cs.reason = get_player_info_reason_t.GET_PLAYER_INFO_REASON_NONE;
           }
           else if (reasonid == 1)
           {
               cs.reason = get_player_info_reason_t.OPEN_CHARACTER_MODULE;
           }
           else if (reasonid == 2)
           {
               cs.reason = get_player_info_reason_t.REFRESH_ROLE_VIEW;
           }
           Utils.Util.NetworkMgr.SendCSharpProtoProtocal(cs);
        }

        public void ChangeName(string str)
        {
            
           // Only sends the request; the local name field is not changed here.
           onlineproto.cs_change_nick cs = new onlineproto.cs_change_nick();
           cs.nick = str;
           Utils.Util.NetworkMgr.SendCSharpProtoProtocal(cs);
        }

        public bool IsHero(uint uid)
        {
            return this.charid == uid;
        }
        /// <summary>
        /// 获取等级
        /// </summary>
        /// <returns></returns>
        public uint Level()
        {
            // Level is read from attribute id 92 through getAttr, so it is 0 until that attribute
            // has been received.
            return getAttr(92);
        }
    }

    public class PackageData
    {
        public List<grid_data_t> listPackbags = new List<grid_data_t>();

        //要求存储空间待取出物品名称与数量
        private DictionaryList<uint, uint> _willPutInPackage = new DictionaryList<uint, uint>();

        public DictionaryList<uint, uint> WillPutInPackage
        {
            get {
                return _willPutInPackage; }
        }

        /// <summary>
        /// 获取某一道具的数量
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public uint GetItemCount(uint itemID)
        {
            // Sums the counts over every slot holding the item, in any location, including
            // storage.
            uint num = 0;
            for (int i = 0; i < listPackbags.Count; i++)
            {
                if (listPackbags[i].item_id == itemID)
                    num += listPackbags[i].item_count;
            }
            return num;
        }

        public uint GetItemCountInPackBag(uint itemID)
        {
            // Same sum as GetItemCount, but skips slots in the store location.
            uint num = 0;
            for (int i = 0; i < listPackbags.Count; i++)
            {
                if (listPackbags[i].item_id == itemID && listPackbags[i].location_type != enum_item_location_type.enum_item_location_type_store)
                    num += listPackbags[i].item_count;
            }
            return num;
        }

        public int GetAvailableIndexByItemId(uint itemId)
        {
            // Returns the index of the first slot that holds the item and has begin_use_time 0, or
            // -1 if there is none.
            var cnt = listPackbags.Count;
            for (var i = 0; i < cnt; ++i)
            {
                if (listPackbags[i].item_id == itemId && listPackbags[i].begin_use_time == 0)
                {
                    return (int)listPackbags[i].index;
                }
            }
            return -1;
        }

        /// <summary>
        /// 判断是否可以放某个物品
        /// </summary>
        /// <param name="uid"></param>
        /// <returns></returns>
        public bool PackageIsFull(uint uid)
        {
            // An unknown scene uid counts as full; otherwise the scene item's table id is checked
            // as if one unit were being added.
            MapObjectBase sceneItem = MapItemsManager.Instance.GetSceneItemByUid(uid);
            if (sceneItem != null)
                return PackageIsFull(sceneItem.CommonData.tableID,1);
            return true;
        }

        public grid_data_t GetItemByIndexAndType(enum_item_location_type type,uint index)
        {
            // Both location and index must match, since the same index can appear in different
            // locations; returns null when no slot matches.
            var cnt = listPackbags.Count;

            for (int i = 0; i < cnt; ++i)
            {
                grid_data_t item = listPackbags[i];
                if (item.location_type == type && item.index == index)
                {
                    return item;
                }
            }
            return null;
        }

        public bool PackageIsFull()
        {
            //背包已使用空间
            int useGrid = 0;
            // Counts occupied slots in the nono, store, zero and ui locations. Empty slots are
            // skipped, as are items whose table row is missing or whose type is above 5. Unlike
            // the overload below, nono slots count whether or not the super bag is open.
            var cnt = listPackbags.Count;
            for (int i = 0; i < cnt; i++)
            {
                grid_data_t item = listPackbags[i];
                //背包 和 nono背包 超级nono存储
                if (item.location_type == enum_item_location_type.enum_item_location_type_nono ||
                    item.location_type == enum_item_location_type.enum_item_location_type_store ||
                    (int)item.location_type == 0 ||
                    item.location_type == enum_item_location_type.enum_item_location_type_ui
                    )
                {
                    if (item.item_count == 0)
                    {
                        continue;
                    }
                    ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(item.item_id);
                    if (itemItem == null || itemItem.type > 5)
                        continue;
                    useGrid++;
                }
            }
            // Full only when no free grid remains; GetFreePackageGrid never returns less than
            // zero.
            int freeGrid = GetFreePackageGrid(useGrid);
            if (freeGrid > 0)
                return false;
            return true;
        }

        public bool PackageIsFull(uint itemId, uint tempCount)
        {
            //背包已使用空间
            int useGrid = 0;
            // Same slot counting as PackageIsFull(), except that nono slots count only while the
            // super NoNo bag is open.
            var cnt = listPackbags.Count;
            for (int i = 0; i < cnt; i++)
            {
                grid_data_t item = listPackbags[i];
                //背包 和 nono背包 超级nono存储
                if (((item.location_type == enum_item_location_type.enum_item_location_type_nono 
                    && CheckSuperNonoBagOpen())
                    || item.location_type == enum_item_location_type.enum_item_location_type_store ||
                    (int)item.location_type == 0 ||
                    item.location_type == enum_item_location_type.enum_item_location_type_ui)
                )
                {
                    if (item.item_count == 0)
                    {
                        continue;
                    }
                    ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(item.item_id);
                    if (itemItem == null || itemItem.type > 5)
                        continue;

                    // A matching stack with room takes the item. The stack size comes from the
                    // comma list in global entry 44, indexed by the item's table type (0 to 5
                    // after the filter above). With size 99, 90 held, 5 pending and tempCount 1,
                    // the sum is 96, which is below 99, so the method returns not full.
                    if (item.item_id == itemId)
                    {
                        uint size = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(44).name.Split(',')[itemItem.type], string.Empty);
                        uint willPutInPackageNum = GetWillPutInPackageItemNum(itemId);
                        if ((item.item_count + willPutInPackageNum + tempCount) < size)
                            return false;
                    }
                    useGrid++;
                }
            }

            // Reached only when no stack could take the item. If the total owned in all locations
            // already equals or exceeds the item's max, tip 2300 is shown and the bag reports
            // full.
            ItemItem myItem = TableManager.GetInstance().GetItemDataByKey(itemId);
            if(myItem.max <= GetItemCount(itemId))
            {
                Util.LuaMgr.GetLuaFunction("GameManager.ShowTips").Call(Util.GetLanguage(2300));
                return true;
            }

            // Otherwise the bag is full only if no free grid is left.
            int freeGrid = GetFreePackageGrid(useGrid);
            if (freeGrid > 0)
                return false;

            return true;
        }

        private bool CheckSuperNonoBagOpen()
        {
            // The super bag needs both activation and a VIP level at least equal to the unlock
            // level of VIP skill 3.
            if (NoNoManager.Instance.IsSuperNonoActivation()
                && NoNoManager.Instance.GetVipLevel() >= NoNoManager.Instance.GetVipSkillUnlockLevel(3))
            {
                return true;
            }

            return false;
        }

        private int GetFreePackageGrid(int useGrid)
        {
            // Capacity is 16 base slots, plus global entry 56, plus 16 when the super bag is open,
            // plus GetStoreGridNumber, minus the used slots. For example, 16 + 8 + 16 + 4 - 40
            // gives 4 free. Negative results are clamped to 0.
            int bagGrid = 16;
            uint vipGrid = StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(56).name, string.Empty);
            int superGrid = 0;
            if (CheckSuperNonoBagOpen())
            {
                superGrid = 16;
            }
            uint storeGrid = GetStoreGridNumber();
            int freeGrid = bagGrid + (int)vipGrid + superGrid + (int)storeGrid - useGrid;
            if (freeGrid < 0)
                freeGrid = 0;
            return freeGrid;
        }

        //查找存储空间中已有物品占用格子数 
        private uint GetStoreGridNumber()
        {
            uint storeUsedGrid = 0;
            // Entry 38 is a ';' list of comma pairs. For each pair, the owned count of item tm[0]
            // is multiplied by tm[1], so a pair "501,4" with 2 owned adds 8 to the capacity above.
            // uint.Parse throws on any part that is not a number.
            string[] itemNumber = TableManager.GetInstance().GetGlobalSetDataByKey(38).name.Split(';');
            for (int i = 0; i < itemNumber.Length; i++)
            {
                string[] tm = itemNumber[i].Split(',');
                storeUsedGrid += GetItemCount(uint.Parse(tm[0])) * uint.Parse(tm[1]);
            }
            return storeUsedGrid;
        }
        //查找将要放入背包的物品是否存在 以及 需要放入的数量
        private uint GetWillPutInPackageItemNum(uint itemId)
        {
            // Linear scan of the pending list; returns 0 when the item has no entry.
            var cnt = _willPutInPackage.Count;
            for (var i = 0; i < cnt; ++i)
            {
                uint key = _willPutInPackage.GetKeyAt(i);
                if (key == itemId)
                    return _willPutInPackage.GetValueAt(i);
            }
            return 0;
        }
        //删减不放入背包的物品
        public void DelWillPutInPackageItem(uint itemId, uint num)
        {
            // Subtracts num from the first pending entry for the item. The remainder is written
            // back with Add, or the entry is removed when nothing is left. An absent item changes
            // nothing.
            var cnt = _willPutInPackage.Count;
            for (var i = 0; i < cnt; ++i)
            {
                uint key = _willPutInPackage.GetKeyAt(i);
                if (key == itemId)
                {
                    uint value = _willPutInPackage.GetValueAt(i);
                    uint lastValue = value - num;
                    if (lastValue > 0)
                        _willPutInPackage.Add(itemId, lastValue);                        
                    else
                    {
                        _willPutInPackage.RemoveAt(i);
                    }
                    break;
                }
            }
        }

        //根据item-id获取背包中该物品所在的位置
        public int GetIndexByItemId(uint itemId)
        {
            // Returns the first slot index for the item in any location, or -1.
            var cnt = listPackbags.Count;

            for (var i = 0; i < cnt; ++i)
            {
                if (listPackbags[i].item_id == itemId)
                {
                    return (int)listPackbags[i].index;
                }
            }
            return -1;
        }

        //获取当前
        public List<grid_data_t> getNonoItem()
        {
            // Collects the slots that hold item 9001 or any item whose table type is 8.
            List<grid_data_t> lNonoitem = new List<grid_data_t>();
            var cnt = listPackbags.Count;

            for (var i = 0; i < cnt; ++i)
            {
                ItemItem itemItem = TableManager.GetInstance().GetItemDataByKey(listPackbags[i].item_id);
                if (listPackbags[i].item_id == 9001)
                {
                    lNonoitem.Add(listPackbags[i]);
                }
                else if (itemItem != null && itemItem.type == 8)
                {
                    lNonoitem.Add(listPackbags[i]);
                }
            }
            return lNonoitem;
        }

        public grid_data_t GetProcessItem(uint index)
        {
            // Matches on index alone, ignoring location, and returns the first such slot or null.
            var cnt = listPackbags.Count;

            for (var i = 0; i < cnt; ++i)
            {
                if (listPackbags[i].index == index)
                {
                    return listPackbags[i];
                }
            }
            return null;
        }

        public List<uint> GetItemIndex(uint itemID, uint num)
        {
            // Greedily collects slot indices to cover num. A slot is taken when its count is at
            // most the amount still needed; a slot holding more than that is skipped. For num 5
            // and slots holding 3, 4 and 2, it returns the slots with 3 and 2. The returned slots
            // may add up to less than num.
            uint tempNum = num;
            List<uint> itemIndex = new List<uint>();
            for (int i = 0; i < listPackbags.Count; i++)
            {
                if (listPackbags[i].item_id == itemID)
                {
                    //所需数量大于物品数量
                    if (tempNum > listPackbags[i].item_count)
                    {
                        tempNum -= listPackbags[i].item_count;
                        itemIndex.Add(listPackbags[i].index);
                    }
                    //物品数量等于所需数量
                    else if (tempNum == listPackbags[i].item_count)
                    {
                        tempNum -= listPackbags[i].item_count;
                        itemIndex.Add(listPackbags[i].index);
                    }
                }
            }
            return itemIndex;
        }
    }
}
