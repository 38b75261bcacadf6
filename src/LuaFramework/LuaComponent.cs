/*
 * Stores a named list of loose values for a Lua-driven component in a form Unity can serialize,
 * and asks Lua to bind the component on Awake. Before saving, OnBeforeSerialize packs the parallel
 * keys and objects arrays into one byte blob. Unity objects and animation curves go into side
 * arrays that Unity serializes itself, and the blob refers to them by index. After loading,
 * OnAfterDeserialize reads the blob back into keys and objects using the restored side arrays,
 * then drops the blob. Bind packs a set of Lua callbacks into an LBBInfo for a component.
 */
using UnityEngine;
using LuaInterface;
using System;
using System.IO;
using System.Collections.Generic;
namespace LuaFramework
{
    public class LuaComponent : LuaBaseBehaviour, ISerializationCallbackReceiver
    {
        /// <summary>
        /// Runtime-only parallel arrays, where keys[i] names objects[i]; Unity reaches them only
        /// through bytes, uObjects and aniCurves.
        /// </summary>
        [NonSerialized]
        public string[] keys;
        [NonSerialized]
        public System.Object[] objects;
        
        
        /// <summary>
        /// Per entry the blob holds a length-prefixed key string, one SerializeType tag byte and
        /// that type's payload.
        /// </summary>
        [NoToLuaAttribute]
        [SerializeField]
        byte[] bytes; //序列化Data
        /// <summary>
        /// Unity objects that the blob refers to by their index in this array.
        /// </summary>
        [NoToLuaAttribute]
        [SerializeField]
        UnityEngine.Object[] uObjects;
        /// <summary>
        /// Curves kept outside the blob like uObjects and referred to by index.
        /// </summary>
        [NoToLuaAttribute]
        [SerializeField]
        AnimationCurve[] aniCurves;

        /// <summary>
        /// Ties the LBBInfo to the component's GameObject and hands it to SetInfo; any callback may
        /// be null, and Awake skips a null OnAwake.
        /// </summary>
        public static void Bind(LuaComponent comp, string compName, LuaFunction onAwake, LuaFunction onStart, LuaFunction onEnable,
                            LuaFunction onDisable, LuaFunction onDestroy, LuaFunction onBecameInvisible, LuaFunction onBecameVisible,
                            LuaFunction onAnimationClipFinish, LuaFunction onTriggerEnter, LuaFunction onTriggerExit)
        {
            LBBInfo info = new LBBInfo();
            info.Obj = comp.gameObject;
            info.CompName = compName;
            info.OnAwake = onAwake;
            info.OnStart = onStart;
            info.OnEnable = onEnable;
            info.OnDisable = onDisable;
            info.OnDestroy = onDestroy;
            info.OnBecameInvisible = onBecameInvisible;
            info.OnBecameVisible = onBecameVisible;
            info.OnAnimationClipFinish = onAnimationClipFinish;
            info.OnTriggerEnter = onTriggerEnter;
            info.OnTriggerExit = onTriggerExit;
            comp.SetInfo(info);
        }

        protected override void Awake()
        {
            // Clearing first means OnAwake runs only if info is supplied again during the
            // LBBManager call below.
            m_info = null;

            // With no CompName no Lua binding is requested, so m_info stays null and OnAwake is
            // not called.
            if (!string.IsNullOrEmpty(CompName))
            {
                Util.CallMethod("LBBManager", "OnLuaComponentAwake", new object[] { this, CompName });
            }
            if (m_info != null && m_info.OnAwake != null)
            {
                var func = m_info.OnAwake;
                // Protected call sequence: begin, push the GameObject as the only argument, call,
                // end.
                func.BeginPCall();
                func.Push(gameObject);
                func.PCall();
                func.EndPCall();
            }
        }

