// Stand-in for the Spine runtime (spine-unity): Spine.AnimationState.
namespace Spine
{
    public class AnimationState
    {
    }
}
