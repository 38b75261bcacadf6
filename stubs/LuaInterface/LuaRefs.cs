// Stand-in for tolua's reference types (LuaBaseRef, LuaFunction, LuaTable, LuaDelegate) and small helpers.
using System;
using System.Collections;
using System.Reflection;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    public abstract class LuaBaseRef : IDisposable
    {
        internal int m_ref;
        internal int m_count = 1;
        protected LuaState m_state;

        internal LuaBaseRef(int reference, LuaState state)
        {
            m_ref = reference;
            m_state = state;
        }

        public bool IsAlive
        {
            get { return m_ref != 0; }
        }

        public LuaState GetLuaState()
        {
            return m_state;
        }

        public virtual void Dispose()
        {
            if (m_ref != 0) m_state.Release(this);
        }
    }

    public class LuaFunction : LuaBaseRef
    {
        internal LuaFunction(int reference, LuaState state) : base(reference, state)
        {
        }

        public void BeginPCall()
        {
            m_state.BeginPCall(this);
        }

        public void Push(object o)
        {
            ToLua.Push(m_state.L, o);
        }

        public void PCall()
        {
            m_state.PCall();
        }

        public void EndPCall()
        {
            m_state.EndPCall();
        }

        public double CheckNumber()
        {
            return (double)m_state.CheckResult(typeof(double));
        }

        public bool CheckBoolean()
        {
            return (bool)m_state.CheckResult(typeof(bool));
        }

        public string CheckString()
        {
            return (string)m_state.CheckResult(typeof(string));
        }

        public LuaTable CheckLuaTable()
        {
            return (LuaTable)m_state.CheckResult(typeof(LuaTable));
        }

        public T CheckValue<T>()
        {
            return (T)m_state.CheckResult(typeof(T));
        }

        public void Call()
        {
            Invoke();
        }

        public object[] Call(params object[] args)
        {
            return Invoke(args);
        }

        public void Call<T1>(T1 a1)
        {
            Invoke(a1);
        }

        public void Call<T1, T2>(T1 a1, T2 a2)
        {
            Invoke(a1, a2);
        }

        public void Call<T1, T2, T3>(T1 a1, T2 a2, T3 a3)
        {
            Invoke(a1, a2, a3);
        }

        public object[] LazyCall(params object[] args)
        {
            return Invoke(args);
        }

        object[] Invoke(params object[] args)
        {
            BeginPCall();
            foreach (object a in args ?? new object[] { null }) Push(a);
            PCall();
            object[] r = m_state.Results();
            EndPCall();
            return r;
        }
    }

    public class LuaTable : LuaBaseRef
    {
        internal LuaTable(int reference, LuaState state) : base(reference, state)
        {
        }

        public object this[string key]
        {
            get { return m_state.GetField(this, key); }
            set { m_state.SetField(this, key, value); }
        }

        public LuaFunction GetLuaFunction(string key)
        {
            object o = this[key];
            LuaFunction f = o as LuaFunction;
            if (f == null) (o as LuaBaseRef)?.Dispose();
            return f;
        }

        // Items 1..#t; numbers come back as double, tables as LuaTable.
        public object[] ToArray()
        {
            IntPtr L = m_state.L;
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_ref);
            object[] r = new object[(int)lua_objlen(L, -1)];
            for (int i = 0; i < r.Length; i++)
            {
                lua_rawgeti(L, -1, i + 1);
                r[i] = ToLua.ToVarObject(L, -1);
                lua_pop(L, 1);
            }
            lua_pop(L, 1);
            return r;
        }

        public LuaDictTable ToDictTable()
        {
            return new LuaDictTable(this);
        }
    }

    public class LuaDictTable : IDisposable
    {
        LuaTable m_table;

        public LuaDictTable(LuaTable table)
        {
            m_table = table;
        }

        public Hashtable ToHashtable()
        {
            IntPtr L = m_table.GetLuaState().L;
            Hashtable h = new Hashtable();
            lua_rawgeti(L, LUA_REGISTRYINDEX, m_table.m_ref);
            lua_pushnil(L);
            while (lua_next(L, -2) != 0)
            {
                h[ToLua.ToVarObject(L, -2)] = ToLua.ToVarObject(L, -1);
                lua_pop(L, 1);
            }
            lua_pop(L, 1);
            return h;
        }

        /// <summary>
        /// Empty in this stub, so the wrapped LuaTable keeps its reference; tolua's LuaDictTable
        /// disposes its table here.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class LuaDelegate
    {
        public LuaFunction func = null;
        public LuaTable self = null;
        public MethodInfo method = null;

        public LuaDelegate(LuaFunction func)
        {
            this.func = func;
        }

        public LuaDelegate(LuaFunction func, LuaTable self)
        {
            this.func = func;
            this.self = self;
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string msg) : base(msg)
        {
        }
    }

    public class LuaByteBuffer
    {
        public byte[] buffer;

        public LuaByteBuffer(byte[] buf)
        {
            buffer = buf;
        }
    }

    [AttributeUsage(AttributeTargets.All)]
    public class NoToLuaAttribute : Attribute
    {
    }

    public static class LuaMisc
    {
        public static string GetTypeName(Type t)
        {
            if (t.IsArray) return GetTypeName(t.GetElementType()) + "[]";
            if (!t.IsGenericType) return (t.FullName ?? t.Name).Replace('+', '.');
            string n = t.GetGenericTypeDefinition().FullName.Split('`')[0].Replace('+', '.');
            return n + "<" + string.Join(",", Array.ConvertAll(t.GetGenericArguments(), GetTypeName)) + ">";
        }
    }
}

[AttributeUsage(AttributeTargets.Method)]
public class MonoPInvokeCallbackAttribute : Attribute
{
    public MonoPInvokeCallbackAttribute(Type t)
    {
    }
}
