/*
 * Names the two kinds of payload an HTTP request can carry: text or binary.
 */
namespace Network
{
    public enum HttpDataType
    {
        Text,
        Binary
    }
}
