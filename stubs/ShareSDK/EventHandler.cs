// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.ShareSDK.EventHandler, the callback the SDK
// answers authorize, share, user-info, friend-list and follow requests with.
using System.Collections;

namespace cn.sharesdk.unity3d
{
    public delegate void EventHandler(int reqID, ResponseState state, PlatformType type, Hashtable data);
}
