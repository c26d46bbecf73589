// Stand-in for the Facebook SDK plug-in: Facebook.Unity.IShareResult.
namespace Facebook.Unity
{
    public interface IShareResult
    {
        bool Cancelled { get; }
        string Error { get; }
        string PostId { get; }
    }
}
