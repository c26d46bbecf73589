// Stand-in for the Facebook SDK plug-in: Facebook.Unity.ILoginResult.
namespace Facebook.Unity
{
    public interface ILoginResult
    {
    }
}
