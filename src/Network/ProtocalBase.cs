/*
 * Binary packet objects built on a MemoryStream that begins with a 16-byte header of four uint32
 * values (seq, id, errorId, checksum), followed by a body. Serialization rewinds and truncates the
 * stream, then writes the header, and subclasses append their own fields after calling it.
 * Deserialization fills the owned stream from an incoming one, after which DoDeSerialization reads
 * the header and then any subclass fields. ProtoProtocal keeps the same header but treats the rest
 * as a protobuf-net body, read by ConvertTo and written by ConvertFrom or SetProtoData.
 * StreamProtocalDataBase gives nested records read and write hooks plus fixed-width UTF-8 string
 * helpers.
 */
using System;
using System.IO;
using System.Text;
using Network;

namespace Network
{
    /// <summary>
    /// Protocol whose body is a protobuf message; the header is handled by ProtocalBase.
    /// </summary>
    public class ProtoProtocal : ProtocalBase
    {
        /// <summary>
        /// After Deserialization this is the caller's stream itself, not the copy in _ms; after
        /// ConvertFrom or SetProtoData it is the same object as _ms. ConvertTo and ToByteArray read
        /// only from here, so one of those three calls must come first.
        /// </summary>
        private MemoryStream _protoMs;
        
        public ProtoProtocal()
        {
            
        }

        public override ushort Type
        {
            // Type 2 marks protobuf packets, against 1 in the base class.
            get { return 2; }
        }

        public override void Deserialization(ref MemoryStream ms)
        {
            _protoMs = ms;
            base.Deserialization(ref ms);
            // Leaves the caller's stream at its start, since ConvertTo later seeks it itself.
            _protoMs.Seek(0, SeekOrigin.Begin);
            _protoMs.Position = 0;
        }

        /// <summary>
        /// Header and body are written by ConvertFrom or SetProtoData, each of which calls
        /// base.Serialization itself.
        /// </summary>
        public override void Serialization()
        {
            //nothing to do
        }

        public override T ConvertTo<T>()
        {
            // Skips the four uint32 header fields so protobuf-net sees only the body, which it
            // reads to the end of the stream.
            _protoMs.Seek(16, SeekOrigin.Begin);
            _protoMs.Position = 16;

            T msg = ProtoBuf.Serializer.Deserialize<T>(_protoMs);
            return msg;
        }

        public override object ConvertTo(Type type)
        {
            _protoMs.Seek(16, SeekOrigin.Begin);
            _protoMs.Position = 16;

            object msg = ProtoBuf.Serializer.Deserialize(type, _protoMs);
            return msg;
        }

        public override void ConvertFrom<T>(T msg)
        {
            // _ms is created in the constructor, so this branch only matters if it has been set to
            // null since.
            if (null == _ms)
            {
                _ms = new MemoryStream();
            }

            // Truncates the stream and writes the header; the protobuf body is then appended right
            // after byte 16.
            base.Serialization();
            ProtoBuf.Serializer.Serialize(_ms, msg);
            _protoMs = _ms;
        }

        /// <summary>
        /// Like ConvertFrom, but the body comes as bytes that are already encoded: data[index ..
        /// index+length) is copied after the header.
        /// </summary>
        public void SetProtoData(string protoNameP, byte[] data, int index, int length)
        {
            if (null == _ms)
            {
                _ms = new MemoryStream();
            }
            base.Serialization();
            _ms.Write(data, index, length);
            _protoMs = _ms;
            // _bw writes to _ms, so this moves _ms back to position 0 without changing its length.
            _bw.Seek(0, SeekOrigin.Begin);
        }

        public override byte[] ToByteArray()
        {
            // skip packet header, _seq _id _errorId _checksum
            var length = (int)_protoMs.Length - 16;
            // Holds only the body: a 40-byte stream gives a 24-byte array. A new array is made on
            // every call.
            _byteBuffer = new byte[length];
            _protoMs.Seek(16, SeekOrigin.Begin);
            _protoMs.Position = 16;
            _protoMs.Read(_byteBuffer, 0, length);

            return _byteBuffer;
        }

        /// <summary>
        /// Drops only the body reference; _ms and the header fields keep their values.
        /// </summary>
        public void Reset()
        {
            _protoMs = null;
        }
    }

    /// <summary>
    /// 协议基类
    /// </summary>
    public abstract class ProtocalBase : INetwork.IStreamProtocal, INetwork.IProtocol
    {
        /// <summary>
        /// Owned stream holding header and body for both writing and reading.
        /// </summary>
        protected MemoryStream        _ms;
        protected BinaryReader        _br;
        protected BinaryWriter        _bw;
        /// <summary>
        /// Cache written by the Length getter and not read anywhere else.
        /// </summary>
        protected uint                _lenght;

        private uint _id;
        private uint _errorId;
        private uint _seq;
        private uint _checkSum;
        /// <summary>
        /// Last array returned by ToByteArray; Clear and Dispose zero its contents.
        /// </summary>
        protected byte[] _byteBuffer;

        public ProtocalBase()
        {
            _ms = new MemoryStream();
        }

        /// <summary>
        /// Packet kind; overridden by ProtoProtocal to return 2.
        /// </summary>
        public virtual ushort Type
        {
            get { return 1; }
        }

        public uint Length
        {
            get
            {
                // Full stream length, header included: a header-only packet gives 16.
                _lenght = (uint)_ms.Length;
                return _lenght;
            }
        }

        public uint ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public uint ErrorID
        {
            get { return _errorId; }
            set { _errorId = value; }
        }

