// Stand-in for tolua's ToLua: moving values between the Lua stack and C#.
using System;
using System.Collections;
using System.Collections.Generic;
using static LuaInterface.LuaDLL;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static readonly string[] m_typeNames = { "no value", "nil", "boolean", "userdata", "number", "string", "table", "function", "userdata", "thread" };

        internal static LuaException ArgError(IntPtr L, int pos, string expected)
        {
            object o = lua_type(L, pos) == LUA_TUSERDATA ? ToObject(L, pos) : null;
            string got = o != null ? LuaMisc.GetTypeName(o.GetType()) : m_typeNames[lua_type(L, pos) + 1];
            return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, got));
        }

        static bool IsNumber(Type t)
        {
            return t.IsPrimitive && t != typeof(bool) && t != typeof(char) && t != typeof(IntPtr) && t != typeof(UIntPtr) || t == typeof(decimal);
        }

        static bool IsList(Type t)
        {
            return t.IsArray || t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>);
        }

        // Unity's destroyed objects compare equal to null; Push turns them into nil.
        static partial void CheckNull(object o, ref bool isNull);

        // One Lua value per C# value: nil, boolean, number, string, the referenced function/table,
        // otherwise userdata holding the object (enums, structs, arrays and delegates included).
        public static void Push(IntPtr L, object o)
        {
            bool isNull = o == null;
            if (!isNull) CheckNull(o, ref isNull);
            if (isNull)
            {
                lua_pushnil(L);
                return;
            }
            switch (o)
            {
                case string s:
                    lua_pushstring(L, s);
                    return;
                case bool b:
                    lua_pushboolean(L, b);
                    return;
                case LuaBaseRef r:
                    if (r.m_ref == 0) lua_pushnil(L);
                    else lua_rawgeti(L, LUA_REGISTRYINDEX, r.m_ref);
                    return;
                case LuaByteBuffer bb:
                    lua_pushlstring(L, bb.buffer, (UIntPtr)bb.buffer.Length);
                    return;
            }
            // Here long and ulong reach Lua as plain doubles, so values beyond 2^53 lose their low
            // digits. tolua itself pushes these two types as its own int64 and uint64 userdata,
            // which keeps every digit.
            if (!(o is Enum) && IsNumber(o.GetType())) lua_pushnumber(L, Convert.ToDouble(o));
            else LuaState.Get(L).PushObject(L, o);
        }

        public static void PushObject(IntPtr L, object o)
        {
            Push(L, o);
        }

        public static void PushSealed<T>(IntPtr L, T o)
        {
            Push(L, o);
        }

        public static void PushValue<T>(IntPtr L, T o) where T : struct
        {
            Push(L, o);
        }

        // Any Lua value: numbers as double, tables as LuaTable, functions as LuaFunction.
        public static object ToVarObject(IntPtr L, int pos)
        {
            switch (lua_type(L, pos))
            {
                case LUA_TBOOLEAN: return lua_toboolean(L, pos) != 0;
                case LUA_TNUMBER: return lua_tonumber(L, pos);
                case LUA_TSTRING: return lua_tostring(L, pos);
                case LUA_TTABLE: return LuaState.Get(L).GetRef(L, pos, false);
                case LUA_TFUNCTION: return LuaState.Get(L).GetRef(L, pos, true);
                case LUA_TLIGHTUSERDATA: return lua_touserdata(L, pos);
                case LUA_TUSERDATA:
                    object o;
                    LuaState.Get(L).TryGetObject(L, pos, out o);
                    return o;
            }
            return null;
        }

        public static object ToObject(IntPtr L, int pos)
        {
            return ToVarObject(L, pos);
        }

        // The value at pos as type t, or LuaException naming the position. nil gives null for
        // reference types; numbers convert to any numeric type or enum; tables to arrays and List<T>;
        // functions to LuaFunction or a registered delegate type.
        public static object CheckValue(IntPtr L, int pos, Type t)
        {
            if (t == typeof(object)) return ToVarObject(L, pos);
            if (pos < 0) pos = lua_gettop(L) + pos + 1;
            Type u = Nullable.GetUnderlyingType(t);
            int lt = lua_type(L, pos);
            if (lt <= LUA_TNIL)
            {
                if (!t.IsValueType || u != null) return null;
                throw ArgError(L, pos, LuaMisc.GetTypeName(t));
            }
            t = u ?? t;
            switch (lt)
            {
                case LUA_TNUMBER:
                    double d = lua_tonumber(L, pos);
                    if (t.IsEnum) return Enum.ToObject(t, (long)d);
                    if (t == typeof(IntPtr)) return (IntPtr)(long)d;
                    if (t == typeof(string)) return lua_tostring(L, pos);
                    if (IsNumber(t)) return Convert.ChangeType(t == typeof(float) || t == typeof(double) || t == typeof(decimal) ? d : Math.Truncate(d), t);
                    break;
                case LUA_TSTRING:
                    if (t == typeof(string)) return lua_tostring(L, pos);
                    if (t == typeof(byte[])) return lua_tobytes(L, pos);
                    break;
                case LUA_TBOOLEAN:
                    if (t == typeof(bool)) return lua_toboolean(L, pos) != 0;
                    break;
                case LUA_TTABLE:
                    if (t.IsAssignableFrom(typeof(LuaTable))) return LuaState.Get(L).GetRef(L, pos, false);
                    if (IsList(t)) return TableToList(L, pos, t);
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Dictionary<,>)) return TableToDictionary(L, pos, t);
                    if (t == typeof(UnityEngine.Vector3)) return TableToVector3(L, pos);
                    break;
                case LUA_TFUNCTION:
                    if (t.IsAssignableFrom(typeof(LuaFunction))) return LuaState.Get(L).GetRef(L, pos, true);
                    if (typeof(Delegate).IsAssignableFrom(t)) return TypeChecker.CreateDelegate(t, (LuaFunction)LuaState.Get(L).GetRef(L, pos, true));
                    break;
                case LUA_TLIGHTUSERDATA:
                    if (t == typeof(IntPtr)) return lua_touserdata(L, pos);
                    break;
                case LUA_TUSERDATA:
                    object o;
                    if (LuaState.Get(L).TryGetObject(L, pos, out o) && t.IsInstanceOfType(o)) return o;
                    break;
            }
            throw ArgError(L, pos, LuaMisc.GetTypeName(t));
        }

        static object TableToList(IntPtr L, int pos, Type t)
        {
            Type e = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
            int n = (int)lua_objlen(L, pos);
            IList list = t.IsArray ? Array.CreateInstance(e, n) : (IList)Activator.CreateInstance(t);
            for (int i = 0; i < n; i++)
            {
                lua_rawgeti(L, pos, i + 1);
                object v = CheckValue(L, lua_gettop(L), e);
                lua_pop(L, 1);
                if (t.IsArray) list[i] = v;
                else list.Add(v);
            }
            return list;
        }

        // Every key and value must convert to the dictionary's types, or the argument is refused.
        static object TableToDictionary(IntPtr L, int pos, Type t)
        {
            Type[] kv = t.GetGenericArguments();
            IDictionary dict = (IDictionary)Activator.CreateInstance(t);
            lua_pushnil(L);
            while (lua_next(L, pos) != 0)
            {
                int top = lua_gettop(L);
                dict[CheckValue(L, top - 1, kv[0])] = CheckValue(L, top, kv[1]);
                lua_pop(L, 1);
            }
            return dict;
        }

        public static void CheckArgsCount(IntPtr L, int count)
        {
            int n = lua_gettop(L);
            if (n != count) throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
        }

        public static object CheckObject(IntPtr L, int pos, Type t)
        {
            return CheckValue(L, pos, t);
        }

        public static object CheckObject<T>(IntPtr L, int pos)
        {
            return CheckValue(L, pos, typeof(T));
        }

        public static string CheckString(IntPtr L, int pos)
        {
            return (string)CheckValue(L, pos, typeof(string));
        }

        public static string ToString(IntPtr L, int pos)
        {
            return lua_tostring(L, pos);
        }

        public static byte[] CheckByteBuffer(IntPtr L, int pos)
        {
            return (byte[])CheckValue(L, pos, typeof(byte[]));
        }

        public static LuaFunction CheckLuaFunction(IntPtr L, int pos)
        {
            // In this stub, nil at pos throws "function expected". tolua's CheckLuaFunction
            // instead returns null for nil and raises an error only for other non-function values.
            if (lua_type(L, pos) != LUA_TFUNCTION) throw ArgError(L, pos, "function");
            return (LuaFunction)CheckValue(L, pos, typeof(LuaFunction));
        }

        public static T CheckDelegate<T>(IntPtr L, int pos)
        {
            return (T)CheckValue(L, pos, typeof(T));
        }

        public static IntPtr CheckIntPtr(IntPtr L, int pos)
        {
            return (IntPtr)CheckValue(L, pos, typeof(IntPtr));
        }

        public static Type CheckMonoType(IntPtr L, int pos)
        {
            return (Type)CheckValue(L, pos, typeof(Type));
        }

        public static T? CheckNullable<T>(IntPtr L, int pos) where T : struct
        {
            return (T?)CheckValue(L, pos, typeof(T?));
        }

        public static T[] CheckNumberArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckValue(L, pos, typeof(T[]));
        }

        public static T[] ToNumberArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckValue(L, pos, typeof(T[]));
        }

        public static T[] CheckObjectArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckValue(L, pos, typeof(T[]));
        }

        public static T[] CheckStructArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckValue(L, pos, typeof(T[]));
        }

        public static T[] ToStructArray<T>(IntPtr L, int pos)
        {
            return (T[])CheckValue(L, pos, typeof(T[]));
        }

        public static T[] ToParamsNumber<T>(IntPtr L, int start, int count)
        {
            T[] r = new T[Math.Max(0, count)];
            for (int i = 0; i < r.Length; i++) r[i] = (T)CheckValue(L, start + i, typeof(T));
            return r;
        }

        public static object[] ToParamsObject(IntPtr L, int start, int count)
        {
            object[] r = new object[Math.Max(0, count)];
            for (int i = 0; i < r.Length; i++) r[i] = ToVarObject(L, start + i);
            return r;
        }

        // __tostring of every class: the C# ToString text.
        public static int op_ToString(IntPtr L)
        {
            object o = ToObject(L, 1);
            lua_pushstring(L, o == null ? "nil" : o.ToString());
            return 1;
        }
    }
}
