// Stand-in for the ToLua runtime: the signature of a C# function that Lua calls.
using System;

namespace LuaInterface
{
    public delegate int LuaCSFunction(IntPtr L);
}
