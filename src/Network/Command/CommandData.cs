namespace Network.Command
{
    /// <summary>
    /// command.xml中的一条协议：请求与回包共用一个协议号
    /// </summary>
    public class CommandData
    {
        public uint id;
        /// <summary>
        /// 请求的完整类名，如loginproto.cs_login_srv；只由服务器推送的协议为空
        /// </summary>
        public string nameCS = string.Empty;
        /// <summary>
        /// 回包的完整类名，接收时按此名字找C#类型和Lua监听
        /// </summary>
        public string nameSC = string.Empty;
        /// <summary>
        /// 1：发送后没有收到回包时重发
        /// </summary>
        public uint isCanReSend;
        /// <summary>
        /// 1：断线期间缓存的这条协议在重连后丢弃不发
        /// </summary>
        public uint reconnectInvilid;
        /// <summary>
        /// 1：丢弃时通知错误监听
        /// </summary>
        public uint reconnectInvilidErrorCallback;
        /// <summary>
        /// 暂停时的缓存方式：0全部缓存，1只留最新一条，2按typeKey字段的值只留最新一条，3不缓存
        /// </summary>
        public uint type;
        public string typeKey = string.Empty;
    }
}
