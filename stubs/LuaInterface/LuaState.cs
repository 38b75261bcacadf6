// Stand-in for tolua's LuaState: one Lua 5.1 VM with its object table, class registration and calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    public partial class LuaState : IDisposable
    {
        // Runs once per state. wrap() is the trampoline every registered C# function sits behind: the
        // C# side reports a failure by returning the sentinel S and a message, and chk raises it at the
        // caller's level (3 here = error(msg, 2) seen from the wrapper, which chk replaces by tail call).
        const string Runtime = @"
local S = ...
local rawget, rawset, rawequal, error, tostring, type = rawget, rawset, rawequal, error, tostring, type
local rt = {}
function rt.wrap(f, name)
    local function chk(a, ...)
        if rawequal(a, S) then
            local m = (...)
            if name and type(m) == 'string' and not string.find(m, name, 1, true) then m = name .. ': ' .. m end
            error(m, 3)
        end
        return a, ...
    end
    return function(...) return chk(f(...)) end
end
function rt.traceback(m) return debug.traceback(m, 2) end
function rt.get(name)
    local t = _G
    for k in string.gmatch(name, '[^%.]+') do
        if type(t) ~= 'table' and type(t) ~= 'userdata' then return nil end
        t = t[k]
    end
    return t
end
local function walk(name, set, v)
    local t, last = _G, nil
    for k in string.gmatch(name, '[^%.]+') do
        if last then
            local n = t[last]
            if n == nil then n = {}; rawset(t, last, n) end
            t = n
        end
        last = k
    end
    if set then t[last] = v; return end
    local n = rawget(t, last)
    if n == nil then n = {}; rawset(t, last, n) end
    return n
end
function rt.set(name, v) walk(name, true, v) end
function rt.path(name) return walk(name) end
function rt.gett(t, k) return t[k] end
function rt.sett(t, k, v) t[k] = v end
function rt.class(mt)
    mt['.get'], mt['.set'], mt['.cs'] = {}, {}, true
    local function index(o, k)
        local m = mt
        while m do
            local v = rawget(m, k)
            if v ~= nil then return v end
            v = rawget(m, '.get')[k]
            if v then return v(o) end
            m = rawget(m, '.base')
        end
    end
    local function newindex(o, k, v, plain)
        local m = mt
        while m do
            local s = rawget(m, '.set')[k]
            if s then return s(o, v) end
            if s == false then error('field ' .. tostring(k) .. ' is read-only', plain and 3 or 2) end
            m = rawget(m, '.base')
        end
        if plain then return rawset(o, k, v) end
        error('field or property ' .. tostring(k) .. ' does not exist', 2)
    end
    mt.__index, mt.__newindex = index, newindex
    setmetatable(mt, { __index = index, __newindex = function(t, k, v) newindex(t, k, v, true) end })
end
function rt.array(mt, len, item)
    mt['.get'].Length = len
    local index = mt.__index
    mt.__index = function(o, k)
        if type(k) == 'number' then return item(o, k) end
        return index(o, k)
    end
end
return rt";

        class Frame
        {
            public int top, cursor;
        }

        sealed class ObjComparer : IEqualityComparer<object>
        {
            public new bool Equals(object a, object b) { return a is Enum ? a.Equals(b) : ReferenceEquals(a, b); }
            public int GetHashCode(object o) { return o is Enum ? o.GetHashCode() : RuntimeHelpers.GetHashCode(o); }
        }

        static readonly Dictionary<IntPtr, LuaState> m_states = new Dictionary<IntPtr, LuaState>();
        static readonly LuaCSFunction m_dispatch = Dispatch;
        static readonly IntPtr m_dispatchPtr = Marshal.GetFunctionPointerForDelegate(m_dispatch);

        public IntPtr L;
        readonly List<LuaCSFunction> m_funcs = new List<LuaCSFunction>();
        readonly List<object> m_objs = new List<object>();
        readonly Stack<int> m_free = new Stack<int>();
        readonly Dictionary<object, int> m_objIds = new Dictionary<object, int>(new ObjComparer());
        readonly Dictionary<int, LuaBaseRef> m_refs = new Dictionary<int, LuaBaseRef>();
        readonly Dictionary<Type, int> m_typeMt = new Dictionary<Type, int>();
        readonly Dictionary<Type, Type> m_declBase = new Dictionary<Type, Type>();
        readonly Dictionary<Type, int> m_pushMt = new Dictionary<Type, int>();
        readonly Dictionary<(LuaBaseRef, LuaBaseRef), LuaDelegate> m_delegates = new Dictionary<(LuaBaseRef, LuaBaseRef), LuaDelegate>();
        readonly List<LuaBaseRef> m_delayDispose = new List<LuaBaseRef>();
        readonly Stack<Frame> m_frames = new Stack<Frame>();
        readonly List<string> m_searchPaths = new List<string>();
        string m_curName;
        int m_rt, m_sentinel, m_ubox, m_refTable, m_objMt, m_arrayMt, m_tostring, m_eq, m_gc, m_cur;

        public LuaState()
        {
            L = luaL_newstate();
            luaL_openlibs(L);
            m_states[L] = this;
            lua_pushstring(L, "cs.state");
            lua_pushlightuserdata(L, L);
            lua_rawset(L, LUA_REGISTRYINDEX);
            m_sentinel = NewTableRef();
            m_refTable = NewTableRef();
            lua_createtable(L, 0, 0);
            lua_createtable(L, 0, 1);
            lua_pushstring(L, "__mode");
            lua_pushstring(L, "v");
            lua_rawset(L, -3);
            lua_setmetatable(L, -2);
            m_ubox = luaL_ref(L, LUA_REGISTRYINDEX);
            byte[] code = Encoding.UTF8.GetBytes(Runtime);
            luaL_loadbuffer(L, code, (UIntPtr)code.Length, "=LuaInterface");
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_sentinel);
            ProtectedCall(1, 1);
            m_rt = luaL_ref(L, LUA_REGISTRYINDEX);
            m_tostring = FunctionRef(ToLua.op_ToString, true);
            m_eq = FunctionRef(OpEquals, true);
            m_gc = FunctionRef(Collect, false);
            lua_createtable(L, 0, 0);
            InitClass();
            m_objMt = luaL_ref(L, LUA_REGISTRYINDEX);
            // Arrays, as in tolua: Length and 0-based element reads.
            lua_createtable(L, 0, 0);
            InitClass();
            PushRt("array");
            lua_pushvalue(L, -2);
            PushFunction(ArrayLength, true);
            PushFunction(ArrayItem, true, "System.Array");
            ProtectedCall(3, 0);
            m_arrayMt = luaL_ref(L, LUA_REGISTRYINDEX);
        }

        public static LuaState Get(IntPtr L)
        {
            LuaState s;
            if (m_states.TryGetValue(L, out s)) return s;
            lua_pushstring(L, "cs.state");
            lua_rawget(L, LUA_REGISTRYINDEX);
            IntPtr main = lua_touserdata(L, -1);
            lua_pop(L, 1);
            m_states.TryGetValue(main, out s);
            return s;
        }

        // Libraries are opened in the constructor; Start sends print to the engine log, as tolua does.
        public void Start()
        {
            lua_pushstring(L, "print");
            PushFunction(Print, true);
            lua_rawset(L, LUA_GLOBALSINDEX);
            DoString("local log = print; print = function(...) local t = {} for i = 1, select('#', ...) do t[i] = tostring((select(i, ...))) end log(table.concat(t, '\\t')) end", "=print");
        }

        static int Print(IntPtr L)
        {
            UnityEngine.Debug.Log(ToLua.ToString(L, 1));
            return 0;
        }

        public void AddSearchPath(string dir)
        {
            // Relative directories are accepted here and made absolute against the current
            // directory, whereas tolua's AddSearchPath throws for a path that is not rooted. The
            // directory is also put at the front of package.path, so a plain require searches the
            // most recently added directory first.
            dir = Path.GetFullPath(dir).TrimEnd('/') + "/";
            if (m_searchPaths.Contains(dir)) return;
            m_searchPaths.Add(dir);
            this["package.path"] = dir + "?.lua;" + this["package.path"];
        }

        public void DoFile(string name)
        {
            // Files are looked up on disk only, first in the search paths and then relative to the
            // current directory; tolua reads scripts through its LuaFileUtils loader instead.
            string file = FindFile(name);
            if (file == null) throw new LuaException("cannot open " + name);
            byte[] b = File.ReadAllBytes(file);
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF) b = b[3..];
            DoBuffer(b, "@" + name);
        }

        public void DoString(string chunk, string chunkName = "LuaState.DoString")
        {
            DoBuffer(Encoding.UTF8.GetBytes(chunk), chunkName);
        }

        string FindFile(string name)
        {
            if (!name.EndsWith(".lua")) name += ".lua";
            if (Path.IsPathRooted(name)) return File.Exists(name) ? name : null;
            foreach (string dir in m_searchPaths)
            {
                if (File.Exists(dir + name)) return dir + name;
            }
            return File.Exists(name) ? name : null;
        }

        void DoBuffer(byte[] b, string name)
        {
            if (m_frames.Count == 0) FlushDispose();
            int top = lua_gettop(L);
            PushRt("traceback");
            if (luaL_loadbuffer(L, b, (UIntPtr)b.Length, name) != 0 || lua_pcall(L, 0, 0, top + 1) != 0)
            {
                string msg = ErrorText();
                lua_settop(L, top);
                throw new LuaException(msg);
            }
            lua_settop(L, top);
        }

        public object this[string name]
        {
            get
            {
                PushRt("get");
                lua_pushstring(L, name);
                ProtectedCall(1, 1);
                object o = ToLua.ToVarObject(L, -1);
                lua_pop(L, 1);
                return o;
            }
            set
            {
                PushRt("set");
                lua_pushstring(L, name);
                ToLua.Push(L, value);
                ProtectedCall(2, 0);
            }
        }

        public LuaFunction GetFunction(string name, bool beLogMiss = true)
        {
            object o = this[name];
            LuaFunction f = o as LuaFunction;
            if (f == null)
            {
                (o as LuaBaseRef)?.Dispose();
                if (beLogMiss) LogWarning("Lua function " + name + " not exists");
            }
            return f;
        }

        public LuaTable GetTable(string name, bool beLogMiss = true)
        {
            object o = this[name];
            LuaTable t = o as LuaTable;
            if (t == null)
            {
                (o as LuaBaseRef)?.Dispose();
                if (beLogMiss) LogWarning("Lua table " + name + " not exists");
            }
            return t;
        }

        public void Call(string name, bool beLogMiss)
        {
            CallNamed(name, beLogMiss);
        }

        public void Call<T1>(string name, T1 a1, bool beLogMiss)
        {
            CallNamed(name, beLogMiss, a1);
        }

        public void Call<T1, T2, T3>(string name, T1 a1, T2 a2, T3 a3, bool beLogMiss)
        {
            CallNamed(name, beLogMiss, a1, a2, a3);
        }

        public void Call<T1, T2, T3, T4>(string name, T1 a1, T2 a2, T3 a3, T4 a4, bool beLogMiss)
        {
            CallNamed(name, beLogMiss, a1, a2, a3, a4);
        }

        void CallNamed(string name, bool beLogMiss, params object[] args)
        {
            LuaFunction f = GetFunction(name, beLogMiss);
            if (f == null) return;
            try
            {
                f.Call(args);
            }
            finally
            {
                f.Dispose();
            }
        }

        static partial void LogWarning(string msg);

        public void Dispose()
        {
            if (L == IntPtr.Zero) return;
            lua_close(L);
            m_states.Remove(L);
            L = IntPtr.Zero;
            foreach (LuaBaseRef r in m_refs.Values) r.m_ref = 0;
            m_refs.Clear();
            m_objs.Clear();
            m_objIds.Clear();
            m_delegates.Clear();
        }

        // ---- registration ----

        public void BeginClass(Type t, Type baseType, string name = null)
        {
            m_curName = ClassPath(t, name);
            m_cur = OpenTable(m_curName);
            m_typeMt[t] = m_cur;
            m_declBase[t] = baseType;
        }

        public void EndClass()
        {
            foreach (KeyValuePair<Type, int> kv in m_typeMt)
            {
                Type b;
                m_declBase.TryGetValue(kv.Key, out b);
                if (b == null) b = kv.Key.BaseType;
                while (b != null && !m_typeMt.ContainsKey(b)) b = b.BaseType;
                lua_rawgeti(L, LUA_REGISTRYINDEX, kv.Value);
                lua_pushstring(L, ".base");
                if (b != null && b != kv.Key) lua_rawgeti(L, LUA_REGISTRYINDEX, m_typeMt[b]);
                else lua_pushnil(L);
                lua_rawset(L, -3);
                lua_pop(L, 1);
            }
            m_pushMt.Clear();
            m_cur = 0;
        }

        public void BeginStaticLibs(string name)
        {
            m_curName = name;
            m_cur = OpenTable(name);
        }

        public void EndStaticLibs()
        {
            m_cur = 0;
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
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_cur);
            lua_pushstring(L, name);
            PushFunction(func, true, m_curName + "." + name);
            lua_rawset(L, -3);
            lua_pop(L, 1);
        }

        // A null setter leaves false in the setter table: writing the field then raises an error.
        public void RegVar(string name, LuaCSFunction get, LuaCSFunction set)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_cur);
            if (get != null)
            {
                lua_pushstring(L, ".get");
                lua_rawget(L, -2);
                lua_pushstring(L, name);
                PushFunction(get, true);
                lua_rawset(L, -3);
                lua_pop(L, 1);
            }
            lua_pushstring(L, ".set");
            lua_rawget(L, -2);
            lua_pushstring(L, name);
            if (set != null) PushFunction(set, true);
            else lua_pushboolean(L, false);
            lua_rawset(L, -3);
            lua_pop(L, 2);
        }

        static string ClassPath(Type t, string name)
        {
            string n = name ?? t.Name.Split('`')[0];
            string outer = t.IsNested ? ClassPath(t.DeclaringType, null) : t.Namespace;
            return string.IsNullOrEmpty(outer) ? n : outer + "." + n;
        }

        int OpenTable(string path)
        {
            PushRt("path");
            lua_pushstring(L, path);
            ProtectedCall(1, 1);
            lua_pushstring(L, ".cs");
            lua_rawget(L, -2);
            bool ready = lua_toboolean(L, -1) != 0;
            lua_pop(L, 1);
            if (!ready) InitClass();
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        // Makes the table on top a class table: member lookup, default __gc/__tostring/__eq.
        void InitClass()
        {
            PushRt("class");
            lua_pushvalue(L, -2);
            ProtectedCall(1, 0);
            SetRef("__gc", m_gc);
            SetRef("__tostring", m_tostring);
            SetRef("__eq", m_eq);
        }

        void SetRef(string key, int r)
        {
            lua_pushstring(L, key);
            lua_rawgeti(L, LUA_REGISTRYINDEX, r);
            lua_rawset(L, -3);
        }

        // ---- functions ----

        static int Dispatch(IntPtr L)
        {
            try
            {
                LuaState s = Get(L);
                return s.m_funcs[(int)lua_tonumber(L, lua_upvalueindex(1))](L);
            }
            catch (Exception e)
            {
                return toluaL_exception(L, e);
            }
        }

        // The delegate stays in m_funcs for the life of the state; Lua holds only its index.
        // Errors a registered function reports are raised by its Lua trampoline, named after the method.
        void PushFunction(LuaCSFunction f, bool trampoline, string name = null)
        {
            m_funcs.Add(f);
            lua_pushnumber(L, m_funcs.Count - 1);
            lua_pushcclosure(L, m_dispatchPtr, 1);
            if (!trampoline) return;
            PushRt("wrap");
            lua_insert(L, -2);
            lua_pushstring(L, name);
            ProtectedCall(2, 1);
        }

        int FunctionRef(LuaCSFunction f, bool trampoline)
        {
            PushFunction(f, trampoline);
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        internal void PushSentinel(IntPtr L)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_sentinel);
        }

        void PushRt(string name)
        {
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_rt);
            lua_pushstring(L, name);
            lua_rawget(L, -2);
            lua_remove(L, -2);
        }

        void ProtectedCall(int nargs, int nresults)
        {
            if (lua_pcall(L, nargs, nresults, 0) != 0)
            {
                string msg = ErrorText();
                lua_pop(L, 1);
                throw new LuaException(msg);
            }
        }

        string ErrorText()
        {
            return lua_tostring(L, -1) ?? "(error object is not a string)";
        }

        int NewTableRef()
        {
            lua_createtable(L, 0, 0);
            return luaL_ref(L, LUA_REGISTRYINDEX);
        }

        static int OpEquals(IntPtr L)
        {
            lua_pushboolean(L, Equals(ToLua.ToObject(L, 1), ToLua.ToObject(L, 2)));
            return 1;
        }

        static int ArrayLength(IntPtr L)
        {
            lua_pushnumber(L, ((Array)ToLua.ToObject(L, 1)).Length);
            return 1;
        }

        static int ArrayItem(IntPtr L)
        {
            Array a = (Array)ToLua.ToObject(L, 1);
            int i = (int)lua_tonumber(L, 2);
            if (i < 0 || i >= a.Length) throw new LuaException("array index out of bounds: " + i + "/" + a.Length);
            ToLua.Push(L, a.GetValue(i));
            return 1;
        }

        static int Collect(IntPtr L)
        {
            LuaState s = Get(L);
            IntPtr p = lua_touserdata(L, 1);
            if (s != null && p != IntPtr.Zero) s.FreeObject(Marshal.ReadInt32(p));
            return 0;
        }

        // ---- objects ----

        internal void PushObject(IntPtr L, object o)
        {
            int id;
            bool cache = !o.GetType().IsValueType || o is Enum;
            if (cache && m_objIds.TryGetValue(o, out id))
            {
                lua_rawgeti(L, LUA_REGISTRYINDEX, m_ubox);
                lua_rawgeti(L, -1, id);
                lua_remove(L, -2);
                if (lua_type(L, -1) == LUA_TUSERDATA) return;
                lua_pop(L, 1);
            }
            if (m_free.Count > 0) id = m_free.Pop();
            else
            {
                id = m_objs.Count;
                m_objs.Add(null);
            }
            m_objs[id] = o;
            if (cache) m_objIds[o] = id;
            Marshal.WriteInt32(lua_newuserdata(L, (UIntPtr)4), id);
            lua_rawgeti(L, LUA_REGISTRYINDEX, MetaFor(o.GetType()));
            lua_setmetatable(L, -2);
            if (!cache) return;
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_ubox);
            lua_pushvalue(L, -2);
            lua_rawseti(L, -2, id);
            lua_pop(L, 1);
        }

        void FreeObject(int id)
        {
            if (id < 0 || id >= m_objs.Count) return;
            object o = m_objs[id];
            int cur;
            if (o != null && m_objIds.TryGetValue(o, out cur) && cur == id) m_objIds.Remove(o);
            m_objs[id] = null;
            m_free.Push(id);
        }

        // True when the value at idx is userdata made by PushObject; o is the C# object it holds.
        internal bool TryGetObject(IntPtr L, int idx, out object o)
        {
            o = null;
            if (lua_type(L, idx) != LUA_TUSERDATA || lua_getmetatable(L, idx) == 0) return false;
            lua_pushstring(L, ".cs");
            lua_rawget(L, -2);
            bool ours = lua_toboolean(L, -1) != 0;
            lua_pop(L, 2);
            if (ours) o = m_objs[Marshal.ReadInt32(lua_touserdata(L, idx))];
            return ours;
        }

        // Nearest registered type along the base chain, else the plain object metatable; arrays their own.
        int MetaFor(Type t)
        {
            int r;
            if (m_pushMt.TryGetValue(t, out r)) return r;
            if (t.IsArray) return m_arrayMt;
            r = m_objMt;
            for (Type b = t; b != null; b = b.BaseType)
            {
                if (m_typeMt.TryGetValue(b, out r)) break;
                r = m_objMt;
            }
            m_pushMt[t] = r;
            return r;
        }

        // ---- references to Lua functions and tables ----

        // The same Lua value always gives the same LuaBaseRef (counted), so delegates made from one
        // function compare equal.
        internal LuaBaseRef GetRef(IntPtr L, int idx, bool func)
        {
            if (idx < 0) idx = lua_gettop(L) + idx + 1;
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_refTable);
            lua_pushvalue(L, idx);
            lua_rawget(L, -2);
            int r = (int)lua_tonumber(L, -1);
            lua_pop(L, 2);
            LuaBaseRef o;
            if (r != 0 && m_refs.TryGetValue(r, out o))
            {
                o.m_count++;
                return o;
            }
            lua_pushvalue(L, idx);
            r = luaL_ref(L, LUA_REGISTRYINDEX);
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_refTable);
            lua_pushvalue(L, idx);
            lua_pushnumber(L, r);
            lua_rawset(L, -3);
            lua_pop(L, 1);
            o = func ? new LuaFunction(r, this) : (LuaBaseRef)new LuaTable(r, this);
            m_refs[r] = o;
            return o;
        }

        internal void Release(LuaBaseRef o)
        {
            if (o.m_ref == 0 || --o.m_count > 0) return;
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_refTable);
            lua_rawgeti(L, LUA_REGISTRYINDEX, o.m_ref);
            lua_pushnil(L);
            lua_rawset(L, -3);
            lua_pop(L, 1);
            luaL_unref(L, LUA_REGISTRYINDEX, o.m_ref);
            m_refs.Remove(o.m_ref);
            o.m_ref = 0;
            List<(LuaBaseRef, LuaBaseRef)> dead = new List<(LuaBaseRef, LuaBaseRef)>();
            foreach ((LuaBaseRef, LuaBaseRef) k in m_delegates.Keys)
            {
                if (k.Item1 == o || k.Item2 == o) dead.Add(k);
            }
            foreach ((LuaBaseRef, LuaBaseRef) k in dead) m_delegates.Remove(k);
        }

        internal object GetField(LuaBaseRef t, object key)
        {
            PushRt("gett");
            lua_rawgeti(L, LUA_REGISTRYINDEX, t.m_ref);
            ToLua.Push(L, key);
            ProtectedCall(2, 1);
            object o = ToLua.ToVarObject(L, -1);
            lua_pop(L, 1);
            return o;
        }

        internal void SetField(LuaBaseRef t, object key, object value)
        {
            PushRt("sett");
            lua_rawgeti(L, LUA_REGISTRYINDEX, t.m_ref);
            ToLua.Push(L, key);
            ToLua.Push(L, value);
            ProtectedCall(3, 0);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func)
        {
            return GetLuaDelegate(func, null);
        }

        public LuaDelegate GetLuaDelegate(LuaFunction func, LuaTable self)
        {
            LuaDelegate d;
            m_delegates.TryGetValue((func, self), out d);
            return d;
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func)
        {
            AddLuaDelegate(target, func, null);
        }

        public void AddLuaDelegate(LuaDelegate target, LuaFunction func, LuaTable self)
        {
            if (target != null) m_delegates[(func, self)] = target;
        }

        public void DelayDispose(LuaBaseRef r)
        {
            if (r != null) m_delayDispose.Add(r);
        }

        void FlushDispose()
        {
            LuaBaseRef[] list = m_delayDispose.ToArray();
            m_delayDispose.Clear();
            foreach (LuaBaseRef r in list) r.Dispose();
        }

        // ---- calls from C# (BeginPCall / Push / PCall / Check* / EndPCall) ----

        internal void BeginPCall(LuaFunction f)
        {
            if (m_frames.Count == 0) FlushDispose();
            if (f.m_ref == 0) throw new LuaException("attempt to call a disposed LuaFunction");
            m_frames.Push(new Frame { top = lua_gettop(L) });
            PushRt("traceback");
            lua_rawgeti(L, LUA_REGISTRYINDEX, f.m_ref);
        }

        internal void PCall()
        {
            Frame fr = m_frames.Peek();
            if (lua_pcall(L, lua_gettop(L) - fr.top - 2, LUA_MULTRET, fr.top + 1) != 0)
            {
                string msg = ErrorText();
                EndPCall();
                throw new LuaException(msg);
            }
            fr.cursor = fr.top + 2;
        }

        internal object CheckResult(Type t)
        {
            Frame fr = m_frames.Peek();
            int pos = fr.cursor++;
            try
            {
                return ToLua.CheckValue(L, pos, t);
            }
            catch (LuaException)
            {
                EndPCall();
                throw;
            }
        }

        internal object[] Results()
        {
            Frame fr = m_frames.Peek();
            int top = lua_gettop(L);
            object[] r = new object[Math.Max(0, top - fr.top - 1)];
            for (int i = 0; i < r.Length; i++) r[i] = ToLua.ToVarObject(L, fr.top + 2 + i);
            return r;
        }

        internal void EndPCall()
        {
            if (m_frames.Count > 0) lua_settop(L, m_frames.Pop().top);
        }
    }
}
