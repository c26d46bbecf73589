// Stand-in for the Unity engine (the host program): UnityEngine.WWW, a GET of an http(s) or file:// URL
// (see WebFetch.cs). A coroutine that yields it goes on once it is done; error is null on success.
using System;
using System.Text;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        bool m_IsDone;
        byte[] m_Bytes = new byte[0];
        string m_Error;

        public WWW(string url)
        {
            this.url = url;
            WebFetch.Start(url, "GET", null, (status, data, error) =>
            {
                m_Bytes = data;
                m_Error = error;
                m_IsDone = true;
            });
        }

        public string url { get; private set; }
        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_IsDone ? 1f : 0f; } }
        public string error { get { return m_Error; } }
        public byte[] bytes { get { return m_Bytes; } }

        public string text
        {
            get
            {
                string s = Encoding.UTF8.GetString(m_Bytes);
                return s.Length > 0 && s[0] == '\uFEFF' ? s.Substring(1) : s;
            }
        }

        public override bool keepWaiting { get { return !m_IsDone; } }

        public void Dispose() { }
    }
}
