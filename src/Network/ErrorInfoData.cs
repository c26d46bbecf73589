/*
 * A plain data record for one error code, filled by ErrorCode.Parse.
 */
namespace Network
{
    /// <summary>
    /// errno.xml中的一条错误码：infoType 0为飘字提示，1为弹窗
    /// </summary>
    public class ErrorInfoData
    {
        public uint id;
        public uint infoType;
        public string desc = string.Empty;
    }
}
