// Stand-in for the Spine runtime (spine-unity): Spine.Event.
namespace Spine
{
    /// <summary>
    /// One firing of an event at a time of an animation.
    /// </summary>
    public class Event
    {
        public EventData Data { get; private set; }
        public float Time { get; private set; }

        public Event(float time, EventData data)
        {
            Time = time;
            Data = data;
        }

        public override string ToString()
        {
            return Data.Name;
        }
    }
}
