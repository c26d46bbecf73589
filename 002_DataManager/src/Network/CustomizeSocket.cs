namespace Network
{
    public class CustomizeSocket
    {
    }
}
