// Stand-in for the Spine runtime (spine-unity): Spine.Event.
namespace Spine
{
    /// <summary>
    /// One firing of an event at a time of an animation.
    /// </summary>
    public class Event
    {
        public EventData data;
        public float time;

        public Event(float time, EventData data)
        {
            this.time = time;
            this.data = data;
        }

        public EventData Data
        {
            get { return data; }
        }

        public override string ToString()
        {
            return data.name;
        }
    }
}
