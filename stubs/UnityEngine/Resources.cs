// Stand-in for UnityEngine's asset loading (Resources, AssetBundle) and asset types (engine not rebuilt): missing art is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public partial class Resources
    {
        static Dictionary<string, Object> m_assets = new Dictionary<string, Object>();

        // Not a Unity API: makes Load(path) return the given asset, as a project's Resources folder would.
        public static void Register(string path, Object asset)
        {
            m_assets[path] = asset;
        }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            Object asset;
            if (m_assets.TryGetValue(path, out asset) && asset != null && Placeholders.Fits(asset, systemTypeInstance))
            {
                return Placeholders.As(asset, systemTypeInstance);
            }
            asset = Placeholders.Make(Path.GetFileName(path), systemTypeInstance);
            m_assets[path] = asset;
            return asset;
        }

        // Nothing is held apart from live objects, so there is nothing to unload.
        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }
    }

    // Blank assets named after what was asked for.
    static class Placeholders
    {
        internal static bool Fits(Object asset, Type type)
        {
            return type.IsInstanceOfType(asset) || (typeof(Component).IsAssignableFrom(type) && asset is GameObject && ((GameObject)asset).GetComponent(type) != null);
        }

        internal static Object As(Object asset, Type type)
        {
            return type.IsInstanceOfType(asset) ? asset : ((GameObject)asset).GetComponent(type);
        }

        // A GameObject carries a MeshFilter and a MeshRenderer so render code has something to set;
        // a component comes on such a GameObject.
        internal static Object Make(string name, Type type)
        {
            if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                var go = new GameObject(name);
                go.AddComponent<MeshFilter>().sharedMesh = new Mesh { name = name };
                go.AddComponent<MeshRenderer>().sharedMaterial = new Material((Shader)null) { name = name };
                if (typeof(Component).IsAssignableFrom(type))
                {
                    return go.GetComponent(type) ?? go.AddComponent(type);
                }
                return go;
            }
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
    }

    public partial class AssetBundle : Object
    {
        Dictionary<string, Object> m_loaded = new Dictionary<string, Object>();

        public static AssetBundle LoadFromFile(string path)
        {
            return new AssetBundle { name = Path.GetFileName(path) };
        }

        public T LoadAsset<T>(string name) where T : Object
        {
            return (T)LoadAsset(name, typeof(T));
        }

        public Object LoadAsset(string name, Type type)
        {
            Object asset;
            if (m_loaded.TryGetValue(name, out asset) && asset != null && Placeholders.Fits(asset, type))
            {
                return Placeholders.As(asset, type);
            }
            asset = Placeholders.Make(name, type);
            m_loaded[name] = asset;
            return asset;
        }
    }

    public partial class AsyncOperation : YieldInstruction
    {
    }

    public partial class ScriptableObject : Object
    {
    }

    public partial class Font : Object
    {
    }

    public partial class AudioClip : Object
    {
        public delegate void PCMReaderCallback(float[] data);
        public delegate void PCMSetPositionCallback(int position);
    }
}
