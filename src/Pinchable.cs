/*
 * Scales an NGUI content root with a two-finger pinch while keeping the point between the fingers
 * fixed. Each frame HandleInput reads touches; two touches set pressed and turn changes in finger
 * distance into a target pinchScale. While pressed, the root's scale eases toward that target and
 * the root is shifted back under the pinch center. OnStart fixes the scale limits and clamps the
 * starting scale, and HandleMouse offers a right-button variant that shares the pressed state.
 */
#region

using UnityEngine;

#endregion

//http://wiki.unity3d.com/index.php?title=PinchZoom
public class Pinchable : InputHandler
{
    protected Vector3 pinchCenter;

    protected float lastPinchDistance;

    [SerializeField]
    protected Transform root;

    [SerializeField]
    protected Transform boundsRoot;

    [SerializeField]
    protected UIScrollView scrollView;

    protected bool pressed;

    protected int lastTouchCount;

    protected float pinchScale = 1;

    [SerializeField]
    protected float maxScale = 2.0f;

    [SerializeField]
    protected float minScale = 0.5f;

    [SerializeField]
    protected bool autoScaleSize = true;

    [SerializeField]
    protected float lerpSpeed = 1.0f;

    /// <summary>
    /// Change in finger distance, in pixels, that changes the scale by 1.
    /// </summary>
    [SerializeField]
    protected float refDistance = 750.0f;

    protected override void OnStart()
    {
        if (root == null)
            root = transform;

        // Scale is treated as uniform, so the x component seeds the target.
        pinchScale = root.localScale.x;

        if (camera == null)
            camera = NGUITools.FindCameraForLayer(gameObject.layer);

        // Sets minScale to the scale at which the content bounds just cover the camera in both
        // directions. Example: a 1080 by 1920 camera, pixelSizeAdjustment 1 and bounds of 2160 by
        // 2400 give 0.5 and 0.8, so minScale is 0.8 and maxScale is 1.
        if (autoScaleSize)
        {
            if (boundsRoot == null)
                boundsRoot = root;

            var bounds = NGUIMath.CalculateRelativeWidgetBounds(root, boundsRoot);

            var uiRoot = NGUITools.FindInParents<UIRoot>(transform.gameObject);
            var width = camera.pixelWidth;
            var height = camera.pixelHeight;

            var size = new Vector2(width * uiRoot.pixelSizeAdjustment / bounds.size.x,
                height * uiRoot.pixelSizeAdjustment / bounds.size.y);

            minScale = Mathf.Max(size.x, size.y);
            maxScale = 1;
        }


        if (root.localScale.x > maxScale)
        {
            root.localScale = Vector3.one * maxScale;
        }
        else if (root.localScale.y < minScale)
        {
            root.localScale = Vector3.one * minScale;
        }
    }

    protected void HandleMouse()
    {
        var width = Screen.width;
        var height = Screen.height;

        var centerScreen = new Vector3(width * 0.5f, height * 0.5f);
        var mousePos = Input.mousePosition;

        // The screen center stands in for a second finger, so both the pinch center and the
        // distance are measured from it.
        pinchCenter = camera.ScreenToWorldPoint(Vector3.Lerp(centerScreen, mousePos, 0.5f));

        var distance = CalcDistance(centerScreen, mousePos);
        // A zero distance is replaced by 0.1 so the starting distance is never exactly zero.
        if (distance == 0) distance = 0.1f;

        if (Input.GetMouseButtonDown(1))
        {
            OnPressed(distance);
        }

        else if (Input.GetMouseButton(1))
        {
            if (pressed)
            {
                OnPressing(distance);
            }
        }

        else if (Input.GetMouseButtonUp(1))
        {
            pressed = false;
        }
    }

    protected void HandleTouch()
    {
        var count = UICamera.activeTouches.Count;
        // The first two-touch frame only records the distance, and scaling starts on the next
        // frame; any other touch count ends the pinch.
        if (count == 2)
        {
            var pos1 = UICamera.activeTouches[0].pos;
            var pos2 = UICamera.activeTouches[1].pos;

            pinchCenter = camera.ScreenToWorldPoint(Vector3.Lerp(pos1, pos2, 0.5f));
            var distance = CalcDistance(pos1, pos2);

            if (pressed)
            {
                OnPressing(distance);
            }
            else
            {
                OnPressed(distance);
            }
        }
        else
        {
            pressed = false;
        }

        lastTouchCount = count;
    }

    protected void OnPressed(float initialDist)
    {
        lastPinchDistance = initialDist;
        pressed = true;
    }

    protected void OnPressing(float dist)
    {
        // Example: fingers moving from 300 to 450 pixels apart with refDistance 750 add 0.2, so a
        // scale of 1.0 becomes 1.2 before clamping.
        pinchScale += (dist - lastPinchDistance) / refDistance;
        pinchScale = Mathf.Clamp(pinchScale, minScale, maxScale);

        lastPinchDistance = dist;
    }

    protected float CalcDistance(Vector3 screenPoint1, Vector3 screenPoint2)
    {
        return Vector3.Distance(screenPoint1, screenPoint2);
    }

    protected override bool InputIsValid()
    {
        return TouchInputIsValid();
    }

    protected bool MouseInputIsValid()
    {
        return base.InputIsValid();
    }

    protected bool TouchInputIsValid()
    {
        // With no raycastRoot every touch state is accepted. Otherwise there may be at most two
        // touches, and each must be over an object under raycastRoot or pass the inherited Raycast
        // at its position.
        if (raycastRoot == null)
            return true;

        var touches = UICamera.activeTouches;
        if (touches.Count > 2)
            return false;

        for (var i = 0; i < touches.Count; ++i)
        {
            var touch = touches[i];
            if (touch.current != null)
            {
                if (!NGUITools.IsChild(raycastRoot, touch.current.transform))
                    return false;
            }
            else
            {
                if (!Raycast(touch.pos))
                    return false;
            }
        }

        return true;
    }

    protected override void HandleInput()
    {
        HandleTouch();
        if (pressed)
        {
            var scale = root.localScale;
            if (!scale.x.Equals(pinchScale))
            {
                // The pinch center is taken in root-local space before scaling, so its new world
                // position can be compared afterwards.
                var localPinchPos = root.InverseTransformPoint(pinchCenter);
                // Moves a fraction of lerpSpeed * deltaTime toward the target each frame, so the
                // scale eases in rather than jumping.
                root.localScale = Vector3.Lerp(root.localScale, Vector3.one * pinchScale, lerpSpeed * Time.deltaTime);

                var forzen = root.localScale;
                // Depth scale is held at 1 whatever the target.
                forzen.z = 1;
                root.localScale = forzen;

                var targetPos = root.TransformPoint(localPinchPos);
                // Shifting by this drift keeps the content under the pinch center in place.
                var offset = pinchCenter - targetPos;
                root.position += offset;
                if (scrollView != null)
                {
                    // Pulls the content back inside the scroll view's bounds after the move.
                    scrollView.RestrictWithinBounds(true);
                }
            }
        }
    }
}
