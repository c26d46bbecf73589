// Stand-in for the Unity engine (the host program): UnityEngine.Animator.
namespace UnityEngine
{
    public class Animator : Behaviour
    {
    }
}
