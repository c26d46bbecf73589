namespace SDKCall.U8SDK
{
    /// <summary>
    /// Sent by U8SDKAndroid.encodeGameData, which writes only dataType, moneyNum, roleCreateTime,
    /// the role fields and the server fields. roleLevelUpTime and vip are not included.
    /// </summary>
    public class U8ExtraGameData
    {
        /// <summary>
        /// 数据类型: 1-进入游戏 2-创建角色 3-升级
        /// </summary>
        public int dataType;

        /// <summary>
        /// 服ID
        /// </summary>
        public int serverID;

        /// <summary>
        /// 服名称
        /// </summary>
        public string serverName;

        /// <summary>
        /// 角色ID
        /// </summary>
        public string roleID;

        /// <summary>
        /// 角色名称
        /// </summary>
        public string roleName;

        /// <summary>
        /// 角色等级
        /// </summary>
        public string roleLevel;
        /// <summary>
        /// 玩家拥有的币数(现版本默认为0)
        /// </summary>
        public int moneyNum;

        /// <summary>
        /// 角色创建时间(单位/秒)
        /// </summary>
        public long roleCreateTime;

        /// <summary>
        /// 角色最后升级时间(单位/秒)
        /// </summary>
        public long roleLevelUpTime;
        /// <summary>
        /// 游戏VIP等级(现版本默认为0)
        /// </summary>
        public string vip;
    }
}
