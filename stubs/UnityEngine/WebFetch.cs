// Stand-in for the Unity engine (the host program): the transfers behind WWW and UnityWebRequest (not an
// engine type). http(s) goes through one HttpClient, which honours the http_proxy / https_proxy / no_proxy
// environment variables (so hard-coded hosts can be pointed at a local stand-in server); file:// URLs and
// plain paths are read from disk. The transfer runs off the main thread and its end is handed to the
// frame loop (FrameLoop.cs), so the caller sees it done at the start of a later frame.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal static class WebFetch
    {
        static readonly HttpClient s_Client = new HttpClient(new HttpClientHandler()) { Timeout = TimeSpan.FromSeconds(60) };

        /// <summary>Calls done(status, body, error) on the main thread; error is null on success.</summary>
        internal static void Start(string url, string method, byte[] body, Action<long, byte[], string> done)
        {
            Task.Run(async () =>
            {
                long status = 0;
                byte[] data = null;
                string error = null;
                try
                {
                    string path = LocalPath(url);
                    if (path != null)
                    {
                        if (File.Exists(path)) data = File.ReadAllBytes(path);
                        else error = "Couldn't open file " + path;
                    }
                    else
                    {
                        using (HttpRequestMessage request = new HttpRequestMessage(new HttpMethod(method), url))
                        {
                            if (body != null) request.Content = new ByteArrayContent(body);
                            using (HttpResponseMessage response = await s_Client.SendAsync(request).ConfigureAwait(false))
                            {
                                status = (long)response.StatusCode;
                                data = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                                if (status >= 400) error = "HTTP/1.1 " + status + " " + response.ReasonPhrase;
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    error = e.GetBaseException().Message;
                }
                FrameLoop.Post(() => done(status, data ?? new byte[0], error));
            });
        }

        /// <summary>The file a file:// URL or a plain path names; null for a network URL.</summary>
        static string LocalPath(string url)
        {
            if (url.StartsWith("file://", StringComparison.OrdinalIgnoreCase)) return Uri.UnescapeDataString(url.Substring(7));
            return url.Contains("://") ? null : url;
        }
    }
}
