// Stand-in for the Facebook SDK plug-in: the result objects FB hands to its callbacks. Nothing is
// signed in, shared or linked here, so every result says so.
namespace Facebook.Unity
{
    internal class FacebookResult : ILoginResult, IShareResult, IAppLinkResult
    {
        public string RawResult { get; set; }
        public bool Cancelled { get; set; }
        public string Error { get; set; }
        public string PostId { get; set; }
        public string Ref { get; set; }
        public string TargetUrl { get; set; }
        public string Url { get; set; }
    }
}
