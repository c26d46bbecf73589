// Stand-in for the Unity engine (the host program): UnityEngine.Font.
namespace UnityEngine
{
    public class Font : Object
    {
    }
}
