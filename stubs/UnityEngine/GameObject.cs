// Stand-in for the Unity engine (the host program): UnityEngine.GameObject.
namespace UnityEngine
{
    public class GameObject : Object
    {
    }
}
