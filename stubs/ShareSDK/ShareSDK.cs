// Stand-in for the ShareSDK plug-in: cn.sharesdk.unity3d.ShareSDK.
using UnityEngine;

namespace cn.sharesdk.unity3d
{
    public class ShareSDK : MonoBehaviour
    {
    }
}
