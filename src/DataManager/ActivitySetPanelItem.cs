using ProtoBuf;

namespace DataManager
{
    /// <summary>
    /// Doubles as table container, through tags 124 to 127, and as a row. New row fields need tags
    /// that avoid 124 to 127.
    /// </summary>
    [ProtoContract]
    public class ActivitySetPanelItem
    {
        /// <summary>
        /// The rows that GetDataByKey indexes into by position.
        /// </summary>
        [ProtoMember(127)]
        public ActivitySetPanelItem[] ProtoList = null;

		[ProtoMember(126)]
		public string[] KeyList = null;

		/// <summary>
		/// ValueList[n] is the ProtoList position of the row whose id is KeyList[n].
		/// </summary>
		[ProtoMember(125)]
		public uint[] ValueList = null;

		[ProtoMember(124)]
		public string[] KeyColumNameList = null;
    
		/// <summary>
		/// 条件ID
		///@@cskey
		/// </summary>
		[ProtoMember(1)]
		public uint id;

		/// <summary>
		/// 描述
		/// </summary>
		[ProtoMember(2)]
		public string des;

		/// <summary>
		/// 按钮跳转界面类型([3]跳转功能是指为2时候的跳转功能，默认走界面打开1.弹界面2.跳转功能
		///3.（弹界面）新英雄招募界面只有打开，4.（跳转功能）新的悬赏任务
		///5（跳转功能）跨服领奖
		/// </summary>
		[ProtoMember(3)]
		public uint jumpType;

		/// <summary>
		/// 按钮跳转参数
		/// </summary>
		[ProtoMember(4)]
		public string jumpArgs;

		/// <summary>
		/// 跳转按钮是否显示0.显示1.不显示
		/// </summary>
		[ProtoMember(5)]
		public uint showGoBtnType;

		/// <summary>
		/// 按钮配置的条件
		/// </summary>
		[ProtoMember(6)]
		public string condition;

		/// <summary>
		/// 是否显示在首页
		/// </summary>
		[ProtoMember(7)]
		public uint isMain;

		/// <summary>
		/// 相应到的活动主界面资源地址
		/// </summary>
		[ProtoMember(8)]
		public string resource;
	
        /// <summary>
        /// Private, so instances come only from deserialization.
        /// </summary>
        private ActivitySetPanelItem()
        {
        }
    }
}
