// Stand-in for the Unity engine (the host program): UnityEngine.Input. There is no device: no key, button
// or touch is down unless a test or the start program sets the state through the setters below (the state
// stays as set until changed).
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        static readonly HashSet<int> s_Buttons = new HashSet<int>();
        static readonly HashSet<int> s_ButtonsDown = new HashSet<int>();
        static readonly HashSet<int> s_ButtonsUp = new HashSet<int>();
        static readonly HashSet<KeyCode> s_KeysDown = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> s_KeysUp = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; set; }
        public static int touchCount { get; set; }

        public static bool GetMouseButton(int button) { return s_Buttons.Contains(button); }
        public static bool GetMouseButtonDown(int button) { return s_ButtonsDown.Contains(button); }
        public static bool GetMouseButtonUp(int button) { return s_ButtonsUp.Contains(button); }
        public static bool GetKeyDown(KeyCode key) { return s_KeysDown.Contains(key); }
        public static bool GetKeyUp(KeyCode key) { return s_KeysUp.Contains(key); }

        /// <summary>Sets whether a mouse button is held, was pressed and was released this frame.</summary>
        public static void SetMouseButton(int button, bool held, bool down, bool up)
        {
            Set(s_Buttons, button, held);
            Set(s_ButtonsDown, button, down);
            Set(s_ButtonsUp, button, up);
        }

        /// <summary>Sets whether a key was pressed and was released this frame.</summary>
        public static void SetKey(KeyCode key, bool down, bool up)
        {
            Set(s_KeysDown, key, down);
            Set(s_KeysUp, key, up);
        }

        static void Set<T>(HashSet<T> set, T item, bool on)
        {
            if (on) set.Add(item); else set.Remove(item);
        }
    }
}
