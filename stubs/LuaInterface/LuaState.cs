// Stand-in for the ToLua runtime, written over KeraLua: LuaState, one Lua 5.4 state with the classes
// the wraps register, the script search path, and the C# side of the objects pushed into it.
//
// A C# object reaches Lua as a userdata holding an id; the object itself stays in a C#-side table
// until Lua collects the userdata. Each C# type has one class table, which is the metatable of its
// objects and is also put at the type's dotted name (DataManager.TableManager); members are looked up
// along the chain of base classes that BeginClass names. An error that C# raises for Lua never
// unwinds through .NET frames: the C# function returns a marker and the message, and the small Lua
// closure that wraps every registered C# function raises the Lua error.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using KeraLua;

namespace LuaInterface
{
    /// <summary>
    /// Holds one KeraLua state together with the C#-side tables behind the wraps: class tables by
    /// type, pushed objects by id until their userdata is collected, and cached references to Lua
    /// functions, tables and delegates. Unlike ToLua, which drives its own native tolua library,
    /// every metamethod here is either written in the Bootstrap chunk or is a C# callback.
    /// </summary>
    public class LuaState : IDisposable
    {
        const string Bootstrap = @"
local marker, getfallback, setfallback = ...
local rawget, rawequal, getmetatable, error, tostring, traceback = rawget, rawequal, getmetatable, error, tostring, debug.traceback
local GET, SET, BASE = '.get', '.set', '.base'

local function pass(a, ...)
	if rawequal(a, marker) then error((...), 2) end
	return a, ...
end

local function wrap(f)
	return function(...) return pass(f(...)) end
end
getfallback, setfallback = wrap(getfallback), wrap(setfallback)

local function find(mt, obj, key)
	repeat
		local v = rawget(mt, key)
		if v ~= nil then return true, v end
		local get = rawget(mt, GET)
		if get ~= nil then
			local f = rawget(get, key)
			if f ~= nil then return true, f(obj) end
		end
		mt = rawget(mt, BASE)
	until mt == nil
	return false
end

local function setter(mt, key)
	repeat
		local set = rawget(mt, SET)
		if set ~= nil then
			local f = rawget(set, key)
			if f ~= nil then return f end
		end
		mt = rawget(mt, BASE)
	until mt == nil
end

local function index(obj, key)
	local found, v = find(getmetatable(obj), obj, key)
	if found then return v end
	return getfallback(obj, key)
end

local function newindex(obj, key, value)
	local f = setter(getmetatable(obj), key)
	if f ~= nil then return f(obj, value) end
	return setfallback(obj, key, value)
end

local static = {}
function static.__index(cls, key)
	local found, v = find(cls, cls, key)
	if found then return v end
end
function static.__newindex(cls, key, value)
	local f = setter(cls, key)
	if f == nil then error('field or property ' .. tostring(key) .. ' does not exist or is read-only', 2) end
	f(cls, value)
end

local function getpath(name)
	local v = _G
	for part in string.gmatch(name, '[^%.]+') do
		if v == nil then return nil end
		v = v[part]
	end
	return v
end

local function onerror(msg)
	return traceback(tostring(msg), 2)
end

return { wrap = wrap, index = index, newindex = newindex, static = static, getpath = getpath, onerror = onerror }
";

        const string GetKey = ".get";
        const string SetKey = ".set";
        const string BaseKey = ".base";

        static readonly Dictionary<IntPtr, LuaState> states = new Dictionary<IntPtr, LuaState>();
        static LuaState last;
        static readonly KeraLua.LuaFunction collect = Collect;
        static readonly KeraLua.LuaFunction equal = Equal;

        internal Lua lua;
        internal IntPtr L;
        bool closed;

