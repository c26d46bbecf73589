// Stand-in for the Unity engine (the host program): UnityEngine.Animation (legacy); it animates nothing.
namespace UnityEngine
{
    public class Animation : Behaviour
    {
        public bool Play() { return true; }
    }
}
