// Stand-in for the Spine runtime (spine-unity): Spine.TrackEntry.
namespace Spine
{
    public class TrackEntry
    {
    }
}
