// Stand-in for the Spine runtime (spine-unity): Spine.EventData.
namespace Spine
{
    /// <summary>
    /// The definition of a named event that animations can fire.
    /// </summary>
    public class EventData
    {
        public string name;

        public EventData(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return name; }
        }

        public override string ToString()
        {
            return name;
        }
    }
}
