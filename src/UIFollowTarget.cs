using UnityEngine;

public class UIFollowTarget : MonoBehaviour
{
	/**场景摄像机**/
	public Camera sceneCamera;
	/**ngui摄像机**/
	public Camera nguiCamera;
	/**需要跟随的物体**/
	public GameObject target;

	
	// Use this for initialization
	private void Start()
	{
		// These assignments overwrite cameras set in the Inspector, so call the setters after
		// Start to change them.
		this.sceneCamera = Camera.main;
        this.nguiCamera = NGUITools.FindCameraForLayer(this.gameObject.layer);
	}
	
	
	// Update is called once per frame
	private void Update()
	{
	}

    /// <summary>
    /// This runs after all Update calls, so target movement made in Update this frame is already
    /// included.
    /// </summary>
    void LateUpdate()
    {
        if (this.sceneCamera == null || this.nguiCamera == null || this.target == null)
        {
            return;
        }

        Vector3 targetScreenPos = this.sceneCamera.WorldToScreenPoint(this.target.transform.position);

        Vector3 uguipos = this.nguiCamera.ScreenToWorldPoint(targetScreenPos);

        // The projected z is the target's depth from the scene camera, so it is discarded here.
        uguipos.z = 0;

        this.gameObject.transform.position = uguipos;
    }
	
	/// <summary>
    /// OnEnter or On Exit 时应同时设置好Scene Camera And UGUI Camera 和 设置目标。
	/// </summary>
	/// <param name="camera">Camera.</param>
    public void SetSceneCamera(Camera camera)
	{
		this.sceneCamera = camera;
    }

	public void SetNguiCamera(Camera camera)
	{
		this.nguiCamera = camera;
    }

    public void SetTarget(GameObject go)
	{
		this.target = go;
	}
}
