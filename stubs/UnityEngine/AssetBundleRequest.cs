// Stand-in for the Unity engine (the host program): UnityEngine.AssetBundleRequest, an asset load from a
// bundle; it finishes at the start of the next frame (see AssetBundle.cs, FrameLoop.cs).
namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        Object[] m_Assets = new Object[0];

        public Object asset { get { return m_Assets.Length > 0 ? m_Assets[0] : null; } }
        public Object[] allAssets { get { return m_Assets; } }

        internal static AssetBundleRequest Later(Object[] assets)
        {
            AssetBundleRequest request = new AssetBundleRequest();
            request.m_Assets = assets;
            FrameLoop.Post(request.Finish);
            return request;
        }
    }
}
