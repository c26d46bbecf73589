// Stand-in for the Spine runtime (spine-unity): Spine.SkeletonData.
namespace Spine
{
    /// <summary>
    /// The animations of a skeleton. The art is not shipped, so a skeleton starts with the animations
    /// its placeholder names, or blank: an animation that is played by name is added then. Each lasts
    /// DefaultDuration seconds.
    /// </summary>
    public class SkeletonData
    {
        public const float DefaultDuration = 1f;

        public ExposedList<Animation> animations = new ExposedList<Animation>();

        public ExposedList<Animation> Animations
        {
            get { return animations; }
        }

        public Animation FindAnimation(string animationName)
        {
            Animation[] items = animations.Items;
            for (int i = 0; i < items.Length; i++)
            {
                if (items[i].name == animationName)
                {
                    return items[i];
                }
            }
            return null;
        }

        internal Animation FindOrAddAnimation(string animationName)
        {
            Animation animation = FindAnimation(animationName);
            if (animation == null)
            {
                animation = new Animation(animationName, DefaultDuration);
                animations.Add(animation);
            }
            return animation;
        }
    }
}
