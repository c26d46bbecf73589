// Stand-in for the Unity engine (the host program): UnityEngine.AssetBundleCreateRequest, the load started
// by AssetBundle.LoadFromFileAsync (see AssetBundle.cs); assetBundle is set when it is done (null when
// the file couldn't be loaded).
namespace UnityEngine
{
    public class AssetBundleCreateRequest : AsyncOperation
    {
        internal AssetBundle m_AssetBundle;

        public AssetBundle assetBundle { get { return m_AssetBundle; } }
    }
}
