// Stand-in for the Unity engine (the host program): UnityEngine.Font, a blank placeholder.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
