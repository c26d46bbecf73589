// Stand-in for the Unity engine (the host program): UnityEngine.Component.
namespace UnityEngine
{
    public class Component : Object
    {
    }
}
