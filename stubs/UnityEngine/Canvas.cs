// Stand-in for the Unity engine (the host program): UnityEngine.Canvas.
namespace UnityEngine
{
    public class Canvas : Behaviour
    {
    }
}
