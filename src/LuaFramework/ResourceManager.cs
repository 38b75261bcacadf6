/*
 * Loads asset bundles from the persistent data folder and keeps each by name for reuse.
 * ResourceManager loads synchronously on the first request and serves later requests from its
 * dictionary. ResourceManagerAsyn defers the same lookup by one frame in a coroutine and hands the
 * prefab to a callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    /// <summary>
    /// Loads asset bundles from DataPath (name + AppConst.ExtName) and keeps them by name.
    /// </summary>
    public class ResourceManager : Manager
    {
        /// <summary>
        /// Keyed by abName exactly as passed, while the file name is lower-cased, so "Panel" reads
        /// DataPath + "panel" + AppConst.ExtName.
        /// </summary>
        Dictionary<string, AssetBundle> m_bundles = new Dictionary<string, AssetBundle>();

        public AssetBundle LoadAssetBundle(string abName)
        {
            AssetBundle bundle;
            if (!m_bundles.TryGetValue(abName, out bundle))
            {
                bundle = AssetBundle.LoadFromFile(Util.DataPath + abName.ToLower() + AppConst.ExtName);
                // The result is stored even when LoadFromFile returns null, so a missing bundle is
                // not retried on later calls.
                m_bundles[abName] = bundle;
            }
            return bundle;
        }

        public T LoadAsset<T>(string abName, string assetName) where T : UnityEngine.Object
        {
            AssetBundle bundle = LoadAssetBundle(abName);
            return bundle == null ? null : bundle.LoadAsset<T>(assetName);
        }
    }

    /// <summary>
    /// Loads prefabs from asset bundles and answers on a later frame.
    /// </summary>
    public class ResourceManagerAsyn : Manager
    {
        public void LoadPrefab(string abName, string assetName, Action<UnityEngine.Object[], AssetBundle> func)
        {
            StartCoroutine(OnLoadPrefab(abName, assetName, func));
        }

        IEnumerator OnLoadPrefab(string abName, string assetName, Action<UnityEngine.Object[], AssetBundle> func)
        {
            // Waits one frame before loading, so the callback never runs inside LoadPrefab itself.
            yield return null;
            AssetBundle bundle = ResManager.LoadAssetBundle(abName);
            GameObject prefab = bundle == null ? null : bundle.LoadAsset<GameObject>(assetName);
            // The callback always runs. It gets an empty array when the bundle or prefab is
            // missing and a one-element array otherwise; bundle may be null.
            func(prefab == null ? new UnityEngine.Object[0] : new UnityEngine.Object[] { prefab }, bundle);
        }
    }
}
