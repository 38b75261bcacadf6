/*
 * Groups the UIDumplicator components under one UIPanel into CustomUIDrawcall meshes, one for each
 * run of equal material. Adding or removing a component sets mRebuild. LateUpdate then calls
 * RebuildAll, which returns old drawcalls to the pool, sorts by material and assigns components to
 * new drawcalls. Whenever the panel reports updated geometry, drawcalls with a dirty component are
 * refilled and uploaded. LateUpdate also copies the panel's world position, rotation and scale
 * onto every drawcall.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// UIDumplicatorManager 用于集中管理一组 UIDumplicator 的更新。运行期由 UIDumplicator 在 Start 时自动查找所在的 UIPanel 并挂上 UIDumplicatorManager；找不到 UIPanel 时会新建一个 UIPanel 节点作为其父节点。
/// </summary>

[RequireComponent(typeof(UIPanel))]
public class UIDumplicatorManager : MonoBehaviour
{
    /// <summary>
    /// Every enabled manager, added in OnEnable and removed in OnDisable; index is the position in
    /// this list.
    /// </summary>
    public static List<UIDumplicatorManager> list = new List<UIDumplicatorManager>();

	private UIPanel mPanel;

	private bool mMoved;

    [System.NonSerialized]
    [HideInInspector]
    public List<UIDumplicator> dumplicators = new List<UIDumplicator>();

    [System.NonSerialized]
    [HideInInspector]
    public List<CustomUIDrawcall> drawcalls = new List<CustomUIDrawcall>();
	
    /// <summary>
    /// Which components feed each drawcall; filled by RebuildAll and read by FillDrawcall.
    /// </summary>
    private Dictionary<CustomUIDrawcall, List<UIDumplicator>> mAccessDict = new Dictionary<CustomUIDrawcall, List<UIDumplicator>>();
	private bool mRebuild = true;
	private Vector3 mCachePanelPos = Vector3.zero;

	public UIPanel panel
	{
		get
		{
			return mPanel;
		}
	}

	public int index
	{
		get
		{
			return list.IndexOf(this);
		}
	}

	void Awake()
	{
		mPanel = gameObject.GetComponent<UIPanel>();

		if (mPanel == null)
		{
			Debug.LogError("Panel Is Required");
			return;
		}
	}

	void OnEnable()
	{
		mRebuild = true;
		list.Add(this);

        // Subscribing here and unsubscribing in OnDisable keeps a single handler while enabled.
        panel.onGeometryUpdated += OnPanelGeometryUpdated;
	}
	
	/// <summary>
	/// Drawcalls return to the shared pool and the grouping is dropped; OnEnable sets mRebuild so
	/// they are built again.
	/// </summary>
	void OnDisable()
	{
        if (panel != null)
        {
            panel.onGeometryUpdated -= OnPanelGeometryUpdated;
        }

        for (int i = 0; i < drawcalls.Count; i++)
        {
            CustomUIDrawcall.DrawcallSpawner.CacheOne(drawcalls[i]);
        }
        drawcalls.Clear();
        mAccessDict.Clear();

        list.Remove(this);
	}

	void OnPanelGeometryUpdated()
	{
        foreach (CustomUIDrawcall drawcall in drawcalls)
		{
			FillDrawcall(drawcall);
		}
		mMoved = false;
	}

	/// <summary>
	/// Duplicates are ignored; a new entry schedules a rebuild for the next LateUpdate.
	/// </summary>
	public void AddDumplicator(UIDumplicator dpt)
	{
		if (dumplicators.IndexOf(dpt) != -1)
		{
			return;
		}
		
        dumplicators.Add(dpt);
		mRebuild = true;
	}

	public void RemoveDumplicator(UIDumplicator dpt)
	{
        if (dumplicators.Remove(dpt))
		{
			mRebuild = true;
		}
	}

	/// <summary>
	/// A drawcall with no entry in mAccessDict goes back to the pool. Otherwise, if any component
	/// in its group is dirty, the buffers are cleared and every component fills in list order
	/// before the mesh is uploaded. Each Fill clears that component's dirty flag.
	/// </summary>
	public void FillDrawcall(CustomUIDrawcall dc)
	{
		if (!mAccessDict.ContainsKey(dc))
		{
			CustomUIDrawcall.DrawcallSpawner.CacheOne(dc);
			return;
		}

		List<UIDumplicator> dumplist = mAccessDict[dc];
		bool drawcallDirty = false;

		for (int i = 0; i < dumplist.Count; i++)
		{
			if (dumplist[i].dirty)
			{
				drawcallDirty = true;
				break;
			}
		}

		// mMoved forces a refill even when no component is dirty.
		drawcallDirty = mMoved || drawcallDirty;

		if (drawcallDirty)
		{
			dc.ClearBuffers();
			for (int i = 0; i < dumplist.Count; i++)
			{
				dumplist[i].Fill(dc.verts, dc.uvs, dc.cols, dc.norms);
			}
			dc.UpdateGeometry();
		}
	}

	/// <summary>
	/// After Sort, equal materials are adjacent, so a change of material starts a new drawcall.
	/// Materials A, B, A give one drawcall for A with two components and one for B. Each drawcall
	/// takes the panel depth as its sorting order.
	/// </summary>
	public void RebuildAll()
	{
		mRebuild = false;
        for (int i = 0; i < drawcalls.Count; i++)
        {
            CustomUIDrawcall.DrawcallSpawner.CacheOne(drawcalls[i]);
        }
        drawcalls.Clear();
        mAccessDict.Clear();

        Sort();

        CustomUIDrawcall lastDc = null;
        UIDumplicator lastDup = null;
        Material lastMat = null;

        for (int i = 0; i < dumplicators.Count; i++)
		{
            lastDup = dumplicators[i];

            // Components without a material get no drawcall; Sort puts them first.
            if(lastDup.material == null)
			{
				continue;
			}
			
			if(lastDc == null || lastMat != lastDup.material)
            {
				lastMat = lastDup.material;
                lastDc = CustomUIDrawcall.DrawcallSpawner.CrateOne(lastMat, lastDup.gameObject.layer, lastMat.name);
				drawcalls.Add(lastDc);
                mAccessDict[lastDc] = new List<UIDumplicator>();
                lastDc.sortingOrder = panel.depth;
            }

            mAccessDict[lastDc].Add(lastDup);
			// Marking each component dirty makes the next geometry update fill every new drawcall.
			lastDup.MarkAsDirty();
		}

        for (int i = 0; i < drawcalls.Count; i++)
        {
            drawcalls[i].UpdateMaterial();
        }
	}

	/// <summary>
	/// Orders components by an id given to each material the first time the comparer meets it, so
	/// equal materials end up adjacent and null materials come before all others. List.Sort is not
	/// stable, so the order within a group is not kept.
	/// </summary>
	private void Sort()
	{
		Dictionary<Material, int> matDict = new Dictionary<Material, int>();
		int count = 0;

		dumplicators.Sort((a, b) => 
		{
			if (a.material == null)
			{
				return b.material == null ? 0 : -1;
			}

			if (b.material == null)
			{
				return 1;
			}

            int iA = 0;
            int iB = 0;
            if (matDict.ContainsKey(a.material))
            {
                iA = matDict[a.material];
            }
            else
            {
                iA = count++;
                matDict[a.material] = iA;
            }

            if (matDict.ContainsKey(b.material))
            {
                iB = matDict[b.material];
            }
            else
            {
                iB = count++;
                matDict[b.material] = iB;
            }
            
            return iA.CompareTo(iB);

        });
	}

    private void LateUpdate()
    {
        // Rebuilding here, at most once per frame, combines any number of add and remove calls.
        if (mRebuild)
        {
            RebuildAll();
        }

        Transform t = panel.cachedTransform;
        Vector3 position = t.position;
        Quaternion rotation = t.rotation;
        Vector3 scale = t.lossyScale;
        // Drawcalls sit under the spawner's root, not the panel, so each frame they are made to
        // follow the panel's world transform.
        foreach (CustomUIDrawcall dc in drawcalls)
        {
            Transform dct = dc.transform;
            dct.position = position;
            dct.rotation = rotation;
            dct.localScale = scale;
        }
    }

	/// <summary>
	/// Returns the manager on the panel found by UIPanel.Find, adding the component if it is
	/// absent. With no panel, a new panel object takes go's place under its old parent and go is
	/// moved beneath it.
	/// </summary>
	public static UIDumplicatorManager Find(GameObject go, bool createIfMiss = true)
	{
		UIPanel panel = UIPanel.Find(go.transform);

		if (panel == null)
		{
			GameObject go2 = new GameObject("DumplicatorManager");
			panel = go2.AddComponent<UIPanel>();
            go2.transform.SetParent(go.transform.parent);
            go.transform.SetParent(go2.transform);
        }

		UIDumplicatorManager manager = panel.gameObject.GetComponent<UIDumplicatorManager>();
		
		if (manager == null)
		{
            manager = panel.gameObject.AddComponent<UIDumplicatorManager>();
		}

		return manager;
	}
}
