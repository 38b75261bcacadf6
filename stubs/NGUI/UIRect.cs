// Stand-in for NGUI's UIRect (NGUI not available).
using UnityEngine;

public partial class UIRect : MonoBehaviour
{
    Transform mTrans;

    public Transform cachedTransform
    {
        get
        {
            if (mTrans == null) mTrans = transform;
            return mTrans;
        }
    }

    protected virtual void OnEnable() { }

    protected virtual void OnDisable() { }

    protected virtual void OnStart() { }

    protected virtual void OnUpdate() { }

    /// <summary>
    /// Empty here; NGUI's UIRect looks up its parent rect again.
    /// </summary>
    public virtual void ParentHasChanged() { }

    protected void Start()
    {
        OnStart();
    }

    protected void Update()
    {
        OnUpdate();
    }
}
