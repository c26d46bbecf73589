// Stand-in for the ToLua runtime, written over KeraLua: LuaBaseRef, a Lua function or table held from
// C# through a reference in the Lua registry. One object per Lua value, counted: every hand-out adds
// one, every Dispose takes one, and the reference is dropped when none is left.
using System;
using KeraLua;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal LuaState state;
        internal int reference;
        internal IntPtr pointer;
        int count = 1;

        internal LuaBaseRef(LuaState state, int reference, IntPtr pointer)
        {
            this.state = state;
            this.reference = reference;
            this.pointer = pointer;
        }

        /// <summary>False once disposed or once its Lua state is closed.</summary>
        public bool IsAlive
        {
            get { return reference != 0 && state != null && !state.IsClosed; }
        }

        public LuaState GetLuaState()
        {
            return IsAlive ? state : null;
        }

        internal void AddRef()
        {
            ++count;
        }

        public void Dispose()
        {
            if (--count > 0 || reference == 0)
            {
                return;
            }

            if (IsAlive)
            {
                state.lua.Unref(LuaRegistry.Index, reference);
                state.ForgetRef(this);
            }

            reference = 0;
        }

        internal void Push(Lua l)
        {
            if (!IsAlive)
            {
                throw new LuaException(GetType().Name + " has been disposed");
            }

            l.RawGetInteger(LuaRegistry.Index, reference);
        }

        public override bool Equals(object obj)
        {
            LuaBaseRef other = obj as LuaBaseRef;
            return other != null && other.state == state && other.pointer == pointer;
        }

        public override int GetHashCode()
        {
            return pointer.GetHashCode();
        }
    }
}
