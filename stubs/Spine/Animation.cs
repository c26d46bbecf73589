// Stand-in for the Spine runtime (spine-unity): Spine.Animation.
namespace Spine
{
    /// <summary>
    /// A named animation of a skeleton and its length in seconds; it draws nothing.
    /// </summary>
    public class Animation
    {
        public string name;
        public float duration;

        public Animation(string name, float duration)
        {
            this.name = name;
            this.duration = duration;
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
