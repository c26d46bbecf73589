// Stand-in for the Unity engine (the host program): UnityEngine.Behaviour.
namespace UnityEngine
{
    public class Behaviour : Component
    {
    }
}
