// Stand-in for the Unity engine (the host program): UnityEngine.UnityException, what the engine throws on
// a misuse (e.g. a child index out of bounds).
using System;

namespace UnityEngine
{
    public class UnityException : Exception
    {
        public UnityException(string message) : base(message) { }
    }
}
