// Stand-in for the Unity engine (the host program): UnityEngine.CanvasRenderer (draws nothing).
namespace UnityEngine
{
    public class CanvasRenderer : Component
    {
    }
}
