// Stand-in for the Spine runtime (spine-unity): Spine.TrackEntry.
namespace Spine
{
    /// <summary>
    /// An animation playing on a track of an AnimationState, with its own time.
    /// </summary>
    public class TrackEntry
    {
        public Animation animation;
        internal bool loop;
        internal float trackTime;
        internal int completedCount;

        public Animation Animation
        {
            get { return animation; }
        }

        public bool Loop
        {
            get { return loop; }
        }

        /// <summary>
        /// True once the animation has played to its end at least once.
        /// </summary>
        public bool IsComplete
        {
            get { return completedCount > 0; }
        }

        public override string ToString()
        {
            return animation == null ? "<none>" : animation.name;
        }
    }
}
