// Stand-in for the Unity engine (the host program): UnityEngine.SkinnedMeshRenderer (draws nothing).
namespace UnityEngine
{
    public class SkinnedMeshRenderer : Renderer
    {
    }
}
