/*
 * In play mode only, instantiates each assigned prefab as a child, keeps the prefab's name and
 * marks the copy so it isn't saved.
 */
#region

using UnityEngine;

#endregion

public class PrefabContainer : MonoBehaviour
{
    [SerializeField]
    protected GameObject[] prefabs;

    private void Awake()
    {
        if (!Application.isPlaying)
            return;

        for (var i = 0; i < prefabs.Length; ++i)
        {
            var item = Instantiate(prefabs[i], transform);
            item.name = prefabs[i].name;
            item.hideFlags = HideFlags.DontSave;
        }
    }
}
