// Stand-in for the Unity engine (the host program): UnityEngine.RenderTexture.
namespace UnityEngine
{
    public class RenderTexture : Texture
    {
    }
}
