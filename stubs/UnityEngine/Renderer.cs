// Stand-in for the Unity engine (the host program): UnityEngine.Renderer.
namespace UnityEngine
{
    public class Renderer : Component
    {
    }
}
