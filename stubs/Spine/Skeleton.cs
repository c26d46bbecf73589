// Stand-in for the Spine runtime (spine-unity): Spine.Skeleton.
namespace Spine
{
    public class Skeleton
    {
    }
}
