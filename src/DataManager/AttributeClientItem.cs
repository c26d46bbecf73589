/*
 * Describes one attribute config row and, on the deserialized root, the whole table. Members 125
 * to 127 hold the rows and the parallel key and row-position arrays that AttributeClientTable
 * indexes; members 1 to 4 are the columns of a single row.
 */
using ProtoBuf;

namespace DataManager
{
    [ProtoContract]
    public class AttributeClientItem
    {
        [ProtoMember(127)]
        public AttributeClientItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 属性配置表
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 属性类型名
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 属性类型图标资源路径
		/// </summary>
		[ProtoMember(3)]
		public string resource;

		/// <summary>
		/// 属性类型描述
		/// </summary>
		[ProtoMember(4)]
		public string des;
	
        private AttributeClientItem()
        {
        }
    }
}
