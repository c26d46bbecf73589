using ProtoBuf;

namespace DataManager
{
    /// <summary>
    /// Used both as container and row type. Tags 124 to 127 are reserved for the table lists, so
    /// row tags must stay clear of them.
    /// </summary>
    [ProtoContract]
    public class ActivityTimeItem
    {
        [ProtoMember(127)]
        public ActivityTimeItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		/// <summary>
		/// Positions into ProtoList, paired with KeyList entries.
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 活动时间配置表ID
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 显示在活动界面tab的名字
		/// </summary>
		[ProtoMember(2)]
		public string Tabname;

		/// <summary>
		/// 开始时间
		/// </summary>
		[ProtoMember(3)]
		public string StartDate;

		/// <summary>
		/// 结束日期-1表示无限期
		/// </summary>
		[ProtoMember(4)]
		public string EndDate;

		/// <summary>
		/// 每周开启结束的时间
		/// </summary>
		[ProtoMember(5)]
		public string week;

		/// <summary>
		/// 每周期间开始的时间
		/// </summary>
		[ProtoMember(6)]
		public string StartTime;

		/// <summary>
		/// 每周开启结束的时间
		/// </summary>
		[ProtoMember(7)]
		public string EndTime;
	
        /// <summary>
        /// Only deserialization creates instances.
        /// </summary>
        private ActivityTimeItem()
        {
        }
    }
}
