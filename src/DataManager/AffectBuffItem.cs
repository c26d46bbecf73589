/*
 * Defines an effect config row; the same type also serves as the table root. On the root,
 * ProtoList holds every row, and KeyList with ValueList pair row keys with row positions for
 * AffectBuffTable. Members 1 to 9 are the fields of a single row.
 */
using ProtoBuf;

namespace DataManager
{
    [ProtoContract]
    public class AffectBuffItem
    {
        [ProtoMember(127)]
        public AffectBuffItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 效果表
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		[ProtoMember(2)]
		public string name;

		[ProtoMember(3)]
		public string des;

		[ProtoMember(4)]
		public uint arg;

		[ProtoMember(5)]
		public string tips;

		[ProtoMember(6)]
		public uint type;

		[ProtoMember(7)]
		public uint effectType;

		[ProtoMember(8)]
		public uint classify;
	
		[ProtoMember(9)]
		public string bfficon;
	
        private AffectBuffItem()
        {
        }
    }
}
