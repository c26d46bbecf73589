// Stand-in for the Unity engine (the host program): UnityEngine.Object.
namespace UnityEngine
{
    public class Object
    {
    }
}
