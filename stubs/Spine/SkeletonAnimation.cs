// Stand-in for the Spine runtime (spine-unity): Spine.Unity.SkeletonAnimation.
using UnityEngine;

namespace Spine.Unity
{
    public class SkeletonAnimation : MonoBehaviour
    {
    }
}
