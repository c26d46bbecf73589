// Stand-in for the game's servers: a TCP listener on 127.0.0.1 whose clients speak the client's
// frame; each client gets its own reading thread and its requests go to one IFrameService.
using System;
using System.IO;
using System.Net.Sockets;

namespace StandInServer
{
    public class FrameServer : TcpServer
    {
        private readonly string _name;
        private readonly CommandTable _commands;
        private readonly IFrameService _service;

        public FrameServer(string name, string host, int port, CommandTable commands, IFrameService service)
            : base(host, port)
        {
            _name = name;
            _commands = commands;
            _service = service;
        }

        protected override void Serve(TcpClient client)
        {
            Connection connection = new Connection(client);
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
