// Stand-in for the ToLua runtime, written over KeraLua: ToLua, reading C# values from the Lua stack and
// pushing them onto it. A check that fails throws a LuaException; the wraps catch it and hand it to
// LuaDLL.toluaL_exception, which raises it as a Lua error.
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using KeraLua;
using UnityEngine;

namespace LuaInterface
{
    /// <summary>
    /// Converts between Lua stack values and C# values for the wraps. The Check methods read an
    /// argument or throw a LuaException worded like Lua's own argument errors, ConvertTo reads
    /// results and delegate arguments, and Push picks a Lua form by the value's runtime type.
    /// </summary>
    public static class ToLua
    {
        static readonly Dictionary<object, object> enumBoxes = new Dictionary<object, object>();

        // ---- reading ----

        /// <summary>The C# object of a pushed userdata, else null.</summary>
        public static object ToObject(IntPtr L, int stackPos)
        {
            return LuaState.Get(L).ToObject(LuaState.Api(L), stackPos);
        }

        /// <summary>nil gives null; a pushed object must be a T.</summary>
        public static T CheckObject<T>(IntPtr L, int stackPos)
        {
            object o = CheckObject(L, stackPos, typeof(T));
            return o == null ? default(T) : (T)o;
        }

        public static object CheckObject(IntPtr L, int stackPos, Type type)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    if (!type.IsValueType)
                    {
                        return null;
                    }
                    break;
                case LuaType.UserData:
                    object obj = ToObject(L, stackPos);
                    if (obj != null && type.IsInstanceOfType(obj))
                    {
                        return obj;
                    }
                    break;
                case LuaType.Number:
                    if (type.IsEnum)
                    {
                        return Enum.ToObject(type, (long)l.ToNumber(stackPos));
                    }
                    break;
            }
            throw BadArgument(L, stackPos, type);
        }

        public static string CheckString(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return null;
                case LuaType.String:
                case LuaType.Number:
                    return l.ToString(stackPos, false);
                case LuaType.UserData:
                    string s = ToObject(L, stackPos) as string;
                    if (s != null)
                    {
                        return s;
                    }
                    break;
            }
            throw BadArgument(L, stackPos, typeof(string));
        }

        /// <summary>A string or number as text, a pushed object's ToString(), else null.</summary>
        public static string ToString(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.String:
                case LuaType.Number:
                    return l.ToString(stackPos, false);
                case LuaType.UserData:
                    object obj = ToObject(L, stackPos);
                    return obj == null ? null : obj.ToString();
                default:
                    return null;
            }
        }

        public static string[] CheckStringArray(IntPtr L, int stackPos)
        {
            return CheckArray(L, stackPos,
                l => l.Type(-1) == LuaType.String || l.Type(-1) == LuaType.Number || l.Type(-1) == LuaType.Nil,
                l => l.ToString(-1, false));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int stackPos)
        {
            return CheckArray(L, stackPos, l => l.IsNumber(-1), l => (T)NumberAs(l.ToNumber(-1), typeof(T)));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int stackPos)
        {
            return CheckArray(L, stackPos, null, l => (T)ConvertTo(L, l.GetTop(), typeof(T)));
        }

        /// <summary>nil gives null; a pushed T[] is itself; a table gives its elements 1..n, each read by
        /// read from the top of the stack once isElement (when given) has taken it.</summary>
        static T[] CheckArray<T>(IntPtr L, int stackPos, Func<Lua, bool> isElement, Func<Lua, T> read)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return null;
                case LuaType.Table:
                    int t = l.AbsIndex(stackPos);
                    T[] arr = new T[(int)l.RawLen(t)];
                    for (int i = 0; i < arr.Length; i++)
                    {
                        l.RawGetInteger(t, i + 1);
                        if (isElement != null && !isElement(l))
                        {
                            l.Pop(1);
                            throw BadArgument(L, stackPos, typeof(T[]));
                        }
                        try
                        {
                            arr[i] = read(l);
                        }
                        finally
                        {
                            l.Pop(1);
                        }
                    }
                    return arr;
                case LuaType.UserData:
                    T[] a = ToObject(L, stackPos) as T[];
                    if (a != null)
                    {
                        return a;
                    }
                    break;
            }
            throw BadArgument(L, stackPos, typeof(T[]));
        }

        /// <summary>The bytes of a Lua string (binary as it is), of a byte[] or of a LuaByteBuffer.</summary>
        public static byte[] CheckByteBuffer(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return null;
                case LuaType.String:
                    return l.ToBuffer(stackPos, false);
                case LuaType.UserData:
                    object obj = ToObject(L, stackPos);
                    if (obj is byte[])
                    {
                        return (byte[])obj;
                    }
                    if (obj is LuaByteBuffer)
                    {
                        return ((LuaByteBuffer)obj).buffer;
                    }
                    break;
            }
            throw BadArgument(L, stackPos, typeof(byte[]));
        }

        /// <summary>A delegate of type T that calls the Lua function given (or the delegate itself when
        /// a C# one was pushed); nil gives null.</summary>
        public static T CheckDelegate<T>(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return default(T);
                case LuaType.Function:
                    LuaState state = LuaState.Get(L);
                    return (T)(object)state.GetDelegate(typeof(T), state.ToFunction(l, stackPos));
                case LuaType.UserData:
                    object obj = ToObject(L, stackPos);
                    if (obj is T)
                    {
                        return (T)obj;
                    }
                    break;
            }
            throw BadArgument(L, stackPos, typeof(T));
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return null;
                case LuaType.Function:
                    return LuaState.Get(L).ToFunction(l, stackPos);
            }
            throw BadArgument(L, stackPos, typeof(LuaFunction));
        }

        public static LuaFunction ToLuaFunction(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            return l.Type(stackPos) == LuaType.Function ? LuaState.Get(L).ToFunction(l, stackPos) : null;
        }

        public static LuaTable CheckLuaTable(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.None:
                case LuaType.Nil:
                    return null;
                case LuaType.Table:
                    return LuaState.Get(L).ToTable(l, stackPos);
            }
            throw BadArgument(L, stackPos, typeof(LuaTable));
        }

        /// <summary>Any Lua value as C# sees it: nil null, numbers double, strings, booleans, tables
        /// LuaTable, functions LuaFunction, pushed objects themselves.</summary>
        public static object ToVarObject(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            switch (l.Type(stackPos))
            {
                case LuaType.Number:
                    return l.ToNumber(stackPos);
                case LuaType.String:
                    return l.ToString(stackPos, false);
                case LuaType.Boolean:
                    return l.ToBoolean(stackPos);
                case LuaType.Table:
                    return LuaState.Get(L).ToTable(l, stackPos);
                case LuaType.Function:
                    return LuaState.Get(L).ToFunction(l, stackPos);
                case LuaType.UserData:
                    return ToObject(L, stackPos);
                case LuaType.LightUserData:
                    return l.ToUserData(stackPos);
                default:
                    return null;
            }
        }

        /// <summary>A table {x=, y=} (or a pushed Vector2); anything else reads as (0, 0).</summary>
        public static Vector2 ToVector2(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            if (l.Type(stackPos) == LuaType.Table)
            {
                return new Vector2(Field(l, stackPos, "x"), Field(l, stackPos, "y"));
            }
            object obj = ToObject(L, stackPos);
            return obj is Vector2 ? (Vector2)obj : default(Vector2);
        }

        public static Vector3 ToVector3(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            if (l.Type(stackPos) == LuaType.Table)
            {
                return new Vector3(Field(l, stackPos, "x"), Field(l, stackPos, "y"), Field(l, stackPos, "z"));
            }
            object obj = ToObject(L, stackPos);
            return obj is Vector3 ? (Vector3)obj : default(Vector3);
        }

        public static Color ToColor(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            if (l.Type(stackPos) == LuaType.Table)
            {
                return new Color(Field(l, stackPos, "r"), Field(l, stackPos, "g"), Field(l, stackPos, "b"), Field(l, stackPos, "a", 1f));
            }
            object obj = ToObject(L, stackPos);
            return obj is Color ? (Color)obj : default(Color);
        }

        static float Field(Lua l, int table, string key, float absent = 0f)
        {
            table = l.AbsIndex(table);
            l.PushString(key);
            l.RawGet(table);
            float f = l.IsNil(-1) ? absent : (float)l.ToNumber(-1);
            l.Pop(1);
            return f;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = LuaState.Api(L).GetTop();
            if (n != count)
            {
                throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
            }
        }

        // ---- pushing ----

        public static void Push(IntPtr L, object obj)
        {
            Lua l = LuaState.Api(L);
            switch (obj)
            {
                case null:
                    l.PushNil();
                    break;
                case string s:
                    l.PushString(s);
                    break;
                case bool b:
                    l.PushBoolean(b);
                    break;
                case Enum e:
                    PushObject(L, e);
                    break;
                // A long becomes a native Lua 5.4 integer here, whereas ToLua, which runs on
                // LuaJIT, pushes it as its int64 userdata.
                case long n:
                    l.PushInteger(n);
                    break;
                case ulong u:
                    LuaDLL.tolua_pushuint64(L, u);
                    break;
                case int _:
                case uint _:
                case short _:
                case ushort _:
                case byte _:
                case sbyte _:
                case float _:
                case double _:
                case decimal _:
                    LuaDLL.lua_pushnumber(L, Convert.ToDouble(obj));
                    break;
                case char c:
                    l.PushInteger(c);
                    break;
                case LuaBaseRef r:
                    r.Push(l);
                    break;
                case LuaByteBuffer bb:
                    if (bb.buffer == null)
                    {
                        l.PushNil();
                    }
                    else
                    {
                        l.PushBuffer(bb.buffer);
                    }
                    break;
                case IntPtr p:
                    l.PushLightUserData(p);
                    break;
                // Vectors and colours reach Lua as plain tables with no metatable in this stub, so
                // Lua-side methods such as Normalize are not available on them. ToLua pushes them
                // as tables carrying its Lua Vector2, Vector3 and Color classes.
                case Vector2 v2:
                    PushFields(l, "x", v2.x, "y", v2.y);
                    break;
                case Vector3 v3:
                    PushFields(l, "x", v3.x, "y", v3.y, "z", v3.z);
                    break;
                case Color c:
                    PushFields(l, "r", c.r, "g", c.g, "b", c.b, "a", c.a);
                    break;
                default:
                    PushObject(L, obj);
                    break;
            }
        }

        /// <summary>Vectors and colours reach Lua as plain tables: {x=, y=(, z=)}, {r=, g=, b=, a=}.</summary>
        static void PushFields(Lua l, params object[] fields)
        {
            l.CreateTable(0, fields.Length / 2);
            for (int i = 0; i < fields.Length; i += 2)
            {
                l.PushString((string)fields[i]);
                LuaDLL.lua_pushnumber(l.Handle, (float)fields[i + 1]);
                l.RawSet(-3);
            }
        }

        /// <summary>A C# object as a userdata (the same userdata while Lua holds it); null as nil.</summary>
        public static void PushObject(IntPtr L, object o)
        {
            if (o is Enum)
            {
                o = CanonicalEnum(o);
            }
            LuaState.Get(L).PushObject(LuaState.Api(L), o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(L, o);
        }

        /// <summary>__tostring of every class: the object's ToString().</summary>
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        public static int op_ToString(IntPtr L)
        {
            object obj = ToObject(L, 1);
            LuaState.Api(L).PushString(obj != null ? obj.ToString() : "null");
            return 1;
        }

        // ---- conversions ----

        /// <summary>The Lua value at stackPos as a t, for results and delegate arguments (nil gives
        /// default(t)).</summary>
        internal static object ConvertTo(IntPtr L, int stackPos, Type t)
        {
            if (t == typeof(object))
            {
                return ToVarObject(L, stackPos);
            }
            Lua l = LuaState.Api(L);
            LuaType lt = l.Type(stackPos);
            if (lt == LuaType.None || lt == LuaType.Nil)
            {
                return DefaultOf(t);
            }
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u == typeof(bool))
            {
                return l.ToBoolean(stackPos);
            }
            if (u == typeof(string))
            {
                return ToString(L, stackPos);
            }
            if (lt == LuaType.Number || (lt == LuaType.String && l.IsNumber(stackPos)))
            {
                if (IsNumberType(u))
                {
                    return NumberAs(l.ToNumber(stackPos), u);
                }
                if (u.IsEnum)
                {
                    return Enum.ToObject(u, (long)l.ToNumber(stackPos));
                }
            }
            if (lt == LuaType.Function && typeof(Delegate).IsAssignableFrom(u))
            {
                return CheckDelegateOf(L, stackPos, u);
            }
            if (lt == LuaType.String && u == typeof(byte[]))
            {
                return l.ToBuffer(stackPos, false);
            }
            if (lt == LuaType.Table && u == typeof(Vector2))
            {
                return ToVector2(L, stackPos);
            }
            if (lt == LuaType.Table && u == typeof(Vector3))
            {
                return ToVector3(L, stackPos);
            }
            if (lt == LuaType.Table && u == typeof(Color))
            {
                return ToColor(L, stackPos);
            }
            if (lt == LuaType.Table && u.IsArray)
            {
                return TableToArray(L, stackPos, u.GetElementType());
            }
            object obj = ToVarObject(L, stackPos);
            if (u.IsInstanceOfType(obj))
            {
                return obj;
            }
            throw new LuaException(string.Format("{0} expected, got {1}", u.FullName, TypeText(L, stackPos)));
        }

        internal static object DefaultOf(Type t)
        {
            return t.IsValueType && t != typeof(void) ? Activator.CreateInstance(t) : null;
        }

        static object CheckDelegateOf(IntPtr L, int stackPos, Type t)
        {
            LuaState state = LuaState.Get(L);
            return state.GetDelegate(t, state.ToFunction(LuaState.Api(L), stackPos));
        }

        static Array TableToArray(IntPtr L, int stackPos, Type element)
        {
            Lua l = LuaState.Api(L);
            int t = l.AbsIndex(stackPos);
            Array arr = Array.CreateInstance(element, (int)l.RawLen(t));
            for (int i = 0; i < arr.Length; i++)
            {
                l.RawGetInteger(t, i + 1);
                try
                {
                    arr.SetValue(ConvertTo(L, l.GetTop(), element), i);
                }
                finally
                {
                    l.Pop(1);
                }
            }
            return arr;
        }

        /// <summary>A delegate of type t whose body calls func with the delegate's arguments.</summary>
        internal static Delegate MakeDelegate(Type t, LuaFunction func)
        {
            System.Reflection.MethodInfo invoke = t.GetMethod("Invoke");
            List<ParameterExpression> ps = new List<ParameterExpression>();
            List<Expression> args = new List<Expression>();
            foreach (System.Reflection.ParameterInfo p in invoke.GetParameters())
            {
                ParameterExpression pe = Expression.Parameter(p.ParameterType, p.Name);
                ps.Add(pe);
                args.Add(Expression.Convert(pe, typeof(object)));
            }
            Expression body = Expression.Call(Expression.Constant(func),
                typeof(LuaFunction).GetMethod("CallDelegate", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance),
                Expression.Constant(invoke.ReturnType, typeof(Type)),
                Expression.NewArrayInit(typeof(object), args));
            if (invoke.ReturnType != typeof(void))
            {
                body = Expression.Convert(body, invoke.ReturnType);
            }
            return Expression.Lambda(t, body, ps).Compile();
        }

        static object CanonicalEnum(object e)
        {
            object box;
            if (!enumBoxes.TryGetValue(e, out box))
            {
                enumBoxes[e] = box = e;
            }
            return box;
        }

        internal static bool IsNumberType(Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return !t.IsEnum;
                default:
                    return false;
            }
        }

        internal static bool IsVectorType(Type t)
        {
            return t == typeof(Vector2) || t == typeof(Vector3) || t == typeof(Color);
        }

        /// <summary>A Lua number as the numeric type t, truncated as a C# cast does.</summary>
        static object NumberAs(double d, Type t)
        {
            switch (Type.GetTypeCode(t))
            {
                case TypeCode.SByte: return (sbyte)d;
                case TypeCode.Byte: return (byte)d;
                case TypeCode.Int16: return (short)d;
                case TypeCode.UInt16: return (ushort)d;
                case TypeCode.Int32: return (int)d;
                case TypeCode.UInt32: return (uint)d;
                case TypeCode.Int64: return (long)d;
                case TypeCode.UInt64: return (ulong)d;
                case TypeCode.Single: return (float)d;
                case TypeCode.Decimal: return (decimal)d;
                default: return d;
            }
        }

        internal static LuaException BadArgument(IntPtr L, int stackPos, Type expected)
        {
            return ArgumentError(L, stackPos, TypeName(expected));
        }

        /// <summary>Worded as Lua words it: bad argument #2 to 'GetItemDataByKey' (number expected, got string).</summary>
        internal static LuaException ArgumentError(IntPtr L, int stackPos, string expected)
        {
            string func = LuaState.CurrentFunction == null ? "" : " to '" + LuaState.CurrentFunction + "'";
            return new LuaException(string.Format("bad argument #{0}{1} ({2} expected, got {3})", stackPos, func, expected, TypeText(L, stackPos)));
        }

        static string TypeName(Type t)
        {
            if (t == typeof(string)) return "string";
            if (t == typeof(LuaFunction)) return "function";
            if (t == typeof(LuaTable)) return "table";
            return t.FullName;
        }

        internal static string TypeText(IntPtr L, int stackPos)
        {
            Lua l = LuaState.Api(L);
            LuaType lt = l.Type(stackPos);
            if (lt == LuaType.UserData)
            {
                object obj = ToObject(L, stackPos);
                if (obj != null)
                {
                    return obj.GetType().FullName;
                }
            }
            return lt == LuaType.None ? "no value" : l.TypeName(lt);
        }
    }
}
