// Stand-in for the Unity engine (the host program): UnityEngine.TextAsset.
namespace UnityEngine
{
    public class TextAsset : Object
    {
    }
}
