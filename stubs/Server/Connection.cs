// Stand-in for the game's servers: one client socket speaking the client's frame,
// u32 totalLen | u32 seq | u32 cmd | u32 errorId | u32 checksum | protobuf body, little-endian,
// totalLen counting itself. Every frame the server sends gets the next seq of this connection; an
// item it drops on the player's map is kept on the player's map.
using System;
using System.IO;
using System.Net.Sockets;

namespace StandInServer
{
    public class Connection
    {
        public const int HEADER_SIZE = 20;
        private const int MAX_FRAME = 8 * 1024 * 64;

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly object _sendLock = new object();
        private uint _seq;

        /// <summary>
        /// The account a login connection logged in with.
        /// </summary>
        public Account Account;
        /// <summary>
        /// The player an online connection entered or reconnected as.
        /// </summary>
        public Player Player;

        public readonly string Remote;

        public Connection(TcpClient client)
        {
            _client = client;
            _client.NoDelay = true;
            _stream = client.GetStream();
            Remote = client.Client.RemoteEndPoint.ToString();
        }

        /// <summary>
        /// Blocks for the next whole frame; false once the client has closed.
        /// </summary>
        public bool ReadFrame(out uint cmd, out uint errorId, out byte[] body)
        {
            cmd = 0;
            errorId = 0;
            body = null;
            byte[] header = new byte[HEADER_SIZE];
            if (!ReadExactly(header, HEADER_SIZE))
            {
                return false;
            }
            uint totalLen = BitConverter.ToUInt32(header, 0);
            if (totalLen < HEADER_SIZE || totalLen > MAX_FRAME)
            {
                throw new InvalidDataException("bad frame length " + totalLen);
            }
            cmd = BitConverter.ToUInt32(header, 8);
            errorId = BitConverter.ToUInt32(header, 12);
            body = new byte[totalLen - HEADER_SIZE];
            return ReadExactly(body, body.Length);
        }

        private bool ReadExactly(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = _stream.Read(buffer, read, count - read);
                if (n == 0)
                {
                    return false;
                }
                read += n;
            }
            return true;
        }

        public void Send(uint cmd, object message, uint errorId = 0)
        {
            // An item the server drops on the player's map lies there until it is picked up.
            onlineproto.sc_drop_unit_noti drop = message as onlineproto.sc_drop_unit_noti;
            if (drop != null && Player != null && drop.type == (uint)onlineproto.enum_unit_type.unit_type_item)
            {
                Player.MapUnits[drop.uid] = new onlineproto.unit_data_t
                {
                    uid = drop.uid, id = drop.id, type = onlineproto.enum_unit_type.unit_type_item, x = drop.drop_x, y = drop.drop_y
                };
            }
            MemoryStream body = new MemoryStream();
            if (message != null)
            {
                ProtoBuf.Serializer.NonGeneric.Serialize(body, message);
            }
            lock (_sendLock)
            {
                MemoryStream frame = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(frame);
                writer.Write((uint)(HEADER_SIZE + body.Length));
                writer.Write(++_seq);
                writer.Write(cmd);
                writer.Write(errorId);
                writer.Write(0u);
                body.WriteTo(frame);
                frame.WriteTo(_stream);
            }
        }

        public void Close()
        {
            _client.Close();
        }
    }
}
