// Stand-in for the ToLua runtime, written over KeraLua: LuaTable, a Lua table held from C#.
using KeraLua;

namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(LuaState state, int reference, System.IntPtr pointer) : base(state, reference, pointer)
        {
        }

        /// <summary>The length of the table's sequence part (its # without metamethods).</summary>
        public int Length
        {
            get
            {
                Lua l = state.lua;
                Push(l);
                int n = (int)l.RawLen(-1);
                l.Pop(1);
                return n;
            }
        }

        /// <summary>t[key], read raw.</summary>
        public object this[int key]
        {
            get
            {
                Lua l = state.lua;
                Push(l);
                l.RawGetInteger(-1, key);
                object value = ToLua.ToVarObject(l.Handle, -1);
                l.Pop(2);
                return value;
            }
        }
    }
}
