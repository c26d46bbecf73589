// Stand-in for the Spine runtime (spine-unity): Spine.Attachment.
namespace Spine
{
    /// <summary>
    /// An image that a slot can show, known by name only.
    /// </summary>
    public class Attachment
    {
        public string Name { get; private set; }

        public Attachment(string name)
        {
            Name = name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
