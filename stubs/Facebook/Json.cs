// Stand-in for the Facebook SDK plug-in: Facebook.MiniJSON.Json.
namespace Facebook.MiniJSON
{
    public static class Json
    {
    }
}
