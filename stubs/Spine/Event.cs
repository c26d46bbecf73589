// Stand-in for the Spine runtime (spine-unity): Spine.Event.
namespace Spine
{
    public class Event
    {
    }
}
