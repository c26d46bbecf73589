// Stand-in for the Facebook SDK plug-in: Facebook.Unity.HideUnityDelegate.
namespace Facebook.Unity
{
    public delegate void HideUnityDelegate(bool isUnityShown);
}
