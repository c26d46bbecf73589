/*
 * Outgoing packet: command id, payload and two retry counters that start at 5 and 10.
 */
namespace Network
{
    internal class SendData
    {
        public uint cmd;
        public byte[] data;
        public int candTryTimes = 5;
        public int tryRemainingTime = 10;
    }
}
