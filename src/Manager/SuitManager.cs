/*
 * Dresses a player's Spine skeleton from item ids and a color index, and answers queries about the
 * main character's bag and equipped items. Each item id is mapped to a suit row through the suit
 * table's comma-separated ItemID lists. For each of the four parts in PARTNICK, the row's part
 * field names a comma-separated list of slots, and every slot gets an attachment name picked by
 * GetSuitSlotNick. Id 0 resolves to suit 0, whose colorable slots get a color suffix from
 * GetColor. A per-skeleton record of the last face id lets ChangeFace skip repeated work, and
 * EquipSuit turns item ids into bag indices for an equip request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LuaInterface;
using Spine.Unity;
using Utils;
using onlineproto;

namespace Manager
{
    // 主角装备管理器
    public class SuitManager
    {
        #region 全局变量成员
        /// <summary>
        /// Backing field for Instance, created on the first read of that property.
        /// </summary>
        public static SuitManager _instance;

        public int color = 0;
        /// <summary>
        /// Upper bound of the part loop in ResetSuit; parts past PARTNICK's length are skipped
        /// there.
        /// </summary>
        public static int MAXPARTCOUNT = 4;
        /// <summary>
        /// Upper bound for the color index GetColor accepts, loaded from the color table's row
        /// count when Instance is first read while this is still 0.
        /// </summary>
        public static int MAXCOLORCOUNT = 0;
        /// <summary>
        /// Order matters: UpdatePlayerSuit sends an item of subType n to PARTNICK[n - 1], so
        /// subType 1 dresses Body, 2 Hand, 3 Foot and 4 Back.
        /// </summary>
        public static string[] PARTNICK = { "Body", "Hand", "Foot", "Back" };

        /// <summary>
        /// Last face id applied to each skeleton by ChangeFace; Clear drops entries whose skeleton
        /// has been destroyed and Destroy drops all of them.
        /// </summary>
        private DictionaryList<SkeletonAnimation ,uint> _changeFaceDic = new DictionaryList<SkeletonAnimation, uint>();
        #endregion

        public SuitManager()
        {
        }

        #region 成员属性获取器
        public static SuitManager Instance
        {
            get
            {
                if (null == _instance)
                {
                    // Runs once per new instance: if the color table has 5 rows, MAXCOLORCOUNT
                    // becomes 5 and GetColor accepts 1 to 5.
                    if (MAXCOLORCOUNT == 0)
                    {
                        MAXCOLORCOUNT = DataManager.TableManager.GetInstance().GetSeerColorDataList().Length;
                    }
                    _instance = new SuitManager();
                }
                return _instance;
            }
        }
        #endregion

        public void UpdatePlayerSuitAtLua(SkeletonAnimation ske, LuaTable list,int colar = 0, bool isCreate = false )
        {
            List<uint> selList = new List<uint>();
            // Lua arrays start at 1, so the loop runs from 1 up to and including Length and keeps
            // the Lua order.
            for (int i = 1, cnt = list.Length; i <= cnt; ++i)
            { 
                uint itemId = Convert.ToUInt32(list[i]);
                selList.Add(itemId);
            }
            UpdatePlayerSuit(ske, selList, colar , isCreate);
        }

        public void UpdatePlayerSuit(SkeletonAnimation ske, List<uint> list, int colar = 0, bool isCreate = false)
        {
            if (null == ske)
            {
                return;
            }

            // Outside creation, a null or empty list is still applied: every part then gets item 0
            // and shows the default suit.
            if (isCreate)
            { 
                //如果是初始化,list == null 且colar == 0 不使用默认装备
                bool lsHasSuit = false;
                if (null != list && list.Count > 0)
                {
                    lsHasSuit = true;
                }

                if (lsHasSuit == false && colar == 0)
                {
                    return; 
                } 
            }
            
            //设置装备
            uint[] suitList = new uint[4];
            uint suitSetCount = (uint)suitList.Length;

            //获取当前装备对应的4个部位
            if (null != list)
            {
                for (int i = 0; i < list.Count; ++i)
                {
                    uint itemId = list[i];
                    if (itemId != 0)
                    {
                        uint subType = DataManager.TableManager.GetInstance().GetItemDataByKey(itemId).subType;
                        suitList[subType - 1] = itemId;
                    }
                }
            }

            // All four parts are always updated; a part with no item passes id 0, which
            // ChangeEachPart resolves to suit 0, the default look.
            for (int i = 0; i < suitSetCount; ++i)
            {
                uint itemId = suitList[i];

                if ( i < PARTNICK.Length && null != PARTNICK[i])
                {
                    ChangeEachPart(PARTNICK[i], ske, itemId, colar);
                }
            }


        }
        // 设置默认装备
        public void ResetSuit(SkeletonAnimation ske, int colar = 0)
        {
            if (null == ske)
            {
                return;
            } 

            // Passing item 0 makes GetSuitByItemId return suit 0, so every part is dressed from
            // suit row 0 in the given color.
            for (int i = 0; i < MAXPARTCOUNT; ++i)
            {  
                if (i < PARTNICK.Length)
                {
                    ChangeEachPart(PARTNICK[i], ske, 0, colar);
                } 
            }
        }

        /// <summary>
        /// Maps a part name to the suit row field that lists its slots; Hand reads suitarm and Foot
        /// reads suitleg. An unknown name returns an empty string, which Split turns into a single
        /// empty slot name.
        /// </summary>
        private string GetPartName(string ParkNick,DataManager.SuitItem suitItem)
        {
            string r = string.Empty;
            if (ParkNick == "Hand")
            {
                r = suitItem.suitarm;
            }
            else if (ParkNick == "Back")
            {
                r = suitItem.suitback;
            }
            else if (ParkNick == "Body")
            {
                r = suitItem.suitbody;
            }
            else if (ParkNick == "Foot")
            {
                r = suitItem.suitleg;
            }
            return r;
        }


        //设置装备部件
        public void ChangeEachPart(string ParkNick, SkeletonAnimation ske, uint id,  int colar = 0)
        {
            if (null == ske)
            {
                return;
            }

            string itemStr = string.Empty;

            string[] suitItemArray = { };

            // Resolution runs item id to suit id to suit row; any item not listed in a suit row
            // also becomes suit 0.
            uint suitId = 0;
            suitId = GetSuitByItemId(id);

            DataManager.SuitItem suitItem = DataManager.TableManager.GetInstance().GetSuitDataByKey(suitId);

            // With no row for the suit id the part keeps whatever attachments it had.
            if (null == suitItem)
            {
                return;
            }

            itemStr = GetPartName(ParkNick, suitItem);

            // Each comma-separated entry is a slot name, e.g. a field of "RPalm,RArm" sets both of
            // those slots from the same suit row.
            suitItemArray = itemStr.Split(new char[] { ',' });

            int len = suitItemArray.Length;

            for (int i = 0; i < len; ++i)
            {
                string item = suitItemArray[i];
                string nick = GetSuitSlotNick(suitItem, item, colar);

                if (ske.Skeleton != null)
                {
                    // Spine's own setter is used here without SetAttachment's checks below, so a
                    // null name clears the slot.
                    ske.Skeleton.SetAttachment(item, nick);
                }
            }
        }

        public void SetAttachment(SkeletonAnimation ske , string slotName, string attachmentName)
        {
            if (null == ske)
            {
                return;
            }

            // Checks what ChangeEachPart does not: an unknown slot or attachment throws before
            // anything changes, while a null or empty name clears the slot. Skeleton is not
            // null-checked here, only the component.
            int slotIndex = ske.Skeleton.FindSlotIndex(slotName);
            if (slotIndex == -1) throw new Exception("for slot: " + slotName);

            if (attachmentName == null || attachmentName == string.Empty)
            {
                ske.Skeleton.SetAttachment(slotName, null);
            } 
            else 
            {

                Spine.Attachment attachment = ske.Skeleton.GetAttachment(slotIndex, attachmentName);
                if (null == attachment)
                    throw new Exception("Attachment not found: " + attachmentName + ", for slot: " + slotName);
                  ske.Skeleton.SetAttachment(slotName, attachmentName); 
            }
        }

        // 重置表情
        public void ResetFace(SkeletonAnimation ske)
        {
            // Empties all five face slots so the one ChangeFace sets next is the only face shown;
            // there is no null check on ske here.
            ske.Skeleton.SetAttachment("gethit", null);
            ske.Skeleton.SetAttachment("ordinary", null);
            ske.Skeleton.SetAttachment("battle",null);
            ske.Skeleton.SetAttachment("happy", null);
            ske.Skeleton.SetAttachment("death", null); 
        }

        public void ChangeFace(SkeletonAnimation ske,  uint id)
        {
            if (null == ske)
            {
                return;
            } 

            uint currState = 0;
            // A skeleton seen for the first time, or one given a new id, is always refreshed; only
            // a repeat of the stored id skips. E.g. ChangeFace(s, 3) twice sets gethit once and
            // does nothing the second time.
            bool lsNeedReset = true;
            // When the id changes, the stored value is replaced, so later calls compare against
            // the last id applied to that skeleton.
            if (_changeFaceDic.HasKey(ske))
            {
                currState = _changeFaceDic.GetValue(ske);
                if (currState == id)
                {
                    lsNeedReset = false;
                }
                else
                {
                    _changeFaceDic.UpdateValue(ske, id);
                }
            }
            else
            {
                _changeFaceDic.Add(ske, id);
            }

            if (lsNeedReset)
            {
                //刷新表情模式
                ResetFace(ske);

                // Ids 1 to 5 each show one face slot; any other id, 0 included, leaves all five
                // empty after the reset.
                if (id == 1)
                {
                    ske.Skeleton.SetAttachment("ordinary", "ordinary");
                }
                else if (id == 2)
                {
                    ske.Skeleton.SetAttachment("death", "death");
                }
                else if (id == 3)
                {
                    ske.Skeleton.SetAttachment("gethit", "gethit");
                }
                else if (id == 4)
                {
                    ske.Skeleton.SetAttachment("happy", "happy");
                }
                else if (id == 5)
                {
                    ske.Skeleton.SetAttachment("battle", "battle");
                }
            }
        }


        //通过item-id查找套装id
        public uint GetSuitByItemId(uint id)
        { 
            // Item 0 short-circuits to suit 0 without scanning the table.
            if (0== id)
            {
                return 0;
            }

            DataManager.SuitItem[] suitList = DataManager.TableManager.GetInstance().GetSuitDataList();

            int len = suitList.Length;

            // Linear scan over every suit row, splitting its ItemID each time; the first row
            // listing the item wins. E.g. a row with id 7 and ItemID "101,102,103,104" returns 7
            // for item 103. Unlisted items return 0.
            for (int i = 0; i < len; ++i)
            {
                DataManager.SuitItem net = suitList[i];
                string ItemID = net.ItemID;

                string[] arrItemID = ItemID.Split(new char[] { ',' });

                int len2 = arrItemID.Length;

                for (int j = 0; j < len2; ++j)
                {
                    if (id == StringUtil.StringToUint(arrItemID[j]))
                    {
                        return net.id;
                    }
                }
            }

            return 0 ;
        }


        public string GetColor(int colar =-1)
        {
            string ret = string.Empty;

            // Only 1 to MAXCOLORCOUNT is accepted; the default -1, 0 and larger values return an
            // empty string, so no suffix is added.
            if (colar > 0 && colar <= MAXCOLORCOUNT)
            {
                // The color row key is colar + 1, e.g. colar 2 reads key 3 and, if its resource is
                // "x", returns "_x"; a missing row also yields an empty string.
                DataManager.SeerColorItem data = DataManager.TableManager.GetInstance().GetSeerColorDataByKey((uint)(colar + 1));
                if (null != data)
                {
                    string resource = data.resource;
                    ret = Util.Concat("_", resource);
                    return ret;
                }
                return ret;
            }
            return ret;
        }

        // 外貌装备
        public string GetSuitSlotNick(DataManager.SuitItem suitItem, string item, int colar = 0)
        {
            // Returns the attachment name for one slot of a suit row. A field of "0" means no
            // attachment and leaves null, which clears the slot in ChangeEachPart. Unknown slot
            // names also return null.
            uint suitId = suitItem.id;
            string str = null;
            // The head and body slots both read the head field. These two, RPalm, LPalm, Rfoot and
            // Lfoot get the color suffix, and only for suit 0: e.g. head "h" with GetColor
            // returning "_x" becomes "h_x".
            if (item == "head" || item == "body")
            {
                if (suitItem.head != "0")
                {
                    str = suitItem.head;
                }

                if (suitId == 0)
                {
                    str = Util.Concat(str , GetColor(colar));  
                }
            }
            else if (item == "Mask")
            {
                if (suitItem.Mask != "0")
                {
                    str = suitItem.Mask;
                }
            }
            else if (item == "face")
            {
                if (suitItem.face != "0")
                {
                    str = suitItem.face;
                }
            }
            else if (item == "antenna")
            {
                if (suitItem.antenna != "0")
                {
                    str = suitItem.antenna;
                }
            }
            else if (item == "RPalm")
            {
                if (suitItem.RPalm != "0")
                {
                    str = suitItem.RPalm;
                }

                if (suitId == 0)
                {
                    str = Util.Concat(str, GetColor(colar));  
                }
            }
            else if (item == "RArm")
            {
                if (suitItem.RArm != "0")
                {
                    str = suitItem.RArm;
                }
            }
            else if (item == "LPalm")
            {
                if (suitItem.LPalm != "0")
                {
                    str = suitItem.LPalm; 
                }

                if (suitId == 0)
                {
                    str = Util.Concat(str, GetColor(colar)); 
                }
            }
            else if (item == "LArm")
            {
                if (suitItem.LArm != "0")
                {
                    str = suitItem.LArm;
                }
            }
            else if (item == "LfingerA")
            {
                if (suitItem.LfingerA != "0")
                {
                    str = suitItem.LfingerA; 
                }
            }
            else if (item == "LfingerB")
            {
                if (suitItem.LfingerB != "0")
                {
                    str = suitItem.LfingerB;
                }
            }
            else if (item == "LfingerC")
            {
                if (suitItem.LfingerC != "0")
                {
                    str = suitItem.LfingerC;
                }
            }
            else if (item == "RfingerA")
            {
                if (suitItem.RfingerA != "0")
                {
                    str = suitItem.RfingerA;
                }
            }
            else if (item == "RfingerB")
            {
                if (suitItem.RfingerB != "0")
                {
                    str = suitItem.RfingerB;
                }
            }
            else if (item == "RfingerC")
            {
                if (suitItem.RfingerC != "0")
                {
                    str = suitItem.RfingerC;
                }
            }
            else if (item == "Bdecoration")
            {
                if (suitItem.Bdecoration != "0")
                {
                    str = suitItem.Bdecoration;
                }
            }
            else if (item == "Rleg")
            {
                if (suitItem.Rleg != "0")
                {
                    str = suitItem.Rleg;
                }
            }
            else if (item == "Rfoot")
            {
                if (suitItem.Rfoot != "0")
                {
                    str = suitItem.Rfoot;
                }

                if (suitId == 0)
                {
                    str = Util.Concat(str, GetColor(colar));  
                }
            }
            else if (item == "Lleg")
            {
                if (suitItem.Lleg != "0")
                {
                    str = suitItem.Lleg;
                }
            }
            else if (item == "Lfoot")
            {
                if (suitItem.Lfoot != "0")
                {
                    str = suitItem.Lfoot;
                }

                if (suitId == 0)
                {
                    str = Util.Concat(str, GetColor(colar));  
                }
            }
            else if (item == "Hdecoration")
            {
                if (suitItem.Hdecoration != "0")
                {
                    str = suitItem.Hdecoration;
                }
            }
            else if (item == "Fdecoration")
            {
                if (suitItem.Fdecoration != "0")
                {
                    str = suitItem.Fdecoration;
                }
            }
            else if (item == "shoulder_a")
            {
                if (suitItem.shoulder_a != "0")
                {
                    str = suitItem.shoulder_a;
                }
            }
            else if (item == "shoulder_b")
            {
                if (suitItem.shoulder_b != "0")
                {
                    str = suitItem.shoulder_b;
                }
            }
            else if (item == "Hdecoration_a")
            {
                if (suitItem.Hdecoration_a != "0")
                {
                    str = suitItem.Hdecoration_a;
                }
            }
            else if (item == "Bdecoration_a")
            {
                if (suitItem.Bdecoration_a != "0")
                {
                    str = suitItem.Bdecoration_a;
                }
            }
            else if (item == "Bdecoration_b")
            {
                if (suitItem.Bdecoration_b != "0")
                {
                    str = suitItem.Bdecoration_b;
                }
            }
            else if (item == "Front_a")
            {
                if (suitItem.Front_a != "0")
                {
                    str = suitItem.Front_a;
                }
            }
            else if (item == "left_weapon")
            {
                if (suitItem.left_weapon != "0")
                {
                    str = suitItem.left_weapon;
                }
            }
            else if (item == "right_weapon")
            {
                if (suitItem.right_weapon != "0")
                {
                    str = suitItem.right_weapon;
                }
            }
            return str;
        }



        public List<grid_data_t> GetEquipItemList()
        {
            List<grid_data_t> lsEquipIdList = new List<grid_data_t>();
            // Walks the main character's bag in order, keeping the whole grid entry rather than
            // just its item id.
            List<grid_data_t> listPackBags = Util.MainCharacterModel.MainCharacterData.PackageData.listPackbags;
            int count = listPackBags.Count;

            for (int i = 0; i < count; ++i)
            {
                grid_data_t gridData = listPackBags[i];
                uint itemId = gridData.item_id;
                DataManager.ItemItem itemCfg = DataManager.TableManager.GetInstance().GetItemDataByKey(itemId);
                // Bag entries whose item id has no item config are skipped.
                if (null != itemCfg)
                {
                    if (itemCfg.type == 9)
                    {
                        //装备道具类型是9
                        lsEquipIdList.Add(gridData);
                    }
                } 
            }
            return lsEquipIdList;
        }

        public void EquipSuit(uint id1,uint id2,uint id3,uint id4)
        {
            // Each non-zero id is looked up in the bag and its index added in the order id3, id4,
            // id2, id1; ids not found (index below 0) are dropped.
            cs_equip_item req = new cs_equip_item();
            req.item_index_list.Clear();

            if (id3 != 0)
            {
                int index = Util.MainCharacterModel.MainCharacterData.PackageData.GetIndexByItemId(id3);
                if (index >= 0)
                {
                    req.item_index_list.Add((uint)index);
                }
            }

            if (id4 != 0)
            {
                int index = Util.MainCharacterModel.MainCharacterData.PackageData.GetIndexByItemId(id4);
                if (index >= 0)
                {
                    req.item_index_list.Add((uint)index);
                }
            }

            if (id2 != 0)
            {
                int index = Util.MainCharacterModel.MainCharacterData.PackageData.GetIndexByItemId(id2);
                if (index >= 0)
                {
                    req.item_index_list.Add((uint)index);
                }
            }

            if (id1 != 0)
            {
                int index = Util.MainCharacterModel.MainCharacterData.PackageData.GetIndexByItemId(id1);
                if (index >= 0)
                {
                    req.item_index_list.Add((uint)index);
                }
            }

            // Sent even when every id was 0 or missing, in which case the index list is empty.
            Util.NetworkMgr.SendCSharpProtoProtocal<cs_equip_item>(req);
        }

        // 获取外貌物品装备总数量
        public int GetSuitItemNum()
        {
            // Counts rows in the suit table, not what the character wears.
            return DataManager.TableManager.GetInstance().GetSuitDataList().Length;
        }

        // 判断是否已装备套装
        public bool IsOnSuit(uint suitId)
        {
            // Suit 0 always counts as worn.
            if (suitId == 0)
            {
                return true;
            }

            int suitNumOn = 0;

            // Every equipped id is compared with every item id of the suit, so duplicates on
            // either side count again. E.g. ItemID "11,12,13,14" with 11, 12 and 13 equipped gives
            // 3, below the 4 needed, so false.
            string[] arr = DataManager.TableManager.GetInstance().GetSuitDataByKey(suitId).ItemID.Split(new char[] { ',' });

            int len = Util.MainCharacterModel.MainCharacterData.listEquip.Count;
            for (int i = 0; i < len; ++i)
            {
                for (int j = 0; j < arr.Length; ++j)
                {
                    if (Util.MainCharacterModel.MainCharacterData.listEquip[i] == StringUtil.StringToUint(arr[j]))
                    {
                        suitNumOn++;
                    }
                }
            }

            if (suitNumOn >= 4)
            {
                return true;
            } 

            return false;
        }

        // 是否已装备该物品
        public bool HasSuitByItem(uint itemId)
        {
            // Linear search of the equipped id list; true on the first match.
            int len = Util.MainCharacterModel.MainCharacterData.listEquip.Count;
            for (int i = 0; i < len; ++i)
            {
                if (Util.MainCharacterModel.MainCharacterData.listEquip[i] == itemId)
                {
                    return true;
                }
            }

            return false;
        }

        public void GetSeerPerFeb(List<uint> list, int colar, LuaFunction func, string preFebNick = "Anima_Seer")
        {
            // The same name is passed for both load arguments. On load, the first object is
            // instantiated, dressed with UpdatePlayerSuit (not a creation call, so a null or empty
            // list still gives the default suit) and handed to the Lua callback. If that object is
            // null the callback is never called.
            Util.ResourceMgr.LoadPrefab(preFebNick, preFebNick, delegate(UnityEngine.Object[] objs)
            {
                UnityEngine.Object playerRes = objs[0];
                if (playerRes != null)
                {
                    GameObject playerObj = UnityEngine.Object.Instantiate(playerRes) as GameObject;
                    SuitManager.Instance.UpdatePlayerSuit(playerObj.GetComponent<SkeletonAnimation>(), list, colar);

                    func.Call<GameObject>(playerObj);
                }
            });
        }

        public void GetSeerPerFeb(List<uint> list, int colar, Action<GameObject> func)
        {
            // Same flow as the Lua overload above, with the prefab name fixed and a C# callback.
            Util.ResourceMgr.LoadPrefab("Anima_Seer", "Anima_Seer", delegate(UnityEngine.Object[] objs)
            {
                UnityEngine.Object playerRes = objs[0];
                if (playerRes != null)
                {
                    GameObject playerObj = UnityEngine.Object.Instantiate(playerRes) as GameObject;
                    SuitManager.Instance.UpdatePlayerSuit(playerObj.GetComponent<SkeletonAnimation>(), list, colar);

                    func(playerObj);
                }
            });
        }

        public void Destroy()
        {
            // Forgets every skeleton, so the next ChangeFace on any of them resets and sets its
            // face again.
            _changeFaceDic.Clear();
        }
        /// <summary>
        /// 清空效果（主要是清空不存在的骨骼动画）
        /// </summary>
        public void Clear()
        {
            // Walks backwards so RemoveAt does not shift entries still to be visited. A destroyed
            // Unity object compares equal to null through UnityEngine.Object's == operator, so
            // this catches skeletons that no longer exist.
            int len = _changeFaceDic.Count;
            for (int i = (len - 1); i >= 0; --i)
            {
                SkeletonAnimation net = _changeFaceDic.GetKeyAt(i);
                if(null == net)
                {
                    _changeFaceDic.RemoveAt(i);
                }
            }
        }
    }
}
