/*
 * Describes one activity deal config row and, on the deserialized root object, the whole table.
 * Members 125 to 127 carry the row list and the parallel key and row-index arrays that
 * ActivityDealTable turns into its lookup, while members 1 to 4 are the columns of a single row.
 */
using ProtoBuf;

namespace DataManager
{
    [ProtoContract]
    public class ActivityDealItem
    {
        [ProtoMember(127)]
        public ActivityDealItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 活动交易ID
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 满足关系id#满足目标#目标参数满足关系1-完全满足2及3-满足其一满足目标type
		///1-邮寄奖励
		///2-邮寄自定义邮件（格式：邮件ID；邮件标签|标签参数；奖励1,数量1|奖励2,数量2|奖励3,数量3
		///3-计数小于配置值计数时做其他处理，大于则删除
		///满足目标参数典藏没有领取奖励邮件为：1#邮件ID当计数未到配置值时发送自定义邮件邮件格式：邮件ID；奖励1,数量1（奖励格式只支持第一组奖励）
		/// </summary>
		[ProtoMember(2)]
		public string DealRelation;

		[ProtoMember(3)]
		public string desc;
	
		/// <summary>
		/// 多语言id6190102
		/// </summary>
		[ProtoMember(4)]
		public uint msgid;
	
        private ActivityDealItem()
        {
        }
    }
}
