// Stand-in for the Spine runtime (spine-unity): Spine.Animation.
namespace Spine
{
    public class Animation
    {
    }
}
