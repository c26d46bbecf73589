/*
 * Fixed sizes and codes for message framing: four-byte header fields, a 16-byte body header, a
 * 524288-byte (1024 × 512) buffer, a compression bit mask, and codes for the payload type and its
 * sub-type.
 */
using UnityEngine;
using System;

namespace Network
{
	public class NetworkConst{
		public const int MESSAGE_HEAD_SIZE = 4;
		public const int CMD_SIZE = 4;
		public const int SEQ_SIZE = 4;
		public const int CHECKSUM_SIZE = 4;
		public const int ERROR_ID = 4;
		public const int MESSAGE_BODY_HEAD_SIZE = 16;

		public const int BUFFER_LENGTH = 1024 * 512;

		// 第15位
		public const uint COMPRESS_FLAG = 0x00004000;

	}

	//压缩包数据类型
	public class CustomProtocolType
	{
		public const UInt16 STREAM = 1;
		public const UInt16 PROTO = 2;			//proto
	}

	//压缩包类型中的子协议
	public class ProtocolSubType
	{
		public const byte NORMAL_MESSAGE = 0;
		public const byte CACHED_MESSAGE = 1;
	}
}
