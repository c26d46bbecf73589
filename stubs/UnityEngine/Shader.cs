// Stand-in for the Unity engine (the host program): UnityEngine.Shader.
namespace UnityEngine
{
    public class Shader : Object
    {
    }
}
