/*
 * Pairs a stream-message callback with a prototype protocol object, whose type ProtocalPoolCreater
 * uses to make new instances.
 */
namespace Network
{
    public class StreamMsgCBData
    {
        public NetworkManager.StreamMsgCallBack Callback;
        public INetwork.IStreamProtocal protoObj;
    }
}
