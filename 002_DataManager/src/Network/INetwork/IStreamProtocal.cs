namespace Network.INetwork
{
    public interface IStreamProtocal
    {
    }
}
