// Stand-in for the Unity engine (the host program): UnityEngine.Networking.UnityWebRequest, a real HTTP
// request (see ../WebFetch.cs) sent by Send; the returned operation is done when the answer is in.
// Made with (url, method) it has no body and keeps no answer, as in the engine.
using System;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public string url { get; set; }
        public string method { get; set; }
        public bool isDone { get; private set; }
        public string error { get; private set; }

        public AsyncOperation Send()
        {
            AsyncOperation op = new AsyncOperation();
            WebFetch.Start(url, method, null, (status, data, err) =>
            {
                error = err;
                isDone = true;
                op.Finish();
            });
            return op;
        }

        public void Dispose() { }
    }
}
