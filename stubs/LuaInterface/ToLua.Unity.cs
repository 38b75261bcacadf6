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
