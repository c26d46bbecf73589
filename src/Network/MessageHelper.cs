/*
 * Converts network messages between byte arrays and marshaled structs, builds 16-bit message IDs,
 * detects and inflates compressed packets, and packs protocol objects into length-prefixed byte
 * arrays. Struct conversion copies through unmanaged memory sized by Marshal.SizeOf. ByteBuffer,
 * the Inflater and the ByteStreamHelper streams are static, so every call reuses the same objects.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip.Compression;

namespace Network
{
    /// <summary>
    /// 解包工具
    /// </summary>
    public class MessageHelper
    {
        //转换构造
        public static UInt16 MakeMsgID(byte big, byte lite)
        {
            // lite becomes the high byte and big the low byte. For example, big=0x01 and lite=0x02
            // give 0x0201, which is 513.
            int cmd = (lite << 8) + big;
            return (UInt16)cmd;
        }

        public static byte[] StructToBytes<StructT>(StructT obj)
        {
            // Size comes from the marshaled layout of the struct, not its managed size.
            int size = Marshal.SizeOf(obj);
            byte[] bytes = new byte[size];
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将结构体到托管内存拷贝到分配的非托管内存空间
            Marshal.StructureToPtr(obj, structPtr, false);
            //从指定的内存地址复制到一个托管的字节数组
            Marshal.Copy(structPtr, bytes, 0, size);
            //释放用于结构的非托管内存
            Marshal.FreeHGlobal(structPtr);
            return bytes;
        }

        public static StructT BytesToStruct<StructT>(ref byte[] bytes)
        {
            StructT strcut = default(StructT);
            Type type = typeof(StructT);
            int size = Marshal.SizeOf(type);
            // Input shorter than the struct returns default(StructT), with all fields zero or
            // null, and nothing is read.
            if (size > bytes.Length)
            {
                return strcut;
            }

            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
            //将byte数组拷贝到分配好的内存中
            Marshal.Copy(bytes, 0, structPtr, size);
            //结构体大小的内存空间拷贝到新分配的结构体中
            strcut = (StructT)Marshal.PtrToStructure(structPtr, type);
            //释放内存
            Marshal.FreeHGlobal(structPtr);
            return strcut;
        }

        /// <summary>
        /// Scratch buffer shared by every call, used to zero-pad short input.
        /// </summary>
        public static readonly byte[] ByteBuffer = new byte[0x10000];

        public static System.ValueType BytesToStruct(Type structType, byte[] bytes, int offset = 0)
        {
            // Cleared on each call so the padding bytes are zero and no data from an earlier
            // message remains.
            Array.Clear(ByteBuffer, 0, ByteBuffer.Length);

            System.ValueType retObj = null;
            Type type = structType;
            int size = Marshal.SizeOf(type);
            byte[] dataBuf = bytes;
            // Short input is zero-padded up to the struct size. The bytes from the offset onward
            // are copied to the start of the padded buffer, which is then read from index 0.
            if (size > bytes.Length - offset)
            {
                // For example, a struct size of 8 with 10 input bytes at offset 4 copies 6 bytes;
                // the last 2 struct bytes read as zero.
                Array.Copy(bytes, offset, ByteBuffer, 0, bytes.Length - offset);
                dataBuf = ByteBuffer;
                offset = 0;
            }

            //分配结构体大小的内存空间
            IntPtr structPtr = Marshal.AllocHGlobal(size);
			//将byte数组拷贝到分配好的内存中
			Marshal.Copy(dataBuf, offset, structPtr, size);
            //结构体大小的内存空间拷贝到新分配的结构体中
            retObj = (System.ValueType)Marshal.PtrToStructure(structPtr, type);
            //释放内存
            Marshal.FreeHGlobal(structPtr);
			return retObj;
		}

        // 标记压缩协议
        public static bool IsCompress(UInt16 flag)
        {
            // Tests bit 14 (mask 0x4000). For example, flag 0x4001 gives true and 0x0001 gives
            // false.
            uint b = flag & (1u << 14);
            return b != 0;
        }

        // 解压消息包
        static Inflater inf = new Inflater();
		/// <summary>
		/// Uses one shared Inflater with default settings, which expect a zlib header. Reset drops
		/// state from the previous packet. The result is the number of bytes written, capped at
		/// outBytes.Length, and either array being null gives 0.
		/// </summary>
		public static int DecompressBytes(byte[] intBytes, int inLength, byte[] outBytes)
        {
            int len = 0;
            if (intBytes == null || outBytes == null)
            {
                len = 0;
            }
            else
            {
                inf.Reset();
                inf.SetInput(intBytes, 0, inLength);
				len = inf.Inflate(outBytes, 0, outBytes.Length);

			}
            return len;
        }
    }

    /// <summary>
    /// 发送解析工具
    /// </summary>
    public class ByteStreamHelper
    {
        public static readonly System.IO.MemoryStream ReadStream = new System.IO.MemoryStream();
        public static readonly System.IO.MemoryStream WriteStream = new System.IO.MemoryStream();
        /// <summary>
        /// Wraps WriteStream, so the writer's output and proto.WriteToStream land in the same
        /// buffer.
        /// </summary>
        private static readonly System.IO.BinaryWriter binWriter = new System.IO.BinaryWriter(WriteStream);

        /// <summary>
        /// 协议打包
        /// </summary>
        /// <param name="proto"></param>
        /// <returns>单个协议的字节流</returns>
        public static byte[] PackMsg(INetwork.IStreamProtocal proto, bool zip = false)
        {
            // Serializes, rewinds the shared stream, writes the length prefix and then the body,
            // and reads both back into a new array. The prefix value counts 4 bytes for itself;
            // for example, Length 12 writes 16 and returns 16 bytes. The stream is not truncated,
            // but only this message's bytes are read back.
            proto.Serialization();

            WriteStream.Seek(0, System.IO.SeekOrigin.Begin);
            WriteStream.Position = 0;
            binWriter.Seek(0, System.IO.SeekOrigin.Begin);

            binWriter.Write(proto.Length + 4);
            proto.WriteToStream(WriteStream);
            // Rewinds so the read starts at the length prefix.
            WriteStream.Seek(0, System.IO.SeekOrigin.Begin);

            byte[] writeButo = new byte[proto.Length + 4];
            WriteStream.Read(writeButo, 0, (int)proto.Length + 4);
            return writeButo;
        }
    }
}
