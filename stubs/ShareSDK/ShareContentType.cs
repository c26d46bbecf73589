// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.ShareContentType.
namespace cn.sharesdk.unity3d
{
    public enum ShareContentType
    {
        Auto = 0,
        Text = 1,
        Image = 2,
        Webpage = 4,
        MiniProgram = 10
    }
}