        readonly Dictionary<long, object> objects = new Dictionary<long, object>();
        readonly Dictionary<object, long> objectIds = new Dictionary<object, long>(ReferenceEqualityComparer.Instance);
        long nextId;
        readonly Dictionary<Type, int> classRefs = new Dictionary<Type, int>();
        readonly HashSet<IntPtr> classTables = new HashSet<IntPtr>();
        readonly HashSet<Type> placed = new HashSet<Type>();
        readonly Dictionary<IntPtr, LuaBaseRef> refs = new Dictionary<IntPtr, LuaBaseRef>();
        readonly Dictionary<KeyValuePair<IntPtr, Type>, KeyValuePair<LuaFunction, Delegate>> delegates = new Dictionary<KeyValuePair<IntPtr, Type>, KeyValuePair<LuaFunction, Delegate>>();
        readonly List<KeraLua.LuaFunction> callbacks = new List<KeraLua.LuaFunction>();
        readonly List<string> searchPaths = new List<string>();
        int uboxRef, markerRef, wrapRef, indexRef, newindexRef, staticRef, getpathRef, onerrorRef, tostringRef, callRef;
        int classIndex;
        Exception lastException;

        public LuaState()
        {
            lua = new Lua(true);
            lua.Encoding = Encoding.UTF8;
            L = lua.Handle;
            states[L] = this;
            last = this;

            // id -> userdata, weak, so that pushing the same object again gives the same userdata
            lua.NewTable();
            lua.NewTable();
            lua.PushString("v");
            lua.SetField(-2, "__mode");
            lua.SetMetaTable(-2);
            uboxRef = lua.Ref(LuaRegistry.Index);
            lua.NewTable();
            markerRef = lua.Ref(LuaRegistry.Index);

            if (lua.LoadString(Bootstrap, "=LuaInterface") != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1, false));
            }
            PushMarker(lua);
            PushAdapter(lua, GetFallback);
            PushAdapter(lua, SetFallback);
            if (lua.PCall(3, 1, 0) != LuaStatus.OK)
            {
                throw new LuaException(lua.ToString(-1, false));
            }
            wrapRef = FieldRef(lua, "wrap");
            indexRef = FieldRef(lua, "index");
            newindexRef = FieldRef(lua, "newindex");
            staticRef = FieldRef(lua, "static");
            getpathRef = FieldRef(lua, "getpath");
            onerrorRef = FieldRef(lua, "onerror");
            lua.Pop(1);
            PushWrapped(lua, ToLua.op_ToString);
            tostringRef = lua.Ref(LuaRegistry.Index);
            PushWrapped(lua, CallDelegate);
            callRef = lua.Ref(LuaRegistry.Index);
        }

        internal bool IsClosed
        {
            get { return closed; }
        }

        /// <summary>The state a Lua thread (the main one or a coroutine) belongs to.</summary>
        internal static LuaState Get(IntPtr L)
        {
            LuaState s = last;
            if (s != null && s.L == L)
            {
                return s;
            }
            if (states.TryGetValue(L, out s))
            {
                last = s;
                return s;
            }
            Lua thread = Lua.FromIntPtr(L);
            Lua main = thread == null ? null : thread.MainThread;
            if (main != null && states.TryGetValue(main.Handle, out s))
            {
                return s;
            }
            throw new LuaException("no LuaState for this Lua thread");
        }

        /// <summary>The KeraLua API object for a Lua thread.</summary>
        internal static Lua Api(IntPtr L)
        {
            LuaState s = last;
            if (s != null && s.L == L)
            {
                return s.lua;
            }
            if (states.TryGetValue(L, out s))
            {
                return s.lua;
            }
            Lua thread = Lua.FromIntPtr(L);
            thread.Encoding = Encoding.UTF8;
            return thread;
        }

        /// <summary>Adds a folder where DoFile and require look for scripts.</summary>
        public void AddSearchPath(string fullPath)
        {
            string dir = fullPath.Replace('\\', '/').TrimEnd('/');
            if (searchPaths.Contains(dir))
            {
                return;
            }
            searchPaths.Add(dir);

            lua.PushGlobalTable();
            lua.PushString("package");
            lua.RawGet(-2);
            lua.PushString("path");
            lua.RawGet(-2);
            string path = lua.ToString(-1, false);
            lua.Pop(1);
            lua.PushString(dir + "/?.lua;" + dir + "/?/init.lua;" + path);
            RawSetField(lua, lua.GetTop() - 1, "path");
            lua.Pop(2);
        }

        /// <summary>Runs a script found on the search path ("Logic/GameManager" or "Logic/GameManager.lua").</summary>
        public void DoFile(string fileName)
        {
            // Scripts are read straight from disk here: first from the AddSearchPath folders, then
            // from the name as given. ToLua reads them through LuaFileUtils instead.
            string path = FindFile(fileName);
            if (path == null)
            {
                throw new LuaException("cannot open " + fileName);
            }

            int top = lua.GetTop();
            PushErrorHandler(lua);
            if (lua.LoadFile(path) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            Run(top, 0);
        }

        public void DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            int top = lua.GetTop();
            PushErrorHandler(lua);
            if (lua.LoadString(chunk, chunkName) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg);
            }
            Run(top, 0);
        }

        /// <summary>require(fileName), as a script would call it.</summary>
        public void Require(string fileName)
        {
            int top = lua.GetTop();
            PushErrorHandler(lua);
            lua.PushGlobalTable();
            lua.PushString("require");
            lua.RawGet(-2);
            lua.Remove(-2);
            lua.PushString(fileName);
            Run(top, 1);
        }

        void Run(int top, int nargs)
        {
            lastException = null;
            if (lua.PCall(nargs, 0, top + 1) != LuaStatus.OK)
            {
                string msg = lua.ToString(-1, false);
                lua.SetTop(top);
                throw new LuaException(msg, TakeLastException());
            }
            lua.SetTop(top);
        }

        string FindFile(string fileName)
        {
            if (!fileName.EndsWith(".lua", StringComparison.Ordinal))
            {
                fileName += ".lua";
            }
            foreach (string dir in searchPaths)
            {
                string path = Path.Combine(dir, fileName);
                if (File.Exists(path))
                {
                    return path;
                }
            }
            return File.Exists(fileName) ? fileName : null;
        }

        /// <summary>The function at a dotted name ("GameManager.OnInitOK"), or null when there is none.</summary>
        public LuaFunction GetFunction(string name)
        {
            int top = lua.GetTop();
            lua.RawGetInteger(LuaRegistry.Index, getpathRef);
            lua.PushString(name);
            LuaFunction func = null;
            if (lua.PCall(1, 1, 0) == LuaStatus.OK && lua.Type(-1) == LuaType.Function)
            {
                func = ToFunction(lua, -1);
            }
            lua.SetTop(top);
            return func;
        }

        public void Dispose()
        {
            if (closed)
            {
                return;
            }
            closed = true;
            // closing runs the __gc of every userdata, which still needs this state to be found
            lua.Close();
            states.Remove(L);
            if (last == this)
            {
                last = null;
            }
            objects.Clear();
            objectIds.Clear();
            refs.Clear();
            delegates.Clear();
        }

        // ---- registration, as the wraps call it ----

        public void BeginClass(Type t, Type baseType, object name = null)
        {
            PushClass(lua, t);
            classIndex = lua.GetTop();
            if (baseType == null || baseType == typeof(object))
            {
                lua.PushNil();
            }
            else
            {
                PushClass(lua, baseType);
            }
            RawSetField(lua, classIndex, BaseKey);
            Place(lua, t, name as string);
        }

        public void EndClass()
        {
            lua.SetTop(classIndex - 1);
            classIndex = 0;
        }

        public void BeginEnum(Type t)
        {
            BeginClass(t, null);
        }

        public void EndEnum()
        {
            EndClass();
        }

        public void RegFunction(string name, LuaCSFunction func)
        {
            PushWrapped(lua, func, name);
            RawSetField(lua, classIndex, name);
        }

        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            if (get != null)
            {
                PushMemberTable(GetKey);
                PushWrapped(lua, get, name);
                RawSetField(lua, lua.GetTop() - 1, name);
                lua.Pop(1);
            }
            if (set != null)
            {
                PushMemberTable(SetKey);
                PushWrapped(lua, set, name);
                RawSetField(lua, lua.GetTop() - 1, name);
                lua.Pop(1);
            }
        }

        public void RegConstant(string name, double d)
        {
            LuaDLL.lua_pushnumber(L, d);
            RawSetField(lua, classIndex, name);
        }

        void PushMemberTable(string key)
        {
            lua.PushString(key);
            if (lua.RawGet(classIndex) != LuaType.Table)
            {
                lua.Pop(1);
                lua.NewTable();
                lua.PushCopy(-1);
                RawSetField(lua, classIndex, key);
            }
        }

        /// <summary>Puts the class table of t at its dotted name: namespaces are plain tables, a nested
        /// type sits in the class table of the type that declares it.</summary>
        void Place(Lua l, Type t, string name)
        {
            if (name == null && !placed.Add(t))
            {
                return;
            }
            if (t.DeclaringType != null)
            {
                Place(l, t.DeclaringType, null);
                PushClass(l, t.DeclaringType);
            }
            else
            {
                l.PushGlobalTable();
                if (!string.IsNullOrEmpty(t.Namespace))
                {
                    foreach (string part in t.Namespace.Split('.'))
                    {
                        l.PushString(part);
                        if (l.RawGet(-2) != LuaType.Table)
                        {
                            l.Pop(1);
                            l.NewTable();
                            l.PushCopy(-1);
                            RawSetField(l, l.GetTop() - 2, part);
                        }
                        l.Remove(-2);
                    }
                }
            }
            if (name == null)
            {
                name = t.Name;
                int tick = name.IndexOf('`');
                if (tick > 0)
                {
                    name = name.Substring(0, tick);
                }
            }
            PushClass(l, t);
            RawSetField(l, l.GetTop() - 1, name);
            l.Pop(1);
        }

        // ---- class tables ----

        /// <summary>Pushes the class table of t, made on first use (for a type no wrap registers, too,
        /// chained to its base class).</summary>
        internal void PushClass(Lua l, Type t)
        {
            int r;
            if (!classRefs.TryGetValue(t, out r))
            {
                r = NewClass(l, t);
            }
            l.RawGetInteger(LuaRegistry.Index, r);
        }

        int NewClass(Lua l, Type t)
        {
            l.NewTable();
            int cls = l.GetTop();
            classTables.Add(l.ToPointer(cls));
            l.RawGetInteger(LuaRegistry.Index, indexRef);
            RawSetField(l, cls, "__index");
            l.RawGetInteger(LuaRegistry.Index, newindexRef);
            RawSetField(l, cls, "__newindex");
            l.PushCFunction(collect);
            RawSetField(l, cls, "__gc");
            l.PushCFunction(equal);
            RawSetField(l, cls, "__eq");
            l.RawGetInteger(LuaRegistry.Index, tostringRef);
            RawSetField(l, cls, "__tostring");
            if (typeof(Delegate).IsAssignableFrom(t))
            {
                l.RawGetInteger(LuaRegistry.Index, callRef);
                RawSetField(l, cls, "__call");
            }
            l.PushString(t.FullName);
            RawSetField(l, cls, ".name");
            l.RawGetInteger(LuaRegistry.Index, staticRef);
            l.SetMetaTable(cls);

            l.PushCopy(cls);
            int r = l.Ref(LuaRegistry.Index);
            classRefs[t] = r;
            Type b = t.BaseType;
            if (!t.IsEnum && b != null && b != typeof(object) && b != typeof(ValueType))
            {
                PushClass(l, b);
                RawSetField(l, cls, BaseKey);
            }
            l.Pop(1);
            return r;
        }

        // ---- objects ----

        internal void PushObject(Lua l, object o)
        {
            if (o == null)
            {
                l.PushNil();
                return;
            }

            long id;
            if (objectIds.TryGetValue(o, out id))
            {
                l.RawGetInteger(LuaRegistry.Index, uboxRef);
                if (l.RawGetInteger(-1, id) == LuaType.UserData)
                {
                    l.Remove(-2);
                    return;
                }
                l.Pop(2);
            }

            id = ++nextId;
            objects[id] = o;
            objectIds[o] = id;
            l.RawGetInteger(LuaRegistry.Index, uboxRef);
            IntPtr p = l.NewUserData(sizeof(long));
            Marshal.WriteInt64(p, id);
            PushClass(l, o.GetType());
            l.SetMetaTable(-2);
            l.PushCopy(-1);
            l.RawSetInteger(-3, id);
            l.Remove(-2);
        }

        /// <summary>The C# object of a userdata this state made, else null.</summary>
        internal object ToObject(Lua l, int idx)
        {
            if (l.Type(idx) != LuaType.UserData || !l.GetMetaTable(idx))
            {
                return null;
            }
            IntPtr mt = l.ToPointer(-1);
            l.Pop(1);
            if (!classTables.Contains(mt))
            {
                return null;
            }
            object o;
            objects.TryGetValue(Marshal.ReadInt64(l.ToUserData(idx)), out o);
            return o;
        }

        void Release(long id)
        {
            object o;
            long current;
            if (objects.Remove(id, out o) && objectIds.TryGetValue(o, out current) && current == id)
            {
                objectIds.Remove(o);
            }
        }

        static int Collect(IntPtr L)
        {
            try
            {
                LuaState s = Get(L);
                IntPtr p = Api(L).ToUserData(1);
                if (p != IntPtr.Zero)
                {
                    s.Release(Marshal.ReadInt64(p));
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }

        static int Equal(IntPtr L)
        {
            bool eq = false;
            try
            {
                eq = Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2));
            }
            catch (Exception)
            {
            }
            Api(L).PushBoolean(eq);
            return 1;
        }

        // ---- Lua functions and tables held from C# ----

        internal LuaFunction ToFunction(Lua l, int idx)
        {
            IntPtr p = l.ToPointer(idx);
            LuaBaseRef r;
            if (refs.TryGetValue(p, out r) && r.IsAlive)
            {
                r.AddRef();
                return (LuaFunction)r;
            }
            l.PushCopy(idx);
            LuaFunction f = new LuaFunction(this, l.Ref(LuaRegistry.Index), p);
            refs[p] = f;
            return f;
        }

        internal LuaTable ToTable(Lua l, int idx)
        {
            IntPtr p = l.ToPointer(idx);
            LuaBaseRef r;
            if (refs.TryGetValue(p, out r) && r.IsAlive)
            {
                r.AddRef();
                return (LuaTable)r;
            }
            l.PushCopy(idx);
            LuaTable t = new LuaTable(this, l.Ref(LuaRegistry.Index), p);
            refs[p] = t;
            return t;
        }

        internal void ForgetRef(LuaBaseRef r)
        {
            LuaBaseRef cur;
            if (refs.TryGetValue(r.pointer, out cur) && cur == r)
            {
                refs.Remove(r.pointer);
            }
        }

        /// <summary>One delegate of type t per Lua function, so that removing a handler finds it.</summary>
        internal Delegate GetDelegate(Type t, LuaFunction func)
        {
            KeyValuePair<IntPtr, Type> key = new KeyValuePair<IntPtr, Type>(func.pointer, t);
            KeyValuePair<LuaFunction, Delegate> made;
            if (!delegates.TryGetValue(key, out made) || made.Key != func)
            {
                made = new KeyValuePair<LuaFunction, Delegate>(func, ToLua.MakeDelegate(t, func));
                delegates[key] = made;
            }
            return made.Value;
        }

        // ---- errors ----

        internal void PushErrorHandler(Lua l)
        {
            lastException = null;
            l.RawGetInteger(LuaRegistry.Index, onerrorRef);
        }

        internal void PushMarker(Lua l)
        {
            l.RawGetInteger(LuaRegistry.Index, markerRef);
        }

        internal void SetLastException(Exception e)
        {
            lastException = e;
        }

        internal Exception TakeLastException()
        {
            Exception e = lastException;
            lastException = null;
            return e;
        }

        // ---- C# functions for Lua ----

        /// <summary>The Lua name of the registered C# function running now, for argument errors.</summary>
        internal static string CurrentFunction;

        /// <summary>Pushes func as a raw C function that never lets a C# exception out.</summary>
        void PushAdapter(Lua l, LuaCSFunction func, string name = null)
        {
            KeraLua.LuaFunction adapter = (IntPtr state) =>
            {
                string caller = CurrentFunction;
                CurrentFunction = name;
                try
                {
                    return func(state);
                }
                catch (Exception e)
                {
                    return LuaDLL.toluaL_exception(state, e);
                }
                finally
                {
                    CurrentFunction = caller;
                }
            };
            callbacks.Add(adapter);
            l.PushCFunction(adapter);
        }

        /// <summary>Pushes func wrapped in the Lua closure that raises the errors it reports.</summary>
        internal void PushWrapped(Lua l, LuaCSFunction func, string name = null)
        {
            l.RawGetInteger(LuaRegistry.Index, wrapRef);
            PushAdapter(l, func, name);
            if (l.PCall(1, 1, 0) != LuaStatus.OK)
            {
                string msg = l.ToString(-1, false);
                l.Pop(1);
                throw new LuaException(msg);
            }
        }

        /// <summary>obj[key] when no class member has that name: array and list elements (0-based),
        /// Length and Count; nil for any other key.</summary>
        static int GetFallback(IntPtr L)
        {
            Lua l = Api(L);
            object obj = ToLua.ToObject(L, 1);
            System.Collections.IList list = obj as System.Collections.IList;
            if (list != null && l.Type(2) == LuaType.Number)
            {
                ToLua.Push(L, list[(int)l.ToNumber(2)]);
                return 1;
            }
            if (l.Type(2) == LuaType.String)
            {
                string key = l.ToString(2, false);
                if (key == "Length" && obj is Array)
                {
                    l.PushInteger(((Array)obj).Length);
                    return 1;
                }
                if (key == "Count" && obj is System.Collections.ICollection)
                {
                    l.PushInteger(((System.Collections.ICollection)obj).Count);
                    return 1;
                }
            }
            l.PushNil();
            return 1;
        }

        static int SetFallback(IntPtr L)
        {
            Lua l = Api(L);
            System.Collections.IList list = ToLua.ToObject(L, 1) as System.Collections.IList;
            if (list != null && l.Type(2) == LuaType.Number)
            {
                Type t = list.GetType();
                Type element = t.IsArray ? t.GetElementType() : (t.IsGenericType ? t.GetGenericArguments()[0] : typeof(object));
                list[(int)l.ToNumber(2)] = ToLua.ConvertTo(L, 3, element);
                return 0;
            }
            throw new LuaException("field or property " + KeyText(l) + " does not exist or is read-only");
        }

        static string KeyText(Lua l)
        {
            LuaType t = l.Type(2);
            return t == LuaType.String || t == LuaType.Number ? l.ToString(2, false) : l.TypeName(t);
        }

        /// <summary>__call of a C# delegate pushed into Lua.</summary>
        static int CallDelegate(IntPtr L)
        {
            Delegate d = ToLua.ToObject(L, 1) as Delegate;
            if (d == null)
            {
                throw new LuaException("attempt to call a nil delegate");
            }
            System.Reflection.MethodInfo invoke = d.GetType().GetMethod("Invoke");
            System.Reflection.ParameterInfo[] ps = invoke.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                args[i] = ToLua.ConvertTo(L, i + 2, ps[i].ParameterType);
            }
            object ret;
            try
            {
                ret = d.DynamicInvoke(args);
            }
            catch (System.Reflection.TargetInvocationException e)
            {
                throw e.InnerException ?? e;
            }
            if (invoke.ReturnType == typeof(void))
            {
                return 0;
            }
            ToLua.Push(L, ret);
            return 1;
        }

        // ---- helpers ----

        int FieldRef(Lua l, string key)
        {
            l.PushString(key);
            l.RawGet(-2);
            return l.Ref(LuaRegistry.Index);
        }

        /// <summary>t[key] = value without metamethods; t is an absolute index, value is popped.</summary>
        static void RawSetField(Lua l, int t, string key)
        {
            l.PushString(key);
            l.Insert(-2);
            l.RawSet(t);
        }
    }
}
