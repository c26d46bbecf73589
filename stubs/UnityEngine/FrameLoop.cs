// Stand-in for the Unity engine (the host program): the engine's player loop, which the start program
// and the tests drive. It is not an engine type; the engine runs this loop by itself.
//
// Public calls:
//   FrameLoop.Run(frames)               runs that many frames, or fewer if Application.Quit is called;
//                                       returns the number of frames run.
//   FrameLoop.RunUntil(condition, secs) runs frames until condition() is true (checked after each frame),
//                                       Application.Quit is called or secs of real time have passed;
//                                       returns condition().
//   FrameLoop.RunUntilQuit()            runs frames until Application.Quit is called.
//   FrameLoop.SendApplicationPause(p)   sends OnApplicationPause(p) and OnApplicationFocus(!p), as the
//                                       engine does when the app goes to (or comes back from) background.
//   FrameLoop.Reset()                   destroys every scene object (OnDisable/OnDestroy are sent), unloads
//                                       every asset bundle and loaded asset, drops coroutines and pending
//                                       work and sets the clock back to frame 0, so that tests start from
//                                       an empty scene, as a new run of the player would.
// Frames are paced in real time at Application.targetFrameRate (60 when it is not set); Time.deltaTime is
// the real time since the last frame (at most 1/3 s) times Time.timeScale.
//
// One frame: Time advances; work finished off the main thread (web requests, bundle loads) is handed over
// (isDone set, callbacks run); Start for behaviours that have not started (an IEnumerator Start runs as a
// coroutine); Update; coroutines waiting on null, WaitForSeconds, WWW and the like; Start for those made
// since (as in the engine, a behaviour starts before the frame's LateUpdate and scene messages); LateUpdate; objects
// passed to Destroy are destroyed (OnDisable, OnDestroy); the messages the engine decides from the scene
// (OnBecameVisible/Invisible, OnTriggerEnter2D/Exit2D, OnMouseDown/Up: see SceneMessages.cs); coroutines
// waiting on WaitForEndOfFrame. After the frame in which Application.Quit is called, OnApplicationQuit is
// sent and every object destroyed.
// Awake and OnEnable are sent when a MonoBehaviour is added to an active object (AddComponent, Instantiate)
// or when its object becomes active; OnDisable when it is disabled or its object inactive. Messages are
// found by name on the project's class (private ones too) and called by reflection; an exception in one is
// logged to the error console and the loop goes on, as in the engine.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    public static class FrameLoop
    {
        internal static readonly List<Transform> s_Roots = new List<Transform>();
        internal static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly ConcurrentQueue<Action> s_MainThread = new ConcurrentQueue<Action>();
        static readonly Dictionary<KeyValuePair<Type, string>, MethodInfo> s_Messages = new Dictionary<KeyValuePair<Type, string>, MethodInfo>();
        static readonly Stopwatch s_Clock = Stopwatch.StartNew();
        static double s_LastFrameAt = -1;
        static bool s_QuitDone;

        public static int Run(int frames)
        {
            int run = 0;
            while (run < frames && !s_QuitDone)
            {
                Step();
                run++;
            }
            return run;
        }

        public static bool RunUntil(Func<bool> condition, float timeoutSeconds)
        {
            double end = s_Clock.Elapsed.TotalSeconds + timeoutSeconds;
            while (!condition() && !s_QuitDone && s_Clock.Elapsed.TotalSeconds < end) Step();
            return condition();
        }

        public static void RunUntilQuit()
        {
            while (!s_QuitDone) Step();
        }

        public static void SendApplicationPause(bool paused)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Destroyed || !mb.m_Awoken || !mb.m_GameObject.IsLive) continue;
                Send(mb, "OnApplicationPause", paused);
                Send(mb, "OnApplicationFocus", !paused);
            }
        }

        public static void Reset()
        {
            foreach (Transform root in s_Roots.ToArray()) DestroyNow(root.m_GameObject);
            s_Roots.Clear();
            s_Behaviours.Clear();
            s_Coroutines.Clear();
            s_PendingDestroy.Clear();
            Action ignored;
            while (s_MainThread.TryDequeue(out ignored)) { }
            AssetBundle.UnloadAll();
            Resources.Clear();
            SceneMessages.Reset();
            Time.Restart();
            s_LastFrameAt = -1;
            s_QuitDone = false;
            Application.s_QuitRequested = false;
        }

        static float FrameSeconds
        {
            get { return 1f / (Application.targetFrameRate > 0 ? Application.targetFrameRate : 60); }
        }

        /// <summary>Start for the behaviours that have not started (an IEnumerator Start runs as a coroutine).</summary>
        static void StartNew()
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started || !mb.m_Awoken || mb.m_Destroyed || !mb.enabled || !mb.m_GameObject.IsLive) continue;
                mb.m_Started = true;
                IEnumerator routine = Send(mb, "Start") as IEnumerator;
                if (routine != null) mb.StartCoroutine(routine);
            }
        }

        static void Step()
        {
            double frameStart = s_Clock.Elapsed.TotalSeconds;
            float dt = s_LastFrameAt < 0 ? FrameSeconds : (float)(frameStart - s_LastFrameAt);
            s_LastFrameAt = frameStart;
            Time.Advance(Mathf.Min(dt, Time.MaximumDeltaTime));

            Action work;
            while (s_MainThread.TryDequeue(out work))
            {
                try { work(); }
                catch (Exception e) { LogException(e, null, "callback"); }
            }

            StartNew();
            SendToStarted("Update");

            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (!OwnerLive(co)) co.Stop();
                else if (co.IsReady()) co.Advance();
            }
            s_Coroutines.RemoveAll(co => co.m_Done);

            StartNew();
            SendToStarted("LateUpdate");

            float now = Time.time;
            KeyValuePair<Object, float>[] due = s_PendingDestroy.FindAll(p => p.Value <= now).ToArray();
            s_PendingDestroy.RemoveAll(p => p.Value <= now);
            foreach (KeyValuePair<Object, float> p in due) DestroyNow(p.Key);

            SceneMessages.Send();

            foreach (Coroutine co in s_Coroutines.ToArray())
            {
                if (!co.WaitsForEndOfFrame) continue;
                if (!OwnerLive(co)) co.Stop();
                else co.Advance();
            }
            s_Coroutines.RemoveAll(co => co.m_Done);

            if (Application.s_QuitRequested && !s_QuitDone)
            {
                s_QuitDone = true;
                foreach (MonoBehaviour mb in s_Behaviours.ToArray())
                {
                    if (!mb.m_Destroyed && mb.m_Awoken && mb.m_GameObject.IsLive) Send(mb, "OnApplicationQuit");
                }
                foreach (Transform root in s_Roots.ToArray()) DestroyNow(root.m_GameObject);
                return;
            }

            double left = frameStart + FrameSeconds - s_Clock.Elapsed.TotalSeconds;
            if (left > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(left));
        }

        static bool OwnerLive(Coroutine co)
        {
            MonoBehaviour owner = co.m_Owner;
            return !owner.m_Destroyed && owner.m_GameObject != null && owner.m_GameObject.IsLive;
        }

        static void SendToStarted(string message)
        {
            foreach (MonoBehaviour mb in s_Behaviours.ToArray())
            {
                if (mb.m_Started && !mb.m_Destroyed && mb.enabled && mb.m_GameObject.IsLive) Send(mb, message);
            }
        }

        /// <summary>Hands work finished on another thread to the main thread (next frame start).</summary>
        internal static void Post(Action work) { s_MainThread.Enqueue(work); }

        internal static void AddBehaviour(MonoBehaviour mb, bool live)
        {
            s_Behaviours.Add(mb);
            if (live) Wake(mb);
        }

        static void Wake(MonoBehaviour mb)
        {
            if (!mb.m_Awoken)
            {
                mb.m_Awoken = true;
                Send(mb, "Awake");
            }
            if (mb.enabled && !mb.m_OnEnableCalled && !mb.m_Destroyed && mb.m_GameObject.IsLive)
            {
                mb.m_OnEnableCalled = true;
                Send(mb, "OnEnable");
            }
        }

        static void Disable(MonoBehaviour mb)
        {
            if (!mb.m_OnEnableCalled) return;
            mb.m_OnEnableCalled = false;
            Send(mb, "OnDisable");
        }

        internal static void OnEnabledChanged(MonoBehaviour mb)
        {
            if (!mb.m_Awoken || mb.m_Destroyed || !mb.m_GameObject.IsLive) return;
            if (mb.enabled) Wake(mb);
            else Disable(mb);
        }

        /// <summary>An object became live (active in the scene) or stopped being live.</summary>
        internal static void OnLiveChanged(GameObject go, bool live)
        {
            foreach (Component c in go.m_Components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_Destroyed) continue;
                if (live) Wake(mb);
                else
                {
                    Disable(mb);
                    StopCoroutines(mb);
                }
            }
            foreach (Transform child in go.transform.m_Children.ToArray())
            {
                if (child.m_GameObject.activeSelf) OnLiveChanged(child.m_GameObject, live);
            }
        }

        static void StopCoroutines(MonoBehaviour mb)
        {
            foreach (Coroutine co in s_Coroutines)
            {
                if (ReferenceEquals(co.m_Owner, mb)) co.Stop();
            }
        }

        internal static void ScheduleDestroy(Object obj, float delay)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + Mathf.Max(delay, 0f)));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                Transform t = go.transform;
                DestroyTree(t);
                t.SiblingList().Remove(t);
                return;
            }
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            Component c = obj as Component;
            if (c != null)
            {
                DestroyComponent(c);
                if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
                return;
            }
            obj.m_Destroyed = true;
        }

        static void DestroyTree(Transform t)
        {
            GameObject go = t.m_GameObject;
            foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
            foreach (Transform child in t.m_Children.ToArray()) DestroyTree(child);
            go.m_Destroyed = true;
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb != null)
            {
                Disable(mb);
                if (mb.m_Awoken) Send(mb, "OnDestroy");
                StopCoroutines(mb);
                s_Behaviours.Remove(mb);
            }
            c.m_Destroyed = true;
        }

        /// <summary>Calls a message (Awake, Update, ...) if the behaviour's class has it; returns its result.</summary>
        internal static object Send(MonoBehaviour mb, string message, params object[] args)
        {
            MethodInfo method = FindMessage(mb.GetType(), message, args.Length);
            if (method == null) return null;
            try
            {
                return method.Invoke(mb, method.GetParameters().Length == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                LogException(e.InnerException ?? e, mb, message);
                return null;
            }
        }

        static MethodInfo FindMessage(Type type, string message, int argCount)
        {
            KeyValuePair<Type, string> key = new KeyValuePair<Type, string>(type, message);
            MethodInfo found;
            lock (s_Messages)
            {
                if (s_Messages.TryGetValue(key, out found)) return found;
            }
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(flags))
                {
                    if (m.Name != message || m.IsGenericMethodDefinition) continue;
                    int count = m.GetParameters().Length;
                    if (count == 0 || count == argCount) { found = m; break; }
                }
            }
            lock (s_Messages) s_Messages[key] = found;
            return found;
        }

        internal static void LogException(Exception e, Object context, string where)
        {
            string owner = ReferenceEquals(context, null) ? string.Empty : context.GetType().FullName + ".";
            Console.Error.WriteLine("[Exception] " + owner + where + ": " + e);
        }
    }
}
