/*
 * Wraps one blocking TCP socket shared by several threads: Connect runs once, then Send and
 * Receive may run at the same time until the link breaks or Dispose is called. Send, Receive and
 * Connected first copy _socket into a local, so a Dispose that nulls the field on another thread
 * cannot leave them holding a null reference partway through. Failure is one-way: once _isBroken
 * is set, Send returns false and Receive returns 0 without touching the socket, and Broken runs
 * the callback that Connect stored.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace Network
{
    /// <summary>
    /// NetworkManager使用的TCP连接：连接线程调用Connect，发送线程调用Send，接收线程调用Receive。
    /// 对方关闭或读写出错后Connected变为false，并回调onReceiveFail。
    /// </summary>
    public class CustomizeSocket
    {
        /// <summary>
        /// Receive每次最多等待的毫秒数，没有数据时返回0，接收线程借此检查退出标记
        /// </summary>
        private const int RECEIVE_POLL_MS = 100;

        private Socket _socket;
        /// <summary>
        /// Volatile because the thread that hits an error or calls Dispose writes it, and the other
        /// threads read it without a lock.
        /// </summary>
        private volatile bool _isBroken = false;
        private Action _onReceiveFail;

        public CustomizeSocket(AddressFamily addressFamily)
        {
            _socket = new Socket(addressFamily, SocketType.Stream, ProtocolType.Tcp);
            // Turns off Nagle batching, so small packets leave at once instead of waiting to be
            // combined.
            _socket.NoDelay = true;
        }

        public bool Connected
        {
            get
            {
                Socket socket = _socket;
                return socket != null && !_isBroken && socket.Connected;
            }
        }

        /// <summary>
        /// 同步连接，成功返回true
        /// </summary>
        public bool Connect(IPEndPoint ipEndPoint, Action onConnected, Action onConnectFailed, Action onReceiveFail)
        {
            // Stored before connecting so it is already in place for a later Send or Receive
            // failure; a failed connect reports through onConnectFailed instead.
            _onReceiveFail = onReceiveFail;
            try
            {
                _socket.Connect(ipEndPoint);
            }
            catch (Exception e)
            {
                Debuger.LogWarning("socket connect " + ipEndPoint + " failed: " + e.Message);
                if (onConnectFailed != null)
                {
                    onConnectFailed();
                }
                return false;
            }
            if (onConnected != null)
            {
                onConnected();
            }
            return true;
        }

        /// <summary>
        /// 发完length个字节才返回true
        /// </summary>
        public bool Send(byte[] data, int length)
        {
            Socket socket = _socket;
            if (socket == null || _isBroken)
            {
                return false;
            }
            try
            {
                int sent = 0;
                while (sent < length)
                {
                    // Socket.Send may write fewer bytes than asked, so the rest is sent from
                    // offset sent: with length 1000 and a first write of 600, the next call sends
                    // 400 bytes from offset 600.
                    sent += socket.Send(data, sent, length - sent, SocketFlags.None);
                }
                return true;
            }
            catch (Exception e)
            {
                Debuger.LogWarning("socket send failed: " + e.Message);
                Broken();
                return false;
            }
        }

        /// <summary>
        /// 从buffer开头写入收到的数据，返回字节数；暂时没有数据时返回0
        /// </summary>
        public int Receive(ref byte[] buffer)
        {
            Socket socket = _socket;
            if (socket == null || _isBroken)
            {
                return 0;
            }
            try
            {
                // Poll takes microseconds, so 100 ms becomes 100000; false means nothing arrived
                // in time, not an error.
                if (!socket.Poll(RECEIVE_POLL_MS * 1000, SelectMode.SelectRead))
                {
                    return 0;
                }
                // Writes from index 0 and reads at most buffer.Length bytes, so a larger amount of
                // pending data arrives over several calls.
                int len = socket.Receive(buffer, 0, buffer.Length, SocketFlags.None);
                if (len == 0)
                {
                    //可读却读到0字节：对方已关闭连接
                    Broken();
                }
                return len;
            }
            catch (ObjectDisposedException)
            {
                // Raised when Dispose closes the socket under a waiting reader; it returns quietly
                // without Broken, so a deliberate close fires no failure callback.
                return 0;
            }
            catch (Exception e)
            {
                Debuger.LogWarning("socket receive failed: " + e.Message);
                Broken();
                return 0;
            }
        }

        private void Broken()
        {
            if (_isBroken)
            {
                return;
            }
            _isBroken = true;
            if (_onReceiveFail != null)
            {
                _onReceiveFail();
            }
        }

        public void Dispose()
        {
            Socket socket = _socket;
            _socket = null;
            // Set directly instead of through Broken, so disposing never calls onReceiveFail.
            _isBroken = true;
            if (socket == null)
            {
                return;
            }
            try
            {
                // Shutdown throws on a socket that is not connected; any exception is swallowed so
                // Close still runs.
                if (socket.Connected)
                {
                    socket.Shutdown(SocketShutdown.Both);
                }
            }
            catch (Exception)
            {
            }
            socket.Close();
        }
    }
}
