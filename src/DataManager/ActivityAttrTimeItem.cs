/*
 * Protocol Buffers contract with a uint id, the Tabname string, a time attribute id, and start and
 * end day indices. Under tags 0x7c to 0x7f it also holds string key arrays, a uint value array and
 * a nested array of the same type.
 */
using ProtoBuf;

namespace DataManager
{
    [ProtoContract]
    public class ActivityAttrTimeItem
    {
        [ProtoMember(0x7f)]
        public ActivityAttrTimeItem[] ProtoList;

        [ProtoMember(0x7e)]
        public string[] KeyList;

        [ProtoMember(0x7d)]
        public uint[] ValueList;

        [ProtoMember(0x7c)]
        public string[] KeyColumNameList;

        [ProtoMember(1)]
        public uint id;

        [ProtoMember(2)]
        public string Tabname;

        [ProtoMember(3)]
        public uint timeAttrId;

        [ProtoMember(4)]
        public uint StartDayIdx;

        [ProtoMember(5)]
        public uint EndDayIdx;

        private ActivityAttrTimeItem() { }

    }
}
