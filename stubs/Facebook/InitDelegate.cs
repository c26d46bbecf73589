// Stand-in for the Facebook SDK plug-in: Facebook.Unity.InitDelegate.
namespace Facebook.Unity
{
    public delegate void InitDelegate();
}
