// Stand-in for the game's servers: a TCP listener on 127.0.0.1 whose clients speak the client's
// frame; each client gets its own reading thread and its requests go to one IFrameService.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandInServer
{
    public class FrameServer
    {
        private readonly string _name;
        private readonly TcpListener _listener;
        private readonly CommandTable _commands;
        private readonly IFrameService _service;

        public FrameServer(string name, string host, int port, CommandTable commands, IFrameService service)
        {
            _name = name;
            _listener = new TcpListener(IPAddress.Parse(host), port);
            _commands = commands;
            _service = service;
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
                Thread reader = new Thread(() => Serve(new Connection(client)));
                reader.IsBackground = true;
                reader.Start();
            }
        }

        private void Serve(Connection connection)
        {
            Log.Info(_name, "connected " + connection.Remote);
            try
            {
                uint cmd, errorId;
                byte[] body;
                while (connection.ReadFrame(out cmd, out errorId, out body))
                {
                    Type type = _commands.RequestType(cmd);
                    if (type == null)
                    {
                        Log.Info(_name, "no request class for cmd " + cmd + ", ignored");
                        continue;
                    }
                    object request = ProtoBuf.Serializer.NonGeneric.Deserialize(type, new MemoryStream(body));
                    Log.Info(_name, "<- " + type.Name);
                    _service.Handle(connection, cmd, request);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (Exception e)
            {
                Log.Info(_name, "connection " + connection.Remote + " failed: " + e.Message);
            }
            _service.Closed(connection);
            connection.Close();
            Log.Info(_name, "closed " + connection.Remote);
        }
    }
}
