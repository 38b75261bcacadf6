/*
 * Registers its widget with the UIDumplicatorManager of the nearest panel and tracks when the
 * widget's geometry needs copying again. The dirty flag is raised by Start, re-enabling, a
 * transform change, the widget's post-fill callback or MarkAsDirty. It is lowered only when Fill
 * runs. Fill appends the widget's vertices, moved into the panel's local space, together with
 * their uvs and colours, to the lists it is given.
 */
using UnityEngine;

/// <summary>
/// 以复制 NGUI 内 UIWidget 的网格数据到指定 CustomUIDrawcall 对应的 mesh的方式去渲染特效
/// </summary>
[RequireComponent(typeof(UIWidget))]
public class UIDumplicator : MonoBehaviour
{
	[HideInInspector]public UIWidget widget;

	[SerializeField] protected Material mMaterial;

	protected bool mStarted = false;
	
	protected bool mChanged = false;
	[HideInInspector]public UIDumplicatorManager manager;

	public Material material
	{
		get
		{
			return mMaterial;
		}
		set
		{
			// A changed material re-registers with the manager, which schedules a rebuild of its
			// material grouping.
			if (mMaterial != value)
			{
				mMaterial = value;

				if (mStarted && manager != null)
				{
					manager.RemoveDumplicator(this);
					manager.AddDumplicator(this);
				}
			}
		}
	}

	public bool dirty
	{
		get
		{
			return mChanged;
		}
	}

	public void MarkAsDirty()
	{
		mChanged = true;
	}

	protected void Start()
	{
		widget = gameObject.GetComponent<UIWidget>();
		// This assignment replaces any onPostFill handler the widget already had.
		widget.onPostFill = OnWidgetPostFill;

		mStarted = true;

		// Find can create a panel and move this object under it when no panel is found.
		manager = UIDumplicatorManager.Find(gameObject);

		if (manager != null)
		{
			manager.AddDumplicator(this);
		}

		mChanged = true;
	}

	protected void OnEnable()
	{
		// Before Start has run, registration is left to Start.
		if (mStarted)
		{
			manager = UIDumplicatorManager.Find(gameObject);

			if (manager != null)
			{
				manager.AddDumplicator(this);
			}
			
			mChanged = true;
		}
	}

	protected void OnDisable()
	{
		if (manager != null)
		{
			manager.RemoveDumplicator(this);
		}
	}
	
	/// <summary>
	/// Moves registration to the manager of the nearest panel after the hierarchy changes.
	/// </summary>
	virtual public void ParentHasChanged()
	{
		if (manager != null)
		{
			manager.RemoveDumplicator(this);
		}

		manager = UIDumplicatorManager.Find(gameObject);

		if (manager != null)
		{
			manager.AddDumplicator(this);
		}
	}

	protected void Update()
	{
		if (transform.hasChanged)
		{
			mChanged = true;
		}
	}

	virtual protected void OnWidgetPostFill(UIWidget widget, int bufferOffset, BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols)
	{
		mChanged = true;
	}

    virtual public void Fill(BetterList<Vector3> verts, BetterList<Vector2> uvs, BetterList<Color32> cols, BetterList<Vector3> norms)
    {
		if (widget.panel == null)
		{
			return;
		}

		// Maps widget-local points into panel-local space, which matches the drawcall because the
		// manager places drawcalls at the panel's world transform.
		var m = widget.panel.worldToLocal * widget.cachedTransform.localToWorldMatrix;
		mChanged = false;

		UIGeometry geometry = widget.geometry;

		for (int i = 0; i < geometry.verts.size; ++i)
		{
			Vector3 v = geometry.verts[i];
			v = m.MultiplyPoint3x4(v);
			verts.Add(v);
			uvs.Add(geometry.uvs[i]);
			cols.Add(geometry.cols[i]);
		}
	}
}
