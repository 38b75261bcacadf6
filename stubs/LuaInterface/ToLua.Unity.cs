// Stand-in for tolua's Unity-facing helpers: fake-null objects, vector/color readers, log lines.
using System;
using UnityEngine;

namespace LuaInterface
{
    public static partial class ToLua
    {
        static partial void CheckNull(object o, ref bool isNull)
        {
            UnityEngine.Object u = o as UnityEngine.Object;
            isNull = u is not null && u == null;
        }

        public static Vector2 ToVector2(IntPtr L, int pos)
        {
            return StackTraits<Vector2>.To(L, pos);
        }

        public static Vector3 ToVector3(IntPtr L, int pos)
        {
            return StackTraits<Vector3>.To(L, pos);
        }

        public static Vector4 ToVector4(IntPtr L, int pos)
        {
            return StackTraits<Vector4>.To(L, pos);
        }

        // A Vector3 made in Lua is a table with x, y and z.
        static Vector3 TableToVector3(IntPtr L, int pos)
        {
            float[] v = new float[3];
            for (int i = 0; i < 3; i++)
            {
                LuaDLL.lua_pushstring(L, "xyz".Substring(i, 1));
                LuaDLL.lua_rawget(L, pos);
                v[i] = (float)LuaDLL.lua_tonumber(L, -1);
                LuaDLL.lua_pop(L, 1);
            }
            return new Vector3(v[0], v[1], v[2]);
        }

        public static Color ToColor(IntPtr L, int pos)
        {
            return StackTraits<Color>.To(L, pos);
        }
    }

    public partial class LuaState
    {
        static partial void LogWarning(string msg)
        {
            Debug.LogWarning(msg);
        }
    }
}
