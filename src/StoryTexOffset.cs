/*
 * Keeps a serialized table of vertical offsets keyed by texture name. The Add context-menu command
 * records the current local y for the texture shown on this UITexture, and GetOffset looks offsets
 * up at runtime.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

[System.Serializable]
public class StoryTexRecord
{
    public string texName;
    public float offsetY;
}

public class StoryTexOffset : MonoBehaviour {

    public StoryTexRecord[] records;
    
    Dictionary<string, float> m_offsetDic = new Dictionary<string, float>();
    bool m_hasInit;

    [ContextMenu("Add")]
    void CheckAdd()
    {
        // Updates the record for the current main texture if one exists, and otherwise appends a
        // new one by rebuilding the array.
        UITexture tex = gameObject.GetComponent<UITexture>();
        string texName = tex.mainTexture.name;
        StoryTexRecord record = null;
        for (int i = 0; i != records.Length; ++i)
        {
            StoryTexRecord r = records[i];
            if (r.texName == texName)
            {
                record = r;
                break;
            }
        }
        if (record == null)
        {
            StoryTexRecord r = new StoryTexRecord();
            r.texName = texName;
            r.offsetY = transform.localPosition.y;

            List<StoryTexRecord> ls = new List<StoryTexRecord>();
            ls.AddRange(records);
            ls.Add(r);

            records = ls.ToArray();
        }
        else
        {
            record.offsetY = transform.localPosition.y;
        }
    }

    /// <summary>
    /// Builds the lookup once, on the first GetOffset call. If two records share a name, the later
    /// one wins, and records added afterwards are not seen.
    /// </summary>
    void Init()
    {
        if (m_hasInit)
            return;
        m_hasInit = true;

        for (int i = 0; i != records.Length; ++i)
        {
            StoryTexRecord r = records[i];
            m_offsetDic[r.texName] = r.offsetY;
        }
    }

    /// <summary>
    /// Returns 0 for a texture name that has no record.
    /// </summary>
    public float GetOffset(string texName)
    {
        Init();
        if (m_offsetDic.ContainsKey(texName))
        {
            return m_offsetDic[texName];
        }
        return 0.0f;
    }

}