        [NoToLuaAttribute]
        public void OnBeforeSerialize()
        {
            // If either array is missing, the blob and object table are cleared, so nothing is
            // restored on the next load.
            if (objects == null || keys == null)
            {
                bytes = null;
                uObjects = null;
            }
            else
            {
                // On mismatched lengths the method logs and returns, leaving the previously
                // serialized fields as they were.
                if (objects.Length != keys.Length)
                {
                    Debug.LogError("objects_editor.Length != keys_editor.Length");
                    return;
                }

                MemoryStream ms = new MemoryStream();
                BinaryWriter bw = new BinaryWriter(ms);
                List<UnityEngine.Object> uList = new List<UnityEngine.Object>();
                List<AnimationCurve> acList = new List<AnimationCurve>();
                try
                {
                    // Null values are skipped, so their keys are not saved either.
                    for (int i = 0; i < objects.Length; i++)
                    {
                        if (objects[i] != null)
                        {
                            WriteObject(bw, uList, acList, keys[i], objects[i]);
                        }
                    }
                    // Side arrays and blob are assigned together after every entry is written, so
                    // the stored indices match the arrays.
                    uObjects = uList.ToArray();
                    aniCurves = acList.ToArray();
                    bytes = ms.ToArray();
                }
                catch (Exception e)
                {
                    // A failed write clears the blob and object table before rethrowing, so a
                    // partly written blob isn't kept.
                    uObjects = null;
                    bytes = null;
                    throw e;
                }
                finally
                {
                    bw.Close();
                    ms.Close();
                }
            }
        }
        /// <summary>
        /// Writes one entry as key, tag byte, payload. Example: key "speed" with float 1.5 writes a
        /// length byte 5, the five key bytes, tag byte 2 and four float bytes, 11 bytes in all.
        /// Enums are written as Int and read back as plain int.
        /// </summary>
        private void WriteObject(BinaryWriter bw, List<UnityEngine.Object> uList, List<AnimationCurve> acList, String name, System.Object o)
        {
            Type t = o.GetType();
            bw.Write(name);
            if (t == typeof(int) || t.BaseType == typeof(System.Enum))
            {
                bw.Write((byte)SerializeType.Int);
                bw.Write((int)o);
            }
            else if (t == typeof(bool))
            {
                bw.Write((byte)SerializeType.Bool);
                bw.Write((bool)o);
            }
            else if (t == typeof(float))
            {
                bw.Write((byte)SerializeType.Float);
                bw.Write((float)o);
            }
            else if (t == typeof(string))
            {
                bw.Write((byte)SerializeType.String);
                bw.Write((string)o);
            }
            else if (t == typeof(Vector2))
            {
                bw.Write((byte)SerializeType.Vector2);
                Vector2 v = (Vector2)o;
                bw.Write(v.x);
                bw.Write(v.y);
            }
            else if (t == typeof(Vector3))
            {
                bw.Write((byte)SerializeType.Vector3);
                Vector3 v = (Vector3)o;
                bw.Write(v.x);
                bw.Write(v.y);
                bw.Write(v.z);
            }
            else if (t == typeof(Vector4))
            {
                bw.Write((byte)SerializeType.Vector4);
                Vector4 v = (Vector4)o;
                bw.Write(v.x);
                bw.Write(v.y);
                bw.Write(v.z);
                bw.Write(v.w);
            }
            else if (t == typeof(Color))
            {
                bw.Write((byte)SerializeType.Color);
                Color v = (Color)o;
                bw.Write(v.r);
                bw.Write(v.g);
                bw.Write(v.b);
                bw.Write(v.a);
            }
            else if (t == typeof(AnimationCurve))
            {
                // The curve is appended first, so Count - 1 is its index in aniCurves; Unity
                // objects use the same scheme below.
                acList.Add((AnimationCurve)o);
                bw.Write((byte)SerializeType.AnimationCurve);
                bw.Write(acList.Count - 1);
            }
            else if (t.IsSubclassOf(typeof(UnityEngine.Object)))
            {
                uList.Add((UnityEngine.Object)o);
                bw.Write((byte)SerializeType.UnityObject);
                bw.Write(uList.Count - 1);
            }
            else if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
            {
                bw.Write((byte)SerializeType.Array);
                System.Collections.IList list = (System.Collections.IList)o;
                bw.Write(list.Count);
                for (int i = 0; i < list.Count; i++)
                {
                    WriteObject(bw, uList, acList, i.ToString(), list[i]);
                }
            }
            else
            {
                throw new Exception("Unknow Type");
            }
        }
        /// <summary>
        /// Unity calls this after restoring uObjects and aniCurves, which the index lookups in
        /// ReadObject depend on. A null or empty blob leaves keys and objects untouched.
        /// </summary>
        [NoToLuaAttribute]
        public void OnAfterDeserialize()
        {
            if (bytes == null || bytes.Length == 0)
            {
                return;
            }
            else
            {
                MemoryStream ms = new MemoryStream(bytes);
                BinaryReader br = new BinaryReader(ms);
                try
                {
                    List<System.Object> oList = new List<System.Object>();
                    List<String> keyList = new List<string>();
                    // Reads entries until the stream ends; an entry that decodes to null, such as
                    // one with an unknown tag, is dropped together with its key.
                    while (ms.Position < ms.Length)
                    {
                        string key;
                        System.Object o;
                        ReadObject(br, out key, out o);
                        if (o != null)
                        {
                            oList.Add(o);
                            keyList.Add(key);
                        }
                    }
                    objects = oList.ToArray();
                    keys = keyList.ToArray();
                }
                catch (Exception e)
                {
                    objects = null;
                    keys = null;
                    throw e;
                }
                finally
                {
                    br.Close();
                    ms.Close();
                    // The blob is dropped whether reading succeeded or not; OnBeforeSerialize
                    // rebuilds it from keys and objects.
                    bytes = null;
                }
            }
        }
        /// <summary>
        /// Mirrors WriteObject entry by entry. Collections come back as object[] whatever their
        /// original element type, and element keys are read but discarded.
        /// </summary>
        private void ReadObject(BinaryReader br, out String key, out System.Object value)
        {
            key = br.ReadString();
            value = null;
            SerializeType type = (SerializeType)br.ReadByte();
            switch (type)
            {
                case SerializeType.Int:
                    value = br.ReadInt32();
                    break;
                case SerializeType.Bool:
                    value = br.ReadBoolean();
                    break;
                case SerializeType.Float:
                    value = br.ReadSingle();
                    break;
                case SerializeType.String:
                    value = br.ReadString();
                    break;
                case SerializeType.Vector2:
                    // C# evaluates arguments left to right, so the components are read in the
                    // order they were written: x, y, z, w or r, g, b, a.
                    value = new Vector2(br.ReadSingle(), br.ReadSingle());
                    break;
                case SerializeType.Vector3:
                    value = new Vector3(br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                    break;
                case SerializeType.Vector4:
                    value = new Vector4(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                    break;
                case SerializeType.Color:
                    value = new Color(br.ReadSingle(), br.ReadSingle(), br.ReadSingle(), br.ReadSingle());
                    break;
                case SerializeType.AnimationCurve:
                    // Index into the aniCurves array that Unity restored.
                    int aci = br.ReadInt32();
                    value = aniCurves[aci];
                    break;
                case SerializeType.UnityObject:
                    int index = br.ReadInt32();
                    value = uObjects[index];
                    break;
                case SerializeType.Array:
                    var list = new List<System.Object>();
                    var length = br.ReadInt32();
                    for (int i = 0; i < length; i++)
                    {
                        string ikey;
                        System.Object o;
                        ReadObject(br, out ikey, out o);
                        list.Add(o);
                    }
                    value = list.ToArray();
                    break;
                // An unknown tag reads no payload and leaves value null.
                default:
                    break;
            }
        }

        /// <summary>
        /// Members are saved as tag bytes, so each must keep its position; inserting or reordering
        /// members changes what existing saved data means.
        /// </summary>
        [NoToLuaAttribute]
        public enum SerializeType
        {
            Int,
            Bool,
            Float,
            String,
            Vector2,
            Vector3,
            Vector4,
            Color,
            AnimationCurve,
            UnityObject,
            Array,
        }
    }
}
