// Stand-in for the Unity engine (the host program): UnityEngine.WWW.
namespace UnityEngine
{
    public class WWW
    {
    }
}
