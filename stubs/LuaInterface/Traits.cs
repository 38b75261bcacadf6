// Stand-in for tolua's TypeChecker, StackTraits<T>, TypeTraits<T> and DelegateTraits<T>.
using System;
using System.Collections.Generic;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    public static class TypeChecker
    {
        static readonly Dictionary<Type, DelegateFactory.DelegateCreate> m_creators = new Dictionary<Type, DelegateFactory.DelegateCreate>();

        internal static void AddCreator(Type t, DelegateFactory.DelegateCreate create)
        {
            m_creators[t] = create;
        }

        // One wrapper per Lua function (cached on the state), so the same function gives equal delegates.
        internal static Delegate CreateDelegate(Type t, LuaFunction func)
        {
            DelegateFactory.DelegateCreate create;
            if (!m_creators.TryGetValue(t, out create)) throw new LuaException(string.Format("Delegate {0} not register", LuaMisc.GetTypeName(t)));
            LuaState state = func.GetLuaState();
            LuaDelegate target = state.GetLuaDelegate(func);
            Delegate d = target != null && target.method != null ? Delegate.CreateDelegate(t, target, target.method, false) : null;
            if (d != null) return d;
            d = create(func, null, false);
            if (target == null) state.AddLuaDelegate(d.Target as LuaDelegate, func);
            return d;
        }

        // Whether the value at pos converts to t; never raises. nil passes for reference types.
        public static bool CheckType(Type t, IntPtr L, int pos)
        {
            if (t == typeof(object)) return lua_type(L, pos) != LUA_TNONE;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            switch (lua_type(L, pos))
            {
                case LUA_TNIL: return !t.IsValueType || u != t;
                case LUA_TNUMBER: return u.IsEnum || u.IsPrimitive && u != typeof(bool) || u == typeof(decimal);
                // tolua also accepts a Lua string for char[] and LuaByteBuffer; this stub accepts
                // only string and byte[].
                case LUA_TSTRING: return u == typeof(string) || u == typeof(byte[]);
                case LUA_TBOOLEAN: return u == typeof(bool);
                case LUA_TTABLE: return u.IsAssignableFrom(typeof(LuaTable)) || u.IsArray || u.IsGenericType && u.GetGenericTypeDefinition() == typeof(List<>);
                case LUA_TFUNCTION:
                    if (u.IsAssignableFrom(typeof(LuaFunction))) return true;
                    if (!typeof(Delegate).IsAssignableFrom(u)) return false;
                    // Wraps take a checked slot with ToObject, so the function becomes the delegate in place.
                    try
                    {
                        // tolua's check only tests the type and leaves the stack alone; here a
                        // function that passes is replaced by its delegate at pos.
                        ToLua.Push(L, ToLua.CheckValue(L, pos, u));
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                    lua_insert(L, pos);
                    lua_remove(L, pos + 1);
                    return true;
                case LUA_TLIGHTUSERDATA: return u == typeof(IntPtr);
                case LUA_TUSERDATA: return u.IsInstanceOfType(ToLua.ToObject(L, pos));
            }
            return false;
        }

        public static bool CheckDelegateType(Type t, IntPtr L, int pos)
        {
            return CheckType(t, L, pos);
        }

        public static bool CheckEnumType(Type t, IntPtr L, int pos)
        {
            int lt = lua_type(L, pos);
            return lt == LUA_TNUMBER || lt == LUA_TUSERDATA && t.IsInstanceOfType(ToLua.ToObject(L, pos));
        }

        public static bool CheckParamsType<T>(IntPtr L, int begin, int count)
        {
            for (int i = 0; i < count; i++)
            {
                if (!TypeTraits<T>.Check(L, begin + i)) return false;
            }
            return true;
        }

        public static bool CheckTypes<T1>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos);
        }

        public static bool CheckTypes<T1, T2>(IntPtr L, int pos)
        {
            return TypeTraits<T1>.Check(L, pos) && TypeTraits<T2>.Check(L, pos + 1);
        }

        public static bool CheckTypes<T1, T2, T3>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2>(L, pos) && TypeTraits<T3>.Check(L, pos + 2);
        }

        public static bool CheckTypes<T1, T2, T3, T4>(IntPtr L, int pos)
        {
            return CheckTypes<T1, T2, T3>(L, pos) && TypeTraits<T4>.Check(L, pos + 3);
        }
    }

    public static class TypeTraits<T>
    {
        public static Func<IntPtr, int, bool> Check = (L, pos) => TypeChecker.CheckType(typeof(T), L, pos);

        public static void Init(Func<IntPtr, int, bool> check)
        {
            Check = check;
        }
    }

    public static class StackTraits<T>
    {
        public static Action<IntPtr, T> Push = (L, o) => ToLua.Push(L, o);
        public static Func<IntPtr, int, T> Check = (L, pos) => (T)ToLua.CheckValue(L, pos, typeof(T));
        public static Func<IntPtr, int, T> To = (L, pos) => lua_type(L, pos) <= LUA_TNIL ? default(T) : (T)ToLua.CheckValue(L, pos, typeof(T));
    }

    public static class DelegateTraits<T>
    {
        public static void Init(DelegateFactory.DelegateCreate create)
        {
            TypeChecker.AddCreator(typeof(T), create);
        }
    }
}
