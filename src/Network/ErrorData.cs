/*
 * Holds an error code together with the protocol name and id it belongs to; Reset sets all three
 * back to zero or empty.
 */
namespace Network
{
    class ErrorData
    {
        public uint errorId;
        public string protocalName;
        public uint protocalId;

        public void Reset()
        {
            errorId = 0;
            protocalName = string.Empty;
            protocalId = 0;
        }
    }
}
