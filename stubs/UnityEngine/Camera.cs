// Stand-in for UnityEngine's Camera (engine not rebuilt): a projection model and the values set on it.
namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        // Unity's defaults for a new camera: vertical field of view in degrees, near plane distance.
        const float FieldOfView = 60f, NearClipPlane = 0.3f;

        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public int cullingMask { get; set; } = -1;
        // Normalized viewport rectangle on the screen.
        public Rect rect { get; set; } = new Rect(0, 0, 1, 1);

        /// <summary>
        /// This is always the screen size; Unity uses the target texture's size when the camera
        /// renders to one.
        /// </summary>
        Vector2 TargetSize
        {
            get { return new Vector2(Screen.width, Screen.height); }
        }

        public Rect pixelRect
        {
            get
            {
                Vector2 s = TargetSize;
                return new Rect(rect.x * s.x, rect.y * s.y, rect.width * s.x, rect.height * s.y);
            }
            set
            {
                Vector2 s = TargetSize;
                rect = new Rect(value.x / s.x, value.y / s.y, value.width / s.x, value.height / s.y);
            }
        }

        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }

        public float aspect
        {
            // This is read-only here and gives 1 for a zero height; Unity's aspect can also be
            // set.
            get { return pixelHeight > 0 ? (float)pixelWidth / pixelHeight : 1f; }
        }

        // Half extents of the view at the given depth in front of the camera.
        Vector2 HalfExtents(float z)
        {
            // Perspective height always uses the fixed 60-degree field of view, because Unity's
            // settable fieldOfView is absent here.
            float h = orthographic ? orthographicSize : Mathf.Tan(FieldOfView * 0.5f * Mathf.Deg2Rad) * z;
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 local = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            Vector2 e = HalfExtents(local.z);
            return new Vector3((local.x / e.x + 1) * 0.5f, (local.y / e.y + 1) * 0.5f, local.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 e = HalfExtents(position.z);
            Vector3 local = new Vector3((position.x * 2 - 1) * e.x, (position.y * 2 - 1) * e.y, position.z);
            return transform.position + transform.rotation * local;
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return ViewportToScreenPoint(WorldToViewportPoint(position));
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(ScreenToViewportPoint(position));
        }

        // The ray starts on the near plane and runs through the screen point.
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, NearClipPlane));
            Vector3 dir = orthographic ? transform.rotation * Vector3.forward : (near - transform.position);
            return new Ray(near, dir.normalized);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return ViewportPointToRay(ScreenToViewportPoint(position));
        }
    }
}
