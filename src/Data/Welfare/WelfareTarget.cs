/*
 * Plain data record with public uint, string and List<uint> fields and no methods; the wrapper
 * class creates instances and reads or writes each field from Lua.
 */
namespace Data.Welfare
{
    using System.Collections.Generic;

    public class WelfareTarget
    {
        public uint id;
        public uint target;
        public uint targetCount;
        public uint targetattr;
        public uint hasGetPrizeAttr;
        public uint exchangeId;
        /// <summary>
        /// These three lists start as null, since nothing in this class creates them.
        /// </summary>
        public List<uint> prizeType;
        public List<uint> prize;
        public List<uint> prizeCount;
        public string targetDesCount;
        public string targetDes;
        public uint money;
        public uint moneyCount;
        public uint getPrizeCount;
        public string targetCond;
        public uint prizeID;
        public uint hasGetPrizeBit;
        public uint hasGetPrizeAttrBit;
        public uint pos;
    }
}
