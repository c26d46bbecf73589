/*
 * Static lookups over the main character's bag grid list and over several data tables. Bag queries
 * scan PackageData.listPackbags in order. Exchange and shop entries are parsed from strings where
 * ';' separates entries and ',' separates fields; uint.Parse throws FormatException on a
 * non-numeric field. Bag cell rules come from global-set rows whose row number is computed from
 * the cell index. GetExchangeUsages calls GetExchangeObject for every exchange row, so each of its
 * calls parses the whole exchange table.
 */
using System.Collections.Generic;
using onlineproto;
using DataManager;
using Utils;
using UnityEngine;

namespace UI.Proxy
{
    public class TableProxy
    {

        /// <summary>
        /// 検索背包格子の詳細data
        /// </summary>
        /// <param name="loc">格子の位置類型</param>
        /// <param name="index">指定の下付き</param>
        public static grid_data_t GetGridData(enum_item_location_type loc, uint store, uint index)
        {
            List<grid_data_t> tempList = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags;
            for (int i = 0; i < tempList.Count; i++)
            {
                grid_data_t tempData = tempList[i];
                bool tempResult = true;
                if (tempData.location_type != loc) { tempResult = false; }
                if (tempData.location_type == enum_item_location_type.enum_item_location_type_store && tempData.store_id != store) { tempResult = false; }
                if (tempData.index != index) { tempResult = false; }
                if (tempResult)
                {
                    return tempData;
                }
            }

            return null;
        }

        /// <summary>
        /// getIn and putOut equal to "0" mean an empty list. For example getIn "1001,2;1002,5"
        /// gives two inputs: item 1001 with count 2 and item 1002 with count 5. An output entry may
        /// have a third field that sets rate; for example "2001,1,50" gives rate 50.
        /// </summary>
        public static ExchangeObject GetExchangeObject(uint exchangeID)
        {
            DataManager.ExchangeItem temp = DataManager.TableManager.GetInstance().GetExchangeDataByKey(exchangeID);

            ExchangeObject result;
            result = new ExchangeObject();
            result.id = temp.id;
            result.des = temp.des;
            result.randMode = temp.randMode;

            List<ExchangeInObject> exchangeInObjectlist;
            exchangeInObjectlist = new List<ExchangeInObject>();
            if (temp.getIn != "0")
            {
                string[] getIns = temp.getIn.Split(';');
                uint tempLen = (uint)getIns.Length;
                for (int i = 0; i < tempLen; i++)
                {
                    string[] str = getIns[i].Split(',');
                    ExchangeInObject tempIn;
                    tempIn = new ExchangeInObject();
                    tempIn.itemID = uint.Parse(str[0]);
                    tempIn.count = uint.Parse(str[1]);
                    exchangeInObjectlist.Add(tempIn);
                }
            }
            result.ins = exchangeInObjectlist;

            List<ExchangeOutObject> exchangeOutObjectlist = new List<ExchangeOutObject>();
            if (temp.putOut != "0")
            {
                string[] putOuts = temp.putOut.Split(';');
                uint tempLen = (uint)putOuts.Length;
                for (int i = 0; i < tempLen; i++)
                {
                    string[] str = putOuts[i].Split(',');
                    ExchangeOutObject tempIn;
                    tempIn = new ExchangeOutObject();
                    tempIn.itemID = uint.Parse(str[0]);
                    tempIn.count = uint.Parse(str[1]);
                    if (str.Length > 2)
                    {
                        tempIn.rate = uint.Parse(str[2]);
                    }
                    exchangeOutObjectlist.Add(tempIn);
                }
            }
            result.outs = exchangeOutObjectlist;
            return result;
        }

