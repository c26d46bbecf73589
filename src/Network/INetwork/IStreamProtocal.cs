/*
 * A packet that serializes its header and body into bytes or a MemoryStream, and reads itself back
 * from a stream.
 */
using System.IO;

namespace Network.INetwork
{
    /// <summary>
    /// 字节流协议：包头（seq、id、errorId、checkSum）加包体，由ByteStreamHelper.PackMsg打包发送
    /// </summary>
    public interface IStreamProtocal
    {
        uint ID { get; set; }

        /// <summary>
        /// 包头加包体的字节数，不含4字节的长度前缀
        /// </summary>
        uint Length { get; }

        void Serialization();

        void Deserialization(ref MemoryStream ms);

        void WriteToStream(MemoryStream ms);

        byte[] ToByteArray();
    }
}
