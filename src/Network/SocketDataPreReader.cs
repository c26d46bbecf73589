/*
 * Builds up one packet across socket reads: header bytes gather in dataHeader, with
 * readHeaderLength counting them, and once the header is complete DeserializeDataHeader takes its
 * first uint32 as the total packet length. Two 524,288-byte arrays hold the received and the
 * decompressed body.
 */
using System;
using System.IO;
using Utils;

namespace Network
{
    class SocketDataPreReader
    {
        public uint msgLength;
        public byte[] msgReceiveBodyBytes = new byte[8 * 1024 * 64];
        public byte[] msgUncompressBodyBytes = new byte[8 * 1024 * 64];
        public readonly MemoryStream dataHeader;

        public int readHeaderLength;
        public MemoryStream msgBody;
        public int readMsgLength;

        private BinaryReader m_bReader;
        public SocketDataPreReader(int dataHeaderLen)
        {
            // The argument only sets capacity; Length starts at 0 and grows as header bytes are
            // written.
            dataHeader = new MemoryStream(dataHeaderLen);
            m_bReader = new BinaryReader(dataHeader);
        }

        public void DeserializeDataHeader()
        {
            // Acts only once the bytes counted in readHeaderLength match the stream's length;
            // otherwise msgLength is left unchanged.
            if (dataHeader.Length == readHeaderLength)
            {
                dataHeader.Position = 0;
                dataHeader.Seek(0, SeekOrigin.Begin);

                uint packetLength = m_bReader.ReadUInt32();
                // The length counts its own 4 bytes, so 100 gives a 96-byte body; values below 4
                // would wrap the unsigned subtraction, and bodies larger than the receive array
                // are rejected.
                if (packetLength < 4 || packetLength - 4 > (uint)msgReceiveBodyBytes.Length)
                {
                    throw new InvalidDataException("Invalid message length: " + packetLength);
                }
                msgLength = packetLength - 4;
            }
        }

        public void Reset()
        {
            Array.Clear(msgReceiveBodyBytes, 0, msgReceiveBodyBytes.Length);
            Array.Clear(msgUncompressBodyBytes, 0, msgUncompressBodyBytes.Length);
            msgLength = 0;
            // The header stream is only rewound, not truncated, so its Length keeps the previous
            // header's size.
            dataHeader.Position = 0;
            dataHeader.Seek(0, SeekOrigin.Begin);
            readHeaderLength = 0;
            msgBody = null;
            readMsgLength = 0;
        }
    }
}
