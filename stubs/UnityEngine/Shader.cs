// Stand-in for the Unity engine (the host program): UnityEngine.Shader, a blank placeholder. The stand-in
// draws nothing, so no shader is supported on it.
namespace UnityEngine
{
    public class Shader : Object
    {
        public bool isSupported { get { return false; } }
    }
}
