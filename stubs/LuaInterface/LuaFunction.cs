// Stand-in for the ToLua runtime, written over KeraLua: LuaFunction, a Lua function called from C#.
// Every call is protected: a Lua error comes back as a LuaException (the C# exception that caused it,
// if any, as its inner exception) and leaves the Lua stack as it was.
using System;
using KeraLua;

namespace LuaInterface
{
    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(LuaState state, int reference, IntPtr pointer) : base(state, reference, pointer)
        {
        }

        int BeginPCall()
        {
            if (!IsAlive)
            {
                throw new LuaException("LuaFunction has been disposed");
            }

            Lua l = state.lua;
            int top = l.GetTop();
            state.PushErrorHandler(l);
            Push(l);
            return top;
        }

        void PCall(int top, int nargs)
        {
            Lua l = state.lua;
            if (l.PCall(nargs, -1, top + 1) != LuaStatus.OK)
            {
                string msg = l.ToString(-1, false);
                l.SetTop(top);
                throw new LuaException(msg, state.TakeLastException());
            }
        }

        R EndPCall<R>(int top)
        {
            Lua l = state.lua;
            try
            {
                return l.GetTop() >= top + 2 ? (R)ToLua.ConvertTo(l.Handle, top + 2, typeof(R)) : default(R);
            }
            finally
            {
                l.SetTop(top);
            }
        }

        void PushArg<T>(T arg)
        {
            StackTraits<T>.Push(state.L, arg);
        }

        public void Call()
        {
            int top = BeginPCall();
            PCall(top, 0);
            state.lua.SetTop(top);
        }

        public void Call(params object[] args)
        {
            int top = BeginPCall();
            int n = args == null ? 0 : args.Length;
            for (int i = 0; i < n; i++)
            {
                ToLua.Push(state.L, args[i]);
            }
            PCall(top, n);
            state.lua.SetTop(top);
        }

        public void Call<T1>(T1 arg1)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PCall(top, 1);
            state.lua.SetTop(top);
        }

        public void Call<T1, T2>(T1 arg1, T2 arg2)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PushArg(arg2);
            PCall(top, 2);
            state.lua.SetTop(top);
        }

        public void Call<T1, T2, T3>(T1 arg1, T2 arg2, T3 arg3)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PushArg(arg2);
            PushArg(arg3);
            PCall(top, 3);
            state.lua.SetTop(top);
        }

        public void Call<T1, T2, T3, T4>(T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PushArg(arg2);
            PushArg(arg3);
            PushArg(arg4);
            PCall(top, 4);
            state.lua.SetTop(top);
        }

        public void Call<T1, T2, T3, T4, T5>(T1 arg1, T2 arg2, T3 arg3, T4 arg4, T5 arg5)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PushArg(arg2);
            PushArg(arg3);
            PushArg(arg4);
            PushArg(arg5);
            PCall(top, 5);
            state.lua.SetTop(top);
        }

        /// <summary>Calls the function and reads its first result as an R (nil gives default(R)).</summary>
        public R Invoke<R>()
        {
            int top = BeginPCall();
            PCall(top, 0);
            return EndPCall<R>(top);
        }

        public R Invoke<T1, R>(T1 arg1)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PCall(top, 1);
            return EndPCall<R>(top);
        }

        public R Invoke<T1, T2, R>(T1 arg1, T2 arg2)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PushArg(arg2);
            PCall(top, 2);
            return EndPCall<R>(top);
        }

        public R Invoke<T1, T2, T3, R>(T1 arg1, T2 arg2, T3 arg3)
        {
            int top = BeginPCall();
            PushArg(arg1);
            PushArg(arg2);
            PushArg(arg3);
            PCall(top, 3);
            return EndPCall<R>(top);
        }

        /// <summary>The body of the delegates that ToLua.CheckDelegate makes from this function.</summary>
        internal object CallDelegate(Type returnType, object[] args)
        {
            int top = BeginPCall();
            for (int i = 0; i < args.Length; i++)
            {
                ToLua.Push(state.L, args[i]);
            }
            PCall(top, args.Length);
            Lua l = state.lua;
            try
            {
                if (returnType == typeof(void))
                {
                    return null;
                }
                return l.GetTop() >= top + 2 ? ToLua.ConvertTo(l.Handle, top + 2, returnType) : ToLua.DefaultOf(returnType);
            }
            finally
            {
                l.SetTop(top);
            }
        }
    }
}
