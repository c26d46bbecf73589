using System;
using ProtoBuf;

namespace DataManager
{
    /// <summary>
    /// Container and row type in one. Only id is indexed by the table class, despite the markers on
    /// other fields.
    /// </summary>
    [ProtoContract]
    public class AutoCollectionItem
    {
        [ProtoMember(127)]
        public AutoCollectionItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		/// <summary>
		/// Positions into ProtoList, aligned with KeyList.
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 自动采集配置ID
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 星球ID
		///@@index
		/// </summary>
		[ProtoMember(2)]
		public uint Planet;

		/// <summary>
		/// 采集材料ID
		///@@index
		/// </summary>
		[ProtoMember(3)]
		public uint Itemid;

		/// <summary>
		/// 资源名字
		/// </summary>
		[ProtoMember(4)]
		public string Name;

		/// <summary>
		/// 采集类型1NPC服务器指定到达坐标自动采集2NPC采集物3NPC宝箱
		/// </summary>
		[ProtoMember(5)]
		public uint Type;

		/// <summary>
		///  NPCID
		/// </summary>
		[ProtoMember(6)]
		public string NPCid;

		/// <summary>
		/// 资源地址
		/// </summary>
		[ProtoMember(7)]
		public string resID;
	
        /// <summary>
        /// Instances exist only through deserialization.
        /// </summary>
        private AutoCollectionItem()
        {
        }
    }
}
