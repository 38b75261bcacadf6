/*
 * Plain data for one editable scene: grid size, placed items keyed by UID, cell layers keyed by
 * SceneLayer, and named regions whose SolidSet lists the cells they cover.
 */
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework
{
    public class LayerInfo
    {
        public int GridWidth = 0;
        public int GridHeight = 0;
        public HashSet<Vector2> SolidSet = new HashSet<Vector2>();

        public LayerInfo()
        { 
        
        }

        public void MarkSizeChange()
        {

        }
    }


    public class RegionInfo
    {
        public int UID;
        public string Desc;

        public HashSet<Vector2> SolidSet = new HashSet<Vector2>();

        public RegionInfo()
        {
        }
    }

    public class SceneInfo
    {
        public int GridWidth = 0;
        public int GridHeight = 0;
        public Dictionary<int, PlaceItemInfo> PlaceDic = new Dictionary<int, PlaceItemInfo>();
        public Dictionary<SceneLayer, LayerInfo> LayerDic = new Dictionary<SceneLayer, LayerInfo>();
        public Dictionary<int, RegionInfo> RegionDic = new Dictionary<int, RegionInfo>();
        public SceneInfo()
        {
            // Runs once, for i = 1 only, so exactly one layer, (SceneLayer)1, is created; looking
            // up any other layer in LayerDic throws.
            for (int i = 1; i < 2; i++)
            {
                LayerInfo layerInfo = new LayerInfo();
                LayerDic[(SceneLayer)i] = layerInfo;
            }
        }
    }
}
