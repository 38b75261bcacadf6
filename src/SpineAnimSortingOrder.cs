/*
 * Gives each renderer in a group a rising sorting order, in the order their Start runs. It uses a
 * static counter per group id that every instance shares.
 */
using UnityEngine;
using System.Collections.Generic;
public class SpineAnimSortingOrder : MonoBehaviour
{
    [SerializeField]
    Transform groupRoot;
    [SerializeField]
    int groudId;
    [SerializeField]
    int initialSortingOrder = 1;

    static Dictionary<int, int> incrementalSortingOrder = new Dictionary<int, int>();
    void Start()
    {
        if (groupRoot != null)
        {
            // A root's instance ID replaces the serialized id, so objects naming the same root
            // share one counter.
            groudId = groupRoot.GetInstanceID();
        }

        var render0 = gameObject.GetComponent<Renderer>();
        if (render0) {
            if (!incrementalSortingOrder.ContainsKey(groudId))
            {
                incrementalSortingOrder[groudId] = 0;
            }

            // Post-increment: with an initial order of 1, three objects get 1, 2 and 3.
            render0.sortingOrder = incrementalSortingOrder[groudId]++ + initialSortingOrder;
        }
    }
}
