namespace Network.INetwork
{
    public interface IProtocol
    {
    }
}
