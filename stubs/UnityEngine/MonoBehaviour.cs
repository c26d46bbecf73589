// Stand-in for the Unity engine (the host program): UnityEngine.MonoBehaviour.
namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
    }
}
