/*
 * Describes one AI condition config row and, on the deserialized root, the full table. Members 125
 * to 127 hold the rows and the parallel key and position arrays that BaseConditionTable indexes,
 * while members 1 to 3 are the columns of a row.
 */
using ProtoBuf;

namespace DataManager
{
    [ProtoContract]
    public class BaseConditionItem
    {
        [ProtoMember(127)]
        public BaseConditionItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// AI条件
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
		/// AI条件描述
		/// </summary>
		[ProtoMember(3)]
		public string desc;
	
        private BaseConditionItem()
        {
        }
    }
}
