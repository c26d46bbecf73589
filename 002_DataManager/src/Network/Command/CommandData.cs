namespace Network.Command
{
    public class CommandData
    {
    }
}