        public static List<uint> GetExchangeUsages(uint itemID)
        {
            List<uint> result;
            result = new List<uint>();
            
            DataManager.ExchangeItem[] tempExData;
            tempExData = DataManager.TableManager.GetInstance().GetExchangeDataList();
            // For each exchange that lists itemID among its inputs, every output item is added.
            // The break stops after the first matching input, so one exchange adds its outputs
            // once, but outputs from different exchanges can repeat in the result.
            for (int i = tempExData.Length, k = 0; k < i; k++)
            {
                ExchangeObject exchange = TableProxy.GetExchangeObject(tempExData[k].id);
                for (int j = exchange.ins.Count, o = 0; o < j; o++)
                {
                    if (exchange.ins[o].itemID == itemID)
                    {
                        for (int l = 0; l < exchange.outs.Count; l++)
                        {
                            result.Add(exchange.outs[l].itemID);
                        }
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// shop Result処理
        /// </summary>
        /// <param name="shopID">shopID</param>
        public static List<ShopResultObject> GetShopResult(uint shopID)
        {
            List<ShopResultObject> result;
            result = new List<ShopResultObject>();
            // Each entry is "type,id,count"; for example "1,3001,10" gives type 1, id 3001, count
            // 10. A missing field throws IndexOutOfRangeException.
            string[] targets = DataManager.TableManager.GetInstance().GetShopDataByKey(shopID).Result.Split(';');
            for (int i = 0; i < targets.Length; i++)
            {
                string[] str = targets[i].Split(',');
                ShopResultObject shop;
                shop = new ShopResultObject();
                shop.type = uint.Parse(str[0]);
                shop.id = uint.Parse(str[1]);
                shop.count = uint.Parse(str[2]);
                result.Add(shop);
            }
            return result;
        }

        /// <summary>
        /// 格子が埋められたかを検査(正常の物品位置タイプのみ)
        /// </summary>
        /// <param name="location">類型</param>
        /// <param name="store">ストレージIndex(パックバッグの時に無効)</param>
        public static bool PackCheckFullByLocation(enum_item_location_type location, uint store = 0)
        {
            // Starts from character attribute 120008 as the capacity and subtracts one for each
            // occupied grid at this location (and this store). The bag is full only when the count
            // lands exactly on 0; for example capacity 30 with 30 counted grids returns true. If
            // more grids are counted than the capacity, the uint wraps past zero and the result is
            // false.
            uint packCapacity = Util.MainCharacterModel.MainCharacterData.getAttr(120008);
            for (int i = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags.Count, k = 0; k < i; k++)
            {
                grid_data_t tempData = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags[k];
                if (tempData.location_type != location) { continue; }
                if (location == enum_item_location_type.enum_item_location_type_store && tempData.store_id != store) { continue; }
                ItemItem tempItem = TableManager.GetInstance().GetItemDataByKey(tempData.item_id);
                // Items whose table type is above 5 do not take up capacity in this count.
                if (tempItem.type > 5) { continue; }
                packCapacity = packCapacity - 1;
            }
            return (packCapacity == 0);
        }

        /// <summary>
        /// パックバッグ、ストレージが格子開放条件に達成しているかを検査
        /// </summary>
        /// <param name="index">格子の下付き</param>
        public static bool CheckPackbagCellLevel(uint index)
        {
            // Cells 0 to 10 are always open. Beyond that, the rule row is 23 + (index − the number
            // in row 37). For example, if row 37 holds 10, index 12 reads row 25. The third field
            // of that row is compared with attribute 92.
            if (index <= 10)
            {
                return true;
            }
            uint globalIndex = 23 + (index - StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(37).name));
            string[] rules = TableManager.GetInstance().GetGlobalSetDataByKey(globalIndex).name.Split(',');
            return (Util.MainCharacterModel.MainCharacterData.getAttr(92) >= StringUtil.StringToUint(rules[2]));
        }

        public static string[] GetPackbagCellRules(uint index)
        {
            // Same row calculation as CheckPackbagCellLevel, but with no index ≤ 10 shortcut and
            // no level check; it returns the raw fields.
            uint globalIndex = 23 + (index - StringUtil.StringToUint(TableManager.GetInstance().GetGlobalSetDataByKey(37).name));
            string[] rules = TableManager.GetInstance().GetGlobalSetDataByKey(globalIndex).name.Split(',');
            return rules;
        }

        /// <summary>
        /// ストレージのスペースを検索
        /// </summary>
        /// <param name="storeID">ストレージID</param>
        public static uint GetStoreVolume(uint storeID)
        {

            // Finds the store-location grid whose index equals storeID and takes its item_id. If
            // there is none, result stays 0 and row 38 is searched for "0".
            int packCount = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags.Count;
            uint result = 0;
            for (int i = 0; i < packCount; i++)
            {
                grid_data_t tempData = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags[i];
                if (tempData.location_type == enum_item_location_type.enum_item_location_type_store && tempData.index == storeID)
                {
                    result = tempData.item_id;
                    break;
                }
            }

            // Row 38 holds ';'-separated "itemID,volume" pairs. The first entry whose itemID
            // equals the id wins. Returns 0 when no
            // entry matches.
            string[] storeValues = TableManager.GetInstance().GetGlobalSetDataByKey(38).name.Split(';');
            for (int i = 0; i < storeValues.Length; i++)
            {
                if (storeValues[i].Split(',')[0] == result.ToString())
                {
                    return StringUtil.StringToUint(storeValues[i].Split(',')[1]);
                }
            }

            return 0;

        }

        public static bool CheckItemInPackbag(uint itemID)
        {
            // Searches every location type, including stores.
            List<grid_data_t> tempList = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags;
            for (int i = 0; i < tempList.Count; i++)
            {
                grid_data_t tempData = tempList[i];
                if (tempData.item_id == itemID)
                {
                    return true;
                }
            }
            return false;
        }

        public static Vector3 GetWorldPositionByCalLocal(Transform transOri, Vector3 posDelta)
        {
            // Shifts the local position, reads the resulting world position, then restores it. The
            // result is the world point posDelta away in the parent's local space, and the
            // transform ends where it started.
            transOri.localPosition += posDelta;
            Vector3 result = transOri.position;
            transOri.localPosition -= posDelta;
            return result;
        }

        public static int GetObtainEnergyTotalInPlanet(int planetID)
        {
            int result = 0;
            DataManager.StarEnergyItem[] tempData = TableManager.GetInstance().GetStarEnergyDataList();
            // Counts rows of the given instanceId whose nonzero bitAttrId attribute is positive on
            // the character.
            for (int i = tempData.Length, k = 0; k < i; k++)
            {
                uint tempKey = tempData[k].bitAttrId;
                if (tempKey > 0 && planetID == tempData[k].instanceId && Util.MainCharacterModel.MainCharacterData.getAttr(tempKey) > 0)
                {
                    result += 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Same count as GetObtainEnergyTotalInPlanet: rows for this instanceId whose nonzero
        /// bitAttrId attribute is positive on the character.
        /// </summary>
        public static int GetObtainEnergyTotalByPlanet(int planetID)
        {
            int result = 0;
            DataManager.StarEnergyItem[] tempData = TableManager.GetInstance().GetStarEnergyDataList();
            for (int i = tempData.Length, k = 0; k < i; k++)
            {
                uint tempKey = tempData[k].bitAttrId;
                if (tempKey > 0 && planetID == tempData[k].instanceId && Util.MainCharacterModel.MainCharacterData.getAttr(tempKey) > 0)
                {
                    result += 1;
                }

            }
            return result;
        }
    }

}
