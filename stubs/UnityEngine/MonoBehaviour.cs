// Stand-in for the Unity engine (the host program): UnityEngine.MonoBehaviour. The stand-in's frame loop
// (FrameLoop.cs) sends it the engine's messages (Awake, OnEnable, Start, Update, LateUpdate, OnDisable,
// OnDestroy, OnApplicationPause, OnApplicationFocus, OnApplicationQuit, and those decided from the scene:
// see SceneMessages.cs) and runs its coroutines.
using System;
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool m_Awoken;
        [NonSerialized] internal bool m_Started;
        [NonSerialized] internal bool m_OnEnableCalled;

        /// <summary>
        /// Runs the routine at once up to its first yield, then from the frame loop. As in the engine, a
        /// coroutine can't start on an inactive object (logged, null returned).
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (m_GameObject == null || !m_GameObject.IsLive)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine(this, routine);
            FrameLoop.s_Coroutines.Add(co);
            co.Advance();
            return co;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            foreach (Coroutine co in FrameLoop.s_Coroutines)
            {
                if (co.m_Owner == this && co.m_Routine == routine) co.Stop();
            }
        }

        public void StopCoroutine(Coroutine routine)
        {
            if (routine != null && routine.m_Owner == this) routine.Stop();
        }

        public static void print(object message) { Debug.Log(message); }
    }
}
