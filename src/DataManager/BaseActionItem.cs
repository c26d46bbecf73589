/*
 * Defines an AI action config row and also the table root that carries it. On the root, ProtoList
 * holds the rows, and KeyList and ValueList give BaseActionTable the key and position of each row.
 * Members 1 to 3 are the fields of a single row.
 */
using ProtoBuf;

namespace DataManager
{
    [ProtoContract]
    public class BaseActionItem
    {
        [ProtoMember(127)]
        public BaseActionItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// AI动作
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 参数个数
		/// </summary>
		[ProtoMember(2)]
		public string argsNum;

		/// <summary>
		/// AI动作描述
		/// </summary>
		[ProtoMember(3)]
		public string desc;
	
        private BaseActionItem()
        {
        }
    }
}
