// Stand-in for the Facebook SDK plug-in: Facebook.Unity.FacebookDelegate<T>.
namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result);
}
