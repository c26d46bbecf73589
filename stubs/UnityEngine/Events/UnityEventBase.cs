// Stand-in for the Unity engine (the host program): UnityEngine.Events.UnityEventBase, the base of the
// event holders UI parts fire (Button.onClick, Toggle.onValueChanged, ...). Listeners added by code are
// called in the order they were added; a copy made by Instantiate starts with none.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public abstract class UnityEventBase
    {
        internal readonly List<Delegate> m_Listeners = new List<Delegate>();

        internal void Add(Delegate d) { if (d != null) m_Listeners.Add(d); }

        public void RemoveAllListeners() { m_Listeners.Clear(); }

        /// <summary>The listeners at the time of the call, so that a listener may change the list.</summary>
        internal Delegate[] Snapshot() { return m_Listeners.ToArray(); }
    }
}