        public uint Seq
        {
            get { return _seq; }
            set { _seq = value; }
        }

        public uint CheckSum
        {
            get { return _checkSum; }
            set { _checkSum = value; }
        }

        /// <summary>
        /// 基类中没有参数0，因为子类各不相同
        /// </summary>
        public virtual void Deserialization(ref MemoryStream ms)
        {
            // With no stream of its own the object adopts the caller's stream, so both share it;
            // otherwise the caller's bytes are copied.
            if (null == _ms)
            {
                _ms = ms;
            }
            else
            {
                _ms.Seek(0, SeekOrigin.Begin);
                ms.Seek(0, SeekOrigin.Begin);
                _ms.Position = 0;
                ms.Position = 0;
                // Truncating first keeps a shorter packet free of bytes left by a longer one;
                // WriteTo copies the whole buffer of ms, whatever its position.
                _ms.SetLength(0);
                ms.WriteTo(_ms);
            }

            // The header must be read from byte 0.
            _ms.Seek(0, SeekOrigin.Begin);
            _ms.Position = 0;
            // The reader is created once and stays bound to whichever stream _ms was when it was
            // made.
            if (null == _br)
            {
                _br = new BinaryReader(_ms);
            }

            // Virtual dispatch lets a subclass read its body fields after the header.
            DoDeSerialization();
        }

        /// <summary>
        /// Header read order is seq, id, errorId, checksum, each a little-endian uint32. Overrides
        /// call this first, then read their own fields.
        /// </summary>
        protected virtual void DoDeSerialization()
        {
            _seq = _br.ReadUInt32();
            _id = _br.ReadUInt32();
            _errorId = _br.ReadUInt32();
            _checkSum = _br.ReadUInt32();
        }

        /// <summary>
        /// 动态申请MemoryStream和BinaryWriter，在子类中的实现先调用此方法。
        /// </summary>
        public virtual void Serialization()
        {
            // Each call rebuilds the packet from scratch, so the old contents are discarded.
            _ms.Seek(0, SeekOrigin.Begin);
            _ms.Position = 0;
            _ms.SetLength(0);
            // As with the reader, the writer is made once and stays bound to the stream it was
            // made on.
            if (null == _bw)
            {
                _bw = new BinaryWriter(_ms);
            }

            // Write order must match DoDeSerialization.
            _bw.Write(_seq);
            _bw.Write(_id);
            _bw.Write(_errorId);
            _bw.Write(_checkSum);
        }

        /// <summary>
        /// 应该少用
        /// </summary>
        public void WriteToStream(MemoryStream ms)
        {
            // WriteTo copies the whole buffer whatever the position, appending it at ms's current
            // position.
            _ms.Seek(0, SeekOrigin.Begin);
            _ms.WriteTo(ms);
        }

        /// <summary>
        /// The array is rebuilt from the stream on every call.
        /// </summary>
        public virtual byte[] ToByteArray()
        {
            // ToArray copies the whole stream, header included, unlike ProtoProtocal's override.
            _byteBuffer = _ms.ToArray();
            return _byteBuffer;
        }

        /// <summary>
        /// Resets the header values and zeroes the array's bytes, but neither truncates _ms nor
        /// drops the array.
        /// </summary>
        public virtual void Clear()
        {
            _seq = 0;
            _id = 0;
            _checkSum = 0;
            _errorId = 0;
            if (null != _byteBuffer)
            {
                Array.Clear(_byteBuffer, 0, _byteBuffer.Length);
            }
        }

        public void Dispose()
        {
            // Only zeroes the buffer; the stream, reader and writer stay open.
            if (null != _byteBuffer)
            {
                Array.Clear(_byteBuffer, 0, _byteBuffer.Length);
            }
        }

        /// <summary>
        /// The base has no body format, so it returns default or null; ProtoProtocal overrides both
        /// ConvertTo methods.
        /// </summary>
        public virtual T ConvertTo<T>()
        {
            return default(T);
        }

        public virtual object ConvertTo(Type type)
        {
            return null;
        }

        public virtual void ConvertFrom<T>(T msg)
        {
        }

        public T GetProtoMsg<T>()
        {
            // Forwards to the virtual ConvertTo, so the result depends on the subclass.
            T msg = ConvertTo<T>();
            return msg;
        }

        public object GetProtoMsg(Type type)
        {
            return ConvertTo(type);
        }
    }

    /// <summary>
    /// 字节自定义协议类的数据结构
    /// </summary>
    public class StreamProtocalDataBase
    {
        public StreamProtocalDataBase()
        {

        }

        /// <summary>
        /// Empty hook; overrides call it first and then read their fields in wire order.
        /// </summary>
        public virtual void Deserialization(ref BinaryReader br)
        {

        }

        public virtual void Serialization(ref BinaryWriter bw)
        {

        }

        public string ReadString(ref BinaryReader br, int len)
        {
            // Reads exactly len bytes; zero padding written by WriteString comes back as '\0'
            // characters, so "ab" in a 4-byte field reads as "ab\0\0".
            byte[] bytes = br.ReadBytes(len);
            return System.Text.Encoding.UTF8.GetString(bytes);
        }


        public void WriteString(ref BinaryWriter bw, string str, int len)
        {
            // Fixed-width field: shorter text is padded with zero bytes, and text whose UTF-8 form
            // is longer than len makes GetBytes throw.
            byte[] bytes = new byte[len];
            System.Text.Encoding.UTF8.GetBytes(str, 0, str.Length, bytes, 0);
            bw.Write(bytes);
        }
        
    }
}
