/*
 * Fixed receive buffer of 8*1024*64 = 524,288 bytes with a fill length and a read position; Reset
 * zeroes all of them.
 */
using System;

namespace Network
{
	class SocketDataBuffer
	{
	    
		public byte[] data = new byte[8 * 1024 * 64];
		public int bufferLength = 0;
		public int postion = 0;

        public void Reset()
        {
            postion = 0;
            bufferLength = 0;
            Array.Clear(data, 0, data.Length);
        }
	}
}
