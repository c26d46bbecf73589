/*
 * Value-type record for one received packet on a receive queue: its arrival order, header fields,
 * body length and the body in whichever form was filled (stream, byte array, parsed stream
 * protocol or protobuf object).
 */
using Utils;
using System.IO;
using Newwork;

namespace Network
{
    /// <summary>
    /// 投入接收队列的消息
    /// </summary>
    struct ReceiveQueueItem
    {
        /// <summary>
        /// Static, so one counter is shared across all items instead of being stored in each.
        /// </summary>
        public static ulong OrderCounter = 0;//接收消息的顺序号

        /// <summary>
        /// 为了取出队列时可以拿到一个空数据，有时不关注取出数据，只判断队列是否有新数据，可以拿NULL来对比一次。
        /// </summary>
        public static readonly ReceiveQueueItem NULL = new ReceiveQueueItem();

        /// <summary>
        /// Copied from the shared counter when the item is built, so items can be ordered by
        /// arrival.
        /// </summary>
        public ulong                               receiveOrder;//这条数据的接受顺序
        public uint                                len;//长度（包体）
        public uint                                seq;//包唯一id
        public uint                                cmd;//协议id
        public uint                                checkSum;
        public uint                                errorId;//错误码ID
        public byte                                msgSubType;
        /// <summary>
        /// Set only for protobuf packets; null otherwise.
        /// </summary>
        public string                              protoBuffName;//protobuf协议名,只有pb协议有
        public ushort                              protoBuffBodyLength;//pb数据体长度
        public MemoryStream                        memoryStream; //可变的bytes
        public byte[]                              byteArray; //字节流
        /// <summary>
        /// Parsed protocol object whose header and body are kept separate.
        /// </summary>
        public INetwork.IStreamProtocal            streamMsgItem; //字节流(包含包头，和包体分离)
        public object protobufData; // 对特定操作处理的数据
    }
}
