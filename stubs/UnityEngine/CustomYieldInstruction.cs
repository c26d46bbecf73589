// Stand-in for the Unity engine (the host program): UnityEngine.CustomYieldInstruction: a coroutine
// yielding it goes on once keepWaiting is false (polled once a frame).
using System.Collections;

namespace UnityEngine
{
    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }

        public object Current { get { return null; } }
        public bool MoveNext() { return keepWaiting; }
        public void Reset() { }
    }
}
