/*
 * Creates UI panels from asset bundles as children of the object tagged "GuiCamera", and destroys
 * them again by name. The asynchronous path loads through ResManagerAsyn and the synchronous path
 * through ResManager. Both paths instantiate the prefab, reset its transform, attach a
 * LuaBehaviour initialised with the bundle, then pass the new object to the optional Lua callback.
 * Panel names follow the rule name + "Panel": for "Login", the asset is "LoginPanel" and the async
 * bundle is "login".
 */
using UnityEngine;
using LuaInterface;

namespace LuaFramework {
    public class PanelManager : Manager {
        /// panel父节点
        private Transform parent;

        private Transform Parent {
            get {
                // The lookup is cached after the first success; while no tagged object exists,
                // parent stays null and the search is repeated on every access.
                if (parent == null) {
                    GameObject obj = GameObject.FindWithTag("GuiCamera");
                    if (obj != null) {
                        parent = obj.transform;
                    }
                }
                return parent;
            }
        }

        /// <summary>
        /// 创建面板
        /// </summary>
        public void CreatePanel(string name, LuaFunction func = null, bool isAsyn = true) {
            //同一界面的panel只显示一个
            string assetName = name + "Panel";
            string abName = name.ToLower();

            // A child with this exact name means the panel is already open, so nothing is loaded
            // and the callback is not invoked.
            if (Parent.Find(assetName) != null) {
                return;
            }

            if (isAsyn) {
                ResManagerAsyn.LoadPrefab(abName, assetName, delegate (UnityEngine.Object[] objs, AssetBundle ab) {
                    // An empty load result ends the callback without creating a panel or calling
                    // func.
                    if (objs.Length == 0) return;

                    GameObject prefab = objs[0] as GameObject;
                    if (prefab == null) return;
                    GameObject go = Instantiate(prefab);
                    // Only the first character is upper-cased, so "loginPanel" becomes
                    // "LoginPanel".
                    go.name = assetName.Substring(0, 1).ToUpper() + assetName.Substring(1);
                    go.transform.SetParent(Parent);
                    // SetParent keeps the world transform by default, so scale and local position
                    // are reset afterwards to place the panel at the parent's origin.
                    go.transform.localScale = Vector3.one;
                    go.transform.localPosition = Vector3.zero;

                    LuaBehaviour lb = go.AddComponent<LuaBehaviour>();
                    lb.OnInit(ab, null);

                    // The Lua callback runs only after LuaBehaviour is attached, so it receives a
                    // fully set-up panel.
                    if (func != null) func.Call(go);
                    Debug.LogWarning("CreatePanel::>> " + name + " " + prefab);
                });
            } else {
                // This path passes the name unchanged to ResManager, not the lower-cased abName
                // used by the async path.
                AssetBundle assetBundle = ResManager.LoadAssetBundle(name);
                GameObject prefab = ResManager.LoadAsset<GameObject>(name, assetName);
                if (prefab == null) return;

                GameObject go = Instantiate(prefab);
                go.name = assetName.Substring(0, 1).ToUpper() + assetName.Substring(1);
                go.transform.SetParent(Parent);
                go.transform.localScale = Vector3.one;
                go.transform.localPosition = Vector3.zero;

                LuaBehaviour lb = go.AddComponent<LuaBehaviour>();
                lb.OnInit(assetBundle, null);

                if (func != null) func.Call(go);
                Debug.LogWarning("CreatePanel::>> " + name + " " + prefab);
            }
        }

        /// <summary>
        /// 关闭面板
        /// </summary>
        public void ClosePanel(string name) {
            string panelName = name + "Panel";
            var panel = Parent.Find(panelName);
            if (panel == null) {
                return;
            }
            // Unity defers Destroy to the end of the frame, so the child can still be found by
            // name until then.
            GameObject.Destroy(panel.gameObject);
        }
    }
}
