// Stand-in for the Unity engine (the host program): UnityEngine.AssetBundle.
namespace UnityEngine
{
    public class AssetBundle : Object
    {
    }
}
