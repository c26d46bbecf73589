// Stand-in for the ToLua runtime, written over KeraLua: StackTraits<T>, how a value of type T is pushed
// onto the Lua stack (a wrap may set its own, as the enum wraps do).
using System;

namespace LuaInterface
{
    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, value) => ToLua.Push(L, value);
    }
}
