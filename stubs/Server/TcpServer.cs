// Stand-in for the game's servers: what the web and frame servers share, a TCP listener whose every
// client is served on a thread of its own.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandInServer
{
    public abstract class TcpServer
    {
        private readonly TcpListener _listener;

        protected TcpServer(string host, int port)
        {
            _listener = new TcpListener(IPAddress.Parse(host), port);
        }

        public int Port
        {
            get { return ((IPEndPoint)_listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            _listener.Start();
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start();
        }

        public void Stop()
        {
            _listener.Stop();
        }

        protected abstract void Serve(TcpClient client);

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                Thread worker = new Thread(() => Serve(client));
                worker.IsBackground = true;
                worker.Start();
            }
        }
    }
}
