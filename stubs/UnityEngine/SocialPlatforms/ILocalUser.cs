// Stand-in for the Unity engine (the host program): UnityEngine.SocialPlatforms.ILocalUser.
namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser
    {
    }
}
