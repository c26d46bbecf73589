// Stand-in for the ToLua runtime, written over KeraLua: LuaDLL, the Lua C API as the wraps call it.
// The checks throw a LuaException instead of raising the Lua error themselves (a Lua error must not
// unwind through .NET frames); luaL_throw and toluaL_exception hand the message back to the Lua
// closure that wraps every registered C# function, which raises it.
using System;
using KeraLua;

namespace LuaInterface
{
    public static class LuaDLL
    {
        public static int lua_gettop(IntPtr L)
        {
            return LuaState.Api(L).GetTop();
        }

        public static void lua_pushnil(IntPtr L)
        {
            LuaState.Api(L).PushNil();
        }

        /// <summary>A whole number goes in as a Lua integer, so that it prints and concatenates
        /// without a ".0"; any other as a float.</summary>
        public static void lua_pushnumber(IntPtr L, double number)
        {
            Lua l = LuaState.Api(L);
            if (number == Math.Floor(number) && number >= -9.2e18 && number <= 9.2e18)
            {
                l.PushInteger((long)number);
            }
            else
            {
                l.PushNumber(number);
            }
        }

        public static void lua_pushinteger(IntPtr L, long n)
        {
            LuaState.Api(L).PushInteger(n);
        }

        public static void lua_pushboolean(IntPtr L, bool value)
        {
            LuaState.Api(L).PushBoolean(value);
        }

        public static void lua_pushstring(IntPtr L, string str)
        {
            Lua l = LuaState.Api(L);
            if (str == null)
            {
                l.PushNil();
            }
            else
            {
                l.PushString(str);
            }
        }

        /// <summary>0 when the value is not a number.</summary>
        public static double lua_tonumber(IntPtr L, int idx)
        {
            return LuaState.Api(L).ToNumber(idx);
        }

        public static bool lua_toboolean(IntPtr L, int idx)
        {
            return LuaState.Api(L).ToBoolean(idx);
        }

        public static double luaL_checknumber(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            if (!l.IsNumber(stackPos))
            {
                throw TypeError(L, stackPos, "number");
            }
            return l.ToNumber(stackPos);
        }

        public static bool luaL_checkboolean(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            if (l.Type(stackPos) != LuaType.Boolean)
            {
                throw TypeError(L, stackPos, "boolean");
            }
            return l.ToBoolean(stackPos);
        }

        public static long tolua_checkint64(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            if (l.IsInteger(stackPos))
            {
                return l.ToInteger(stackPos);
            }
            if (!l.IsNumber(stackPos))
            {
                throw TypeError(L, stackPos, "int64");
            }
            return (long)l.ToNumber(stackPos);
        }

        public static ulong tolua_checkuint64(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            ulong u;
            if (l.Type(stackPos) == LuaType.String && ulong.TryParse(l.ToString(stackPos, false), out u))
            {
                return u;
            }
            if (l.IsInteger(stackPos))
            {
                return (ulong)l.ToInteger(stackPos);
            }
            if (!l.IsNumber(stackPos))
            {
                throw TypeError(L, stackPos, "uint64");
            }
            return (ulong)l.ToNumber(stackPos);
        }

        public static void tolua_pushint64(IntPtr L, long n)
        {
            LuaState.Api(L).PushInteger(n);
        }

        /// <summary>Kept bit for bit: above long.MaxValue it reads as negative in Lua and comes back
        /// whole through tolua_checkuint64.</summary>
        public static void tolua_pushuint64(IntPtr L, ulong n)
        {
            LuaState.Api(L).PushInteger((long)n);
        }

        /// <summary>Raises message as a Lua error once the C# function returns this value.</summary>
        public static int luaL_throw(IntPtr L, string message)
        {
            LuaState s = LuaState.Get(L);
            Lua l = LuaState.Api(L);
            s.PushMarker(l);
            l.PushString(message);
            return 2;
        }

        /// <summary>Raises a C# exception as a Lua error once the C# function returns this value: msg
        /// when the object a member was read from is null (o), else the exception's message. The
        /// exception is kept, to be the inner exception of the LuaException that the C# caller of the
        /// Lua code gets.</summary>
        public static int toluaL_exception(IntPtr L, Exception e, object o = null, string msg = null)
        {
            if (e is System.Reflection.TargetInvocationException && e.InnerException != null)
            {
                e = e.InnerException;
            }
            string text = o == null && msg != null ? msg : (e is LuaException ? e.Message : e.GetType().FullName + ": " + e.Message + "\n" + e.StackTrace);
            LuaState.Get(L).SetLastException(e);
            return luaL_throw(L, text);
        }

        static LuaException TypeError(IntPtr L, int stackPos, string expected)
        {
            return ToLua.ArgumentError(L, stackPos, expected);
        }
    }
}
