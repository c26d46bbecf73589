using ProtoBuf;
namespace DataManager
{
   /// <summary>
   /// One contract type serves as both the star reward table and a single reward row. Fields 124 to
   /// 127 appear only on the root message.
   /// </summary>
   [ProtoContract]
		public class PlanetStarRewardItem
    	{
        [ProtoMember(127)]
        public PlanetStarRewardItem[] ProtoList;

        /// <summary>
        /// Reward ids stored as decimal text, aligned by position with ValueList.
        /// </summary>
        [ProtoMember(126)]
        public string[] KeyList;

        [ProtoMember(125)]
        public uint[] ValueList;
        
        [ProtoMember(124)]
        public string[] KeyColumNameList;
		
		/// <summary>
		/// 序号
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 星球副本量表中id
		/// </summary>
		[ProtoMember(2)]
		public uint PlanetID;

		/// <summary>
		/// 每个副本区域按顺序递增
		/// </summary>
		[ProtoMember(3)]
		public uint StarRewardID;

		/// <summary>
		/// 所需星级
		/// </summary>
		[ProtoMember(4)]
		public uint NeedStarNum;

		/// <summary>
		/// 第一位:0未领取1已领取
		/// </summary>
		[ProtoMember(5)]
		public uint RewardGetBit;

		/// <summary>
		/// 简易描述
		/// </summary>
		[ProtoMember(6)]
		public string desc;

		/// <summary>
		/// 道具列表id，在升级奖励表格中
		/// </summary>
		[ProtoMember(7)]
		public uint PrizeID;
        

        private PlanetStarRewardItem() {}

  	}
}
