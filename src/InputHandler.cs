using UnityEngine;

/// <summary>
/// Base for components that handle pointer input each frame once the input is judged valid.
/// </summary>
public abstract class InputHandler : MonoBehaviour
{
    public Camera camera;

    /// <summary>
    /// Input counts only over objects under this root; null accepts input anywhere.
    /// </summary>
    public Transform raycastRoot;

    protected void Start()
    {
        OnStart();
    }

    protected void Update()
    {
        if (InputIsValid())
        {
            HandleInput();
        }
    }

    protected virtual void OnStart()
    {
    }

    protected virtual bool InputIsValid()
    {
        return raycastRoot == null || Raycast(Input.mousePosition);
    }

    protected abstract void HandleInput();

    /// <summary>
    /// True when the camera ray through the screen point hits a collider under raycastRoot.
    /// </summary>
    protected bool Raycast(Vector3 screenPos)
    {
        RaycastHit hit;
        if (camera == null || !Physics.Raycast(camera.ScreenPointToRay(screenPos), out hit))
        {
            return false;
        }
        return NGUITools.IsChild(raycastRoot, hit.transform);
    }
}
