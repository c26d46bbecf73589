// Stand-in for the ToLua runtime, written over KeraLua: TypeTraits<T>, whether the Lua value at a stack
// position can be read as a T (a wrap may set its own, as the enum wraps do).
using System;

namespace LuaInterface
{
    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);
    }
}
