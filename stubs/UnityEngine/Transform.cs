// Stand-in for the Unity engine (the host program): UnityEngine.Transform.
namespace UnityEngine
{
    public class Transform : Component
    {
    }
}
