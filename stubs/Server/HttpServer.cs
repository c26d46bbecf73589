// Stand-in for the game's servers: the update/config web server. The client reaches it by URL
// (hosts like update.example, through http_proxy pointing here), so it answers by path alone:
// server_*.xml and channelInfo_*.xml (addresses on this machine), ip.txt (127.0.0.1:loginPort),
// misc.js telemetry (accepted, logged and dropped), the account service's form POSTs under
// /http/account/ (the httpserver of the server XML), and the files under /patch/ from the www folder,
// with Range requests answered so a download can resume.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace StandInServer
{
    public class HttpServer : TcpServer
    {
        private readonly Settings _settings;
        private readonly AccountService _accounts;

        public HttpServer(Settings settings, AccountService accounts = null)
            : base(settings.Host, settings.HttpPort)
        {
            _settings = settings;
            _accounts = accounts ?? new AccountService();
        }

        private string BaseUrl
        {
            get { return "http://" + _settings.Host + ":" + _settings.HttpPort; }
        }

        /// <summary>
        /// One request per connection, answered with Connection: close.
        /// </summary>
        protected override void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    string method, target;
                    Dictionary<string, string> headers;
                    if (!ReadRequest(stream, out method, out target, out headers))
                    {
                        return;
                    }
                    string length;
                    byte[] body = new byte[0];
                    if (headers.TryGetValue("content-length", out length))
                    {
                        //请求体（表单参数）
                        body = new byte[int.Parse(length)];
                        int read = 0;
                        while (read < body.Length)
                        {
                            int n = stream.Read(body, read, body.Length - read);
                            if (n == 0) break;
                            read += n;
                        }
                    }
                    string range;
                    headers.TryGetValue("range", out range);
                    Respond(stream, method, target, range, Encoding.UTF8.GetString(body));
                }
                catch (IOException)
                {
                }
            }
        }

        private static bool ReadRequest(NetworkStream stream, out string method, out string target, out Dictionary<string, string> headers)
        {
            method = null;
            target = null;
            headers = new Dictionary<string, string>();
            StringBuilder head = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0)
            {
                head.Append((char)b);
                if (head.Length >= 4 && head.ToString(head.Length - 4, 4) == "\r\n\r\n")
                {
                    break;
                }
            }
            string[] lines = head.ToString().Split("\r\n");
            string[] requestLine = lines[0].Split(' ');
            if (requestLine.Length < 2)
            {
                return false;
            }
            method = requestLine[0];
            target = requestLine[1];
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0)
                {
                    headers[lines[i].Substring(0, colon).Trim().ToLowerInvariant()] = lines[i].Substring(colon + 1).Trim();
                }
            }
            return true;
        }

        private void Respond(NetworkStream stream, string method, string target, string range, string body)
        {
            //经代理来的请求行是完整URL，只看路径
            string pathAndQuery = target.StartsWith("http://") ? new Uri(target).PathAndQuery : target;
            int q = pathAndQuery.IndexOf('?');
            //连续的斜杠当一个（更新地址以 / 结尾，客户端再接 "/android/" 时会出现 //）
            string path = Regex.Replace(Uri.UnescapeDataString(q >= 0 ? pathAndQuery.Substring(0, q) : pathAndQuery), "/{2,}", "/").TrimEnd('/');
            string name = path.Substring(path.LastIndexOf('/') + 1);
            Log.Info("http", method + " " + target);

            if (name.StartsWith("server_") && name.EndsWith(".xml"))
            {
                SendText(stream, method, "text/xml", ServerXml());
            }
            else if (name.StartsWith("channelInfo_") && name.EndsWith(".xml"))
            {
                SendText(stream, method, "text/xml", ChannelInfoXml());
            }
            else if (name == "ip.txt")
            {
                SendText(stream, method, "text/plain", _settings.Host + ":" + _settings.LoginPort);
            }
            else if (name == "misc.js")
            {
                Log.Info("telemetry", q >= 0 ? pathAndQuery.Substring(q + 1) : string.Empty);
                SendText(stream, method, "application/javascript", string.Empty);
            }
            else if (path.StartsWith("/http/account/") && method == "POST")
            {
                string reply = _accounts.Handle(name, ParseForm(body));
                if (reply == null)
                {
                    Send(stream, method, "404 Not Found", "text/plain", Encoding.UTF8.GetBytes("not found"), 0, null);
                    return;
                }
                SendText(stream, method, "application/json", reply);
            }
            else if (path.StartsWith("/patch/"))
            {
                SendFile(stream, method, path.Substring("/patch/".Length), range);
            }
            else
            {
                Send(stream, method, "404 Not Found", "text/plain", Encoding.UTF8.GetBytes("not found"), 0, null);
            }
        }

        /// <summary>
        /// The update, game and http server addresses, the same for the normal and the test setting.
        /// The update url ends in "/": the client joins it as "{0}/{1}/" for the channel's folder and
        /// appends a split pack's name straight to it.
        /// </summary>
        private string ServerXml()
        {
            string urls = "    <update url=\"" + BaseUrl + "/patch/\" />\n"
                + "    <server url=\"" + BaseUrl + "/server\" />\n"
                + "    <httpserver url=\"" + BaseUrl + "/http\" />\n";
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<config>\n  <normal>\n" + urls + "  </normal>\n  <test>\n"
                + urls + "  </test>\n</config>\n";
        }

        /// <summary>
        /// One entry per channel; their patches live under /patch/android/.
        /// </summary>
        private string ChannelInfoXml()
        {
            StringBuilder sb = new StringBuilder("<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<config>\n  <channelInfo>\n");
            foreach (int channel in _settings.ChannelIds)
            {
                sb.Append("    <channel channelId=\"").Append(channel).Append("\" name=\"local\" patchVersionUrl=\"android\" downloadUrl=\"")
                    .Append(BaseUrl).Append("/patch/download\" />\n");
            }
            return sb.Append("  </channelInfo>\n</config>\n").ToString();
        }

        /// <summary>
        /// An application/x-www-form-urlencoded body as name -> value.
        /// </summary>
        private static Dictionary<string, string> ParseForm(string body)
        {
            Dictionary<string, string> form = new Dictionary<string, string>();
            foreach (string pair in body.Split('&', StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = pair.IndexOf('=');
                string key = eq >= 0 ? pair.Substring(0, eq) : pair;
                string value = eq >= 0 ? pair.Substring(eq + 1) : string.Empty;
                form[Uri.UnescapeDataString(key.Replace('+', ' '))] = Uri.UnescapeDataString(value.Replace('+', ' '));
            }
            return form;
        }

        private void SendFile(NetworkStream stream, string method, string relative, string range)
        {
            string root = Path.GetFullPath(_settings.WwwDir);
            string file = Path.GetFullPath(Path.Combine(root, relative));
            if (!file.StartsWith(root + Path.DirectorySeparatorChar) || !File.Exists(file))
            {
                Send(stream, method, "404 Not Found", "text/plain", Encoding.UTF8.GetBytes("not found"), 0, null);
                return;
            }
            byte[] data = File.ReadAllBytes(file);
            long from = 0;
            if (range != null && range.StartsWith("bytes="))
            {
                string start = range.Substring("bytes=".Length).Split('-')[0];
                long.TryParse(start, out from);
                if (from >= data.Length)
                {
                    Send(stream, method, "416 Range Not Satisfiable", "text/plain", new byte[0], 0, "bytes */" + data.Length);
                    return;
                }
                Send(stream, method, "206 Partial Content", "application/octet-stream", data, (int)from,
                    "bytes " + from + "-" + (data.Length - 1) + "/" + data.Length);
                return;
            }
            Send(stream, method, "200 OK", "application/octet-stream", data, 0, null);
        }

        private static void SendText(NetworkStream stream, string method, string type, string text)
        {
            Send(stream, method, "200 OK", type + "; charset=utf-8", Encoding.UTF8.GetBytes(text), 0, null);
        }

        private static void Send(NetworkStream stream, string method, string status, string type, byte[] data, int offset, string contentRange)
        {
            StringBuilder head = new StringBuilder("HTTP/1.1 ").Append(status).Append("\r\n");
            head.Append("Content-Type: ").Append(type).Append("\r\n");
            head.Append("Content-Length: ").Append(data.Length - offset).Append("\r\n");
            if (contentRange != null)
            {
                head.Append("Content-Range: ").Append(contentRange).Append("\r\n");
            }
            head.Append("Accept-Ranges: bytes\r\nConnection: close\r\n\r\n");
            byte[] headBytes = Encoding.ASCII.GetBytes(head.ToString());
            stream.Write(headBytes, 0, headBytes.Length);
            if (method != "HEAD")
            {
                stream.Write(data, offset, data.Length - offset);
            }
            stream.Flush();
        }
    }
}
