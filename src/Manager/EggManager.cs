/*
 * Keeps the client's copy of the player's eggs and answers location queries over it: to be picked,
 * package or hatching. Within this class, the list changes only through ResetEggData and
 * GetEggDelete. Breeding state is not stored here; each getter reads a main character attribute on
 * every call, so it always shows the latest synced value. Actions such as asking for shared pets
 * or fast hatching only send a request through the network manager and return at once.
 */
using System.Collections.Generic;
using onlineproto;
using Utils;

namespace Manager
{
    /// <summary>
    /// 宠物蛋数据管理：登录时拿到全部蛋，按位置（待拾取、背包、孵化中）查询；
    /// 生蛋的父母宠物、开始时间和用到的道具记在角色属性里。
    /// </summary>
    public class EggManager
    {
        /// <summary>
        /// 生蛋中的母亲、父亲宠物的捕获时间（这两只宠物此时不空闲，见 PetManager.CheckPetWorkState）
        /// </summary>
        private const uint MOTHER_CATCH_TIME_ATTR = 122;
        private const uint FATHER_CATCH_TIME_ATTR = 123;
        /// <summary>
        /// 开始生蛋的时间，以及生蛋时用的不变石数量、红线数量和不变石作用于谁
        /// （对应 cs_start_make_egg 的 unchange_stone_count、red_line_count、unchange_type）
        /// </summary>
        private const uint EGG_START_TIME_ATTR = 124;
        private const uint UNCHANGE_STONE_COUNT_ATTR = 125;
        private const uint RED_LINE_COUNT_ATTR = 126;
        private const uint UNCHANGE_TYPE_ATTR = 127;
        /// <summary>
        /// IsUseItem 的道具类型
        /// </summary>
        private const int ITEM_UNCHANGE_STONE = 1;
        private const int ITEM_RED_LINE = 2;

        /// <summary>
        /// Created on the first read of Instance and kept for the rest of the run.
        /// </summary>
        private static EggManager _instance;

        /// <summary>
        /// 好友共享出来、可用来生蛋的宠物
        /// </summary>
        public List<shared_pet_data_t> SharePets = new List<shared_pet_data_t>();
        /// <summary>
        /// Every egg the player owns, whatever its location. An egg is identified by slot_id
        /// together with loc, not by slot_id alone.
        /// </summary>
        public List<egg_data_t> Eggs = new List<egg_data_t>();
        public List<player_info_t> NearPlayer = new List<player_info_t>();

        public static EggManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new EggManager();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 请求好友共享的某属性宠物
        /// </summary>
        public void GetSharePet(uint elemType)
        {
            // Only sends the request; the returned pets are not written to SharePets here.
            cs_get_friend_shared_pets req = new cs_get_friend_shared_pets();
            req.elem_type = elemType;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        public void ResetEggData(List<egg_data_t> eggs)
        {
            // A null list becomes an empty one, so the loops below never hit null. A non-null list
            // is stored by reference, so later changes the caller makes to it show up here.
            Eggs = eggs != null ? eggs : new List<egg_data_t>();
        }

        /// <summary>
        /// Returns the first egg matching both slot and location, or null if none matches. Loc
        /// defaults to hatching, so looking up slot 2 in the package needs EGG_LOC_PACKAGE passed
        /// explicitly.
        /// </summary>
        public egg_data_t GetEggByUid(uint slotId, egg_location_t loc = egg_location_t.EGG_LOC_HATCH)
        {
            for (int i = 0; i < Eggs.Count; i++)
            {
                if (Eggs[i].slot_id == slotId && Eggs[i].loc == loc)
                {
                    return Eggs[i];
                }
            }
            return null;
        }

        /// <summary>
        /// 蛋被删除（拾取走、丢弃或孵出）
        /// </summary>
        public void GetEggDelete(egg_data_t egg)
        {
            // Walks backwards so RemoveAt does not shift an unvisited element into the current
            // index. Every match is removed, including duplicates. Egg must not be null while Eggs
            // is non-empty.
            for (int i = Eggs.Count - 1; i >= 0; i--)
            {
                // Matching on slot and location as well as reference lets a fresh object from the
                // server remove the stored copy.
                if (Eggs[i] == egg || (Eggs[i].slot_id == egg.slot_id && Eggs[i].loc == egg.loc))
                {
                    Eggs.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// 背包里某种蛋的个数
        /// </summary>
        public int GetEggCountBuEggId(uint eggId)
        {
            // Counts package eggs only. Three eggs with id 5, one of them hatching, give 2.
            int count = 0;
            for (int i = 0; i < Eggs.Count; i++)
            {
                if (Eggs[i].eggid == eggId && Eggs[i].loc == egg_location_t.EGG_LOC_PACKAGE)
                {
                    count++;
                }
            }
            return count;
        }

        public List<egg_data_t> GetEggByBePick()
        {
            return GetEggsByLoc(egg_location_t.EGG_LOC_TO_BE_PICKED);
        }

        public List<egg_data_t> GetEggByHatch()
        {
            return GetEggsByLoc(egg_location_t.EGG_LOC_HATCH);
        }

        public List<egg_data_t> GetEggByPackage()
        {
            return GetEggsByLoc(egg_location_t.EGG_LOC_PACKAGE);
        }

        public uint GetFatherCatchTime()
        {
            return Util.MainCharacterData.getAttr(FATHER_CATCH_TIME_ATTR);
        }

        public uint GetMotherCatchTime()
        {
            return Util.MainCharacterData.getAttr(MOTHER_CATCH_TIME_ATTR);
        }

        public uint GetEggStartTime()
        {
            return Util.MainCharacterData.getAttr(EGG_START_TIME_ATTR);
        }

        /// <summary>
        /// 生蛋时用了几个该道具（1 不变石，2 红线），其他为0
        /// </summary>
        public int IsUseItem(int itemType)
        {
            if (itemType == ITEM_UNCHANGE_STONE)
            {
                return (int)Util.MainCharacterData.getAttr(UNCHANGE_STONE_COUNT_ATTR);
            }
            if (itemType == ITEM_RED_LINE)
            {
                return (int)Util.MainCharacterData.getAttr(RED_LINE_COUNT_ATTR);
            }
            return 0;
        }

        /// <summary>
        /// 不变石作用于谁（cs_start_make_egg.unchange_type）
        /// </summary>
        public uint ItemForWho()
        {
            return Util.MainCharacterData.getAttr(UNCHANGE_TYPE_ATTR);
        }

        /// <summary>
        /// 立即孵化该孵化位上的蛋
        /// </summary>
        public void FastHatchPet(uint hatchPos)
        {
            cs_fast_hatch_pet req = new cs_fast_hatch_pet();
            req.hatch_pos = hatchPos;
            Util.NetworkMgr.SendCSharpProtoProtocal(req);
        }

        private List<egg_data_t> GetEggsByLoc(egg_location_t loc)
        {
            // Builds a new list on each call, in Eggs order, so callers can change it without
            // touching Eggs.
            List<egg_data_t> list = new List<egg_data_t>();
            for (int i = 0; i < Eggs.Count; i++)
            {
                if (Eggs[i].loc == loc)
                {
                    list.Add(Eggs[i]);
                }
            }
            return list;
        }
    }
}
