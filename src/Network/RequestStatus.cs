/*
 * Outcome codes for an HttpManager request; their explicit numbers are what an int onError handler
 * receives.
 */
namespace Network
{
    /// <summary>
    /// HttpManager请求的状态，失败时作为onError的参数
    /// </summary>
    public enum RequestStatus
    {
        Normal = 0,
        Succeed = 1,
        RequestFailed = 2,
        EmptyResult = 3,
        DownLoadFileSizeError = 4,
    }
}
