// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.PlatformType.
namespace cn.sharesdk.unity3d
{
    public enum PlatformType
    {
        SinaWeibo = 1,
        TencentWeibo = 2,
        Facebook = 10,
        SMS = 19,
        WeChat = 22,
        WeChatMoments = 23,
        QQ = 24,
        QZone = 6
    }
}
