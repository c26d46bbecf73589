// Stand-in for the ToLua runtime, written over KeraLua: LuaException, the error of a Lua call or of a
// bad argument given to a bound C# member.
using System;

namespace LuaInterface
{
    public class LuaException : Exception
    {
        public LuaException(string msg, Exception inner = null) : base(msg, inner)
        {
        }
    }
}
