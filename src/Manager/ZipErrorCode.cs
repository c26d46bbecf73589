/*
 * Lists two zip result codes: success and null.
 */
namespace Manager
{
    public enum ZipErrorCode
    {
        Success,
        Null
    }
}
