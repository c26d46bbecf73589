// Stand-in for the Unity engine (the host program): UnityEngine.Coroutine.
namespace UnityEngine
{
    public class Coroutine
    {
    }
}
