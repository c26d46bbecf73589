// Stand-in for the Unity engine (the host program): UnityEngine.Texture.
namespace UnityEngine
{
    public class Texture : Object
    {
    }
}
