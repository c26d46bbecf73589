// Stand-in for the ToLua runtime, written over KeraLua: TypeChecker, which overload of a bound method
// the Lua arguments fit (a wrap tries CheckTypes<...> from the first argument's position).
using System;
using KeraLua;

namespace LuaInterface
{
    public static class TypeChecker
    {
        public static bool CheckTypes<T1>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int begin)
        {
            return TypeTraits<T1>.Check(L, begin) && TypeTraits<T2>.Check(L, begin + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2>(L, begin) && TypeTraits<T3>.Check(L, begin + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3>(L, begin) && TypeTraits<T4>.Check(L, begin + 3);
        }

        public static bool CheckTypes<T1, T2, T3, T4, T5>(IntPtr L, int begin)
        {
            return CheckTypes<T1, T2, T3, T4>(L, begin) && TypeTraits<T5>.Check(L, begin + 4);
        }

        /// <summary>An enum value reaches C# as the userdata its enum table hands out.</summary>
        public static bool CheckEnumType(Type type, IntPtr L, int pos)
        {
            object obj = ToLua.ToObject(L, pos);
            return obj != null && obj.GetType() == type;
        }

        /// <summary>
        /// nil fits any reference type; numbers fit the numeric types, strings string and byte[],
        /// functions LuaFunction and delegates, tables LuaTable, arrays and the vector types, and a
        /// pushed C# object the types it is an instance of.
        /// </summary>
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (t == typeof(object))
            {
                return true;
            }

            Lua l = LuaState.Api(L);
            switch (l.Type(pos))
            {
                case LuaType.None:
                    return false;
                case LuaType.Nil:
                    return !t.IsValueType || Nullable.GetUnderlyingType(t) != null;
                case LuaType.Number:
                    return ToLua.IsNumberType(t);
                case LuaType.String:
                    return t == typeof(string) || t == typeof(byte[]) || t == typeof(LuaByteBuffer);
                case LuaType.Boolean:
                    return t == typeof(bool);
                case LuaType.Function:
                    return t == typeof(LuaFunction) || typeof(Delegate).IsAssignableFrom(t);
                case LuaType.Table:
                    return t == typeof(LuaTable) || t.IsArray || ToLua.IsVectorType(t);
                case LuaType.UserData:
                    object obj = ToLua.ToObject(L, pos);
                    return obj != null && t.IsInstanceOfType(obj);
                default:
                    return false;
            }
        }
    }
}
