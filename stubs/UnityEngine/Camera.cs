// Stand-in for the Unity engine (the host program): UnityEngine.Camera.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
    }
}
