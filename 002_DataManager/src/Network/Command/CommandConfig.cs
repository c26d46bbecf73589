namespace Network.Command
{
    public class CommandConfig
    {
    }
}
