/*
 * Holds a placeable item's settings: id, cell footprint, description, model name and transform,
 * and its enter cells. IsValid requires a non-zero Uid and sizes and a non-empty Desc and Model.
 * Copy takes every public field from another ItemInfo by reflection and gives this object its own
 * List<Vector2> copies.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Reflection;

namespace LuaFramework{
    public class ItemInfo
    {
        //物体唯一Id
        public int Uid = 0;
        //占用的格子大小
        public int XSize = 0;
        public int ZSize = 0;

        public string Desc = string.Empty;
        public string Model = string.Empty;

        public Vector3 ModelPos = Vector3.zero;
        public Vector3 ModelRotate = Vector3.zero;
        public Vector3 ModelScale = Vector3.one;
        //进入区
        public List<Vector2> EnterList = new List<Vector2>();

        public bool IsValid{
            get{
                // Only zero values and exactly empty strings fail here; a null Desc or a negative
                // size still passes.
                if(Uid == 0 || XSize== 0 || ZSize == 0 || Desc == string.Empty || Model == string.Empty){
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 浅拷贝，但List进行了深拷贝
        /// </summary>
        /// <param name="src"></param>
        public void Copy(ItemInfo src){
            System.Type t = this.GetType();
            // Public fields only, so any field added later is copied without changing this method.
            FieldInfo[] infos = t.GetFields();
            foreach(FieldInfo info in infos){
                if(info.FieldType != typeof(List<Vector2>)){
                    // Value-type fields are copied and strings are shared, since strings cannot be
                    // changed in place.
                    info.SetValue(this, info.GetValue(src));
                }
                else
                {
                    List<Vector2> src_list = info.GetValue(src) as List<Vector2>;
                    // A null source list leaves this object's own list as it was.
                    if(src_list == null){
                        continue;
                    }
                    List<Vector2> dst_list = new List<Vector2>();
                    dst_list.AddRange(src_list);
                    info.SetValue(this, dst_list);
                }
            }
        }
    }
}
