// Stand-in for the Unity engine (the host program): UnityEngine.Coroutine, a routine that the frame loop
// (FrameLoop.cs) resumes. What it yields decides when: null or any other value the next frame (after
// Update), WaitForSeconds once that much game time has passed, WaitForEndOfFrame at the end of the frame,
// a CustomYieldInstruction (a WWW) once keepWaiting is false, an AsyncOperation
// (asset bundle or web request) once isDone, another Coroutine once it has finished; a yielded
// IEnumerator runs nested, at once, and the routine goes on when it ends.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine : YieldInstruction
    {
        enum Wait { NextFrame, Seconds, EndOfFrame, Instruction, Operation, Routine }

        internal readonly MonoBehaviour m_Owner;
        internal readonly IEnumerator m_Routine;
        readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
        internal bool m_Done;
        Wait m_Wait;
        object m_WaitingOn;
        float m_Until;
        int m_SetFrame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            m_Owner = owner;
            m_Routine = routine;
            m_Stack.Push(routine);
        }

        internal void Stop() { m_Done = true; m_Stack.Clear(); }

        internal bool WaitsForEndOfFrame { get { return !m_Done && m_Wait == Wait.EndOfFrame; } }

        /// <summary>Whether the routine may go on in the pass after Update of this frame.</summary>
        internal bool IsReady()
        {
            if (m_Done || Time.frameCount <= m_SetFrame) return false;
            switch (m_Wait)
            {
                case Wait.NextFrame: return true;
                case Wait.Seconds: return Time.time >= m_Until;
                case Wait.EndOfFrame: return false;
                case Wait.Instruction: return !((CustomYieldInstruction)m_WaitingOn).keepWaiting;
                case Wait.Operation: return ((AsyncOperation)m_WaitingOn).isDone;
                case Wait.Routine: return ((Coroutine)m_WaitingOn).m_Done;
            }
            return true;
        }

        /// <summary>Runs the routine up to its next yield (or its end).</summary>
        internal void Advance()
        {
            while (!m_Done && m_Stack.Count > 0)
            {
                IEnumerator top = m_Stack.Peek();
                bool moved;
                try
                {
                    moved = top.MoveNext();
                }
                catch (Exception e)
                {
                    FrameLoop.LogException(e, m_Owner, "coroutine");
                    Stop();
                    return;
                }
                // The routine may have stopped itself (StopCoroutine) in the step it just ran.
                if (m_Done) return;
                if (!moved)
                {
                    m_Stack.Pop();
                    continue;
                }
                object current = top.Current;
                IEnumerator nested = current as IEnumerator;
                if (nested != null && !(current is CustomYieldInstruction))
                {
                    m_Stack.Push(nested);
                    continue;
                }
                SetWait(current);
                return;
            }
            m_Done = true;
        }

        void SetWait(object current)
        {
            m_SetFrame = Time.frameCount;
            m_WaitingOn = current;
            if (current is WaitForSeconds)
            {
                m_Wait = Wait.Seconds;
                m_Until = Time.time + ((WaitForSeconds)current).m_Seconds;
            }
            else if (current is WaitForEndOfFrame) m_Wait = Wait.EndOfFrame;
            else if (current is CustomYieldInstruction) m_Wait = Wait.Instruction;
            else if (current is AsyncOperation) m_Wait = Wait.Operation;
            else if (current is Coroutine) m_Wait = Wait.Routine;
            else m_Wait = Wait.NextFrame;
        }
    }
}
