// Stand-in for the Unity engine (the host program): UnityEngine.AsyncOperation, work that finishes later
// (an asset bundle load, a web request). The work runs off the main thread; its end is handed to the
// frame loop, which sets isDone and calls completed at the start of a frame (see FrameLoop.cs).
using System;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_IsDone;
        Action<AsyncOperation> m_Completed;

        public bool isDone { get { return m_IsDone; } }
        public float progress { get { return m_IsDone ? 1f : 0f; } }

        public event Action<AsyncOperation> completed
        {
            add
            {
                if (m_IsDone) value(this);
                else m_Completed += value;
            }
            remove { m_Completed -= value; }
        }

        /// <summary>Marks the operation done (on the main thread) and tells the listeners.</summary>
        internal void Finish()
        {
            if (m_IsDone) return;
            m_IsDone = true;
            Action<AsyncOperation> callback = m_Completed;
            m_Completed = null;
            if (callback != null) callback(this);
        }
    }
}
