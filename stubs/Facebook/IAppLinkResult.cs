// Stand-in for the Facebook SDK plug-in: Facebook.Unity.IAppLinkResult.
namespace Facebook.Unity
{
    public interface IAppLinkResult
    {
        string RawResult { get; }
        string Ref { get; }
        string TargetUrl { get; }
        string Url { get; }
    }
}
