namespace Network
{
    public class HttpLogin
    {
        public class IOSAccountInfo
        {
        }
    }
}
