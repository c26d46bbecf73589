// Stand-in for the Unity engine (the host program): UnityEngine.SpriteRenderer.
namespace UnityEngine
{
    public class SpriteRenderer : Renderer
    {
    }
}
