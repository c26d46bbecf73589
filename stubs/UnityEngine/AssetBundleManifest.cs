// Stand-in for the Unity engine (the host program): UnityEngine.AssetBundleManifest.
namespace UnityEngine
{
    public class AssetBundleManifest : Object
    {
    }
}
