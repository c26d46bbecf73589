// Stand-in for the Spine runtime (spine-unity): Spine.EventData.
namespace Spine
{
    /// <summary>
    /// The definition of a named event that animations can fire.
    /// </summary>
    public class EventData
    {
        public string Name { get; private set; }

        public EventData(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
