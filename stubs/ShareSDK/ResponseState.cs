// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.ResponseState.
namespace cn.sharesdk.unity3d
{
    public enum ResponseState
    {
        Begin = 0,
        Success = 1,
        Fail = 2,
        Cancel = 3
    }
}
