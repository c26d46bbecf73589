// Stand-in for the Unity engine (the host program): UnityEngine.SocialPlatforms.ISocialPlatform.
namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
    }
}
