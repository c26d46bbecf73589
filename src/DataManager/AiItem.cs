using ProtoBuf;

namespace DataManager
{
    /// <summary>
    /// Both the table container and the row type. Tags 124 to 127 hold the table lists, and row
    /// fields 1 to 17 must not collide with them.
    /// </summary>
    [ProtoContract]
    public class AiItem
    {
        /// <summary>
        /// Every AI row. Index values are positions in this array.
        /// </summary>
        [ProtoMember(127)]
        public AiItem[] ProtoList = null;

		/// <summary>
		/// String ids. Each must parse as uint, and a repeat makes loading throw.
		/// </summary>
		[ProtoMember(126)]
		public string[] KeyList = null;

		/// <summary>
		/// Parallel to KeyList. Each entry is a ProtoList position.
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// AI配置
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// Float fields such as the radii and speeds are serialized as floats, so changing their
		/// type breaks existing data files.
		/// </summary>
		[ProtoMember(2)]
		public string name;

		/// <summary>
		/// Ai形态1.Passive;2.Active;3.OnlyWay; 这个属性控制的是怪物的基础状态
		/// </summary>
		[ProtoMember(3)]
		public uint aiType;

		/// <summary>
		/// Ai子类型1.天空(飞行);2.地面。逻辑需求，仅有怪物类型使用
		/// </summary>
		[ProtoMember(4)]
		public uint aiSubType;

		/// <summary>
		/// 巡逻半径，从出生点开始计算
		/// </summary>
		[ProtoMember(5)]
		public float pathRadius;

		/// <summary>
		/// 巡逻点半径，怪物走位点在巡逻半径内随机（仅无路点NPC生效）
		/// </summary>
		[ProtoMember(6)]
		public float patrolRadius;

		/// <summary>
		/// 初始速度
		/// </summary>
		[ProtoMember(7)]
		public float initialSpeed;

		/// <summary>
		/// 交互范围,怪物和PC间的距离小于这个半径时产生交互
		/// </summary>
		[ProtoMember(8)]
		public float interRange;

		/// <summary>
		/// 警戒范围NPC对象警戒范围和关联玩家的半径，进入范围后产生关联，离开范围后消失
		/// </summary>
		[ProtoMember(9)]
		public float alertRadius;

		/// <summary>
		/// 被动动作NPC被攻击时的特定动作
		/// </summary>
		[ProtoMember(10)]
		public string passiveAction;

		/// <summary>
		/// 警戒动作NPC的警觉动作
		/// </summary>
		[ProtoMember(11)]
		public string alertAnima;

		/// <summary>
		/// 启动动作方式0、靠近启动1、交互启动
		/// </summary>
		[ProtoMember(12)]
		public uint initiActionType;

		/// <summary>
		/// 交互表现动作ID（0为不可交互）
		/// </summary>
		[ProtoMember(13)]
		public uint seerAiInter;

		/// <summary>
		/// NPC能否吸引玩家靠近。否则为逃离。（为0时，则为逃离+靠近）
		/// </summary>
		[ProtoMember(14)]
		public string attraction;

		/// <summary>
		/// NPC的交互动作集合,在AiInterAnima表中配置
		/// </summary>
		[ProtoMember(15)]
		public string aiInterAnima;

		/// <summary>
		/// 怪物死亡后遗留物类型
		/// </summary>
		[ProtoMember(16)]
		public string dispersionType;

		/// <summary>
		/// AI初始化延时
		/// </summary>
		[ProtoMember(17)]
		public float initDelay;
	
        /// <summary>
        /// Private constructor, so rows come only from deserialization.
        /// </summary>
        private AiItem()
        {
        }
    }
}
