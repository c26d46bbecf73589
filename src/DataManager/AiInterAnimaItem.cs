using ProtoBuf;

namespace DataManager
{
    /// <summary>
    /// Serves as the table container, through tags 124 to 127, and as each row, through tags 1 to
    /// 14. Keep new row tags below 124.
    /// </summary>
    [ProtoContract]
    public class AiInterAnimaItem
    {
        /// <summary>
        /// All rows. GetDataByKey reaches them through ValueList positions.
        /// </summary>
        [ProtoMember(127)]
        public AiInterAnimaItem[] ProtoList = null;

		/// <summary>
		/// Row ids as strings. Every entry must be a unique decimal uint, or loading throws.
		/// </summary>
		[ProtoMember(126)]
		public string[] KeyList = null;

		/// <summary>
		/// Must have an entry for each KeyList entry, at the same position.
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 交互动作
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 交互动作描述
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// 玩家交互动作动画
		/// </summary>
		[ProtoMember(3)]
		public string aiInterAnima;

		/// <summary>
		/// 交互动作时间（毫秒）
		/// </summary>
		[ProtoMember(4)]
		public uint aiAnimaTime;

		/// <summary>
		/// 玩家交互特效
		/// </summary>
		[ProtoMember(5)]
		public uint aiInterEffect;

		/// <summary>
		/// 玩家交互气泡
		/// </summary>
		[ProtoMember(6)]
		public string aiBubble;

		/// <summary>
		/// 交互对象执行动画
		/// </summary>
		[ProtoMember(7)]
		public string targetAnima;

		/// <summary>
		/// 目标交互特效
		/// </summary>
		[ProtoMember(8)]
		public uint targetEffect;

		/// <summary>
		/// 交互对象气泡
		/// </summary>
		[ProtoMember(9)]
		public string targetBubble;

		/// <summary>
		/// 携带交互点名称
		/// </summary>
		[ProtoMember(10)]
		public string interPoint;

		/// <summary>
		/// 交互完成类型1.交互完成后消失2.交互完成后保留系数表中有交互目标类型就由交互目标决定空则读交互完成状态
		/// </summary>
		[ProtoMember(11)]
		public uint interEndType;

		/// <summary>
		/// 玩家攻击方式：1.NPC播放动作2.角色播放动作。
		/// </summary>
		[ProtoMember(12)]
		public uint aiAttack;

		/// <summary>
		/// 交互完成后可交互次数(NPC或者PICKUP调用)
		/// </summary>
		[ProtoMember(13)]
		public uint interNum;

		/// <summary>
		/// 表现状态增加,为0不作处理，读取模型动画
		/// </summary>
		[ProtoMember(14)]
		public uint statusId;
	
        /// <summary>
        /// Instances come only from deserialization.
        /// </summary>
        private AiInterAnimaItem()
        {
        }
    }
}
