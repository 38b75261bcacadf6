/*
 * Turns this object's local Euler angles from a start toward start plus (RotateX, RotateY,
 * RotateZ), linearly per axis, over speed seconds; speed is a duration, not a rate. Awake records
 * the rest angles and the configured offsets and calls BeginPlay at once, so the rotation plays as
 * soon as the object loads. Every Update first calls SetRotation, which rebuilds the target from
 * the start angles and the current offset fields, so changing the offsets during play retargets
 * the motion. Loop replays the same leg; PingPong plays one return leg and then Stop restores the
 * rest angles and disables the component.
 */
using UnityEngine;

public class AnimationRotate : AnimationBase {
    public enum Style
    {
        Once,
        Loop,
        PingPong
    }

    public float speed = 10;
    public float RotateX = 0;
    public float RotateY = 0;
    public float RotateZ = 0;
    public Style animStype = Style.Once;

    private float timeCount = 0;
    private bool rotateState = true;
    private float targetRotateX = 0;
    private float targetRotateY = 0;
    private float targetRotateZ = 0;
    private float lastRotateX = 0;
    private float lastRotateY = 0;
    private float lastRotateZ = 0;
    private float orgRotateX = 0;
    private float orgRotateY = 0;
    private float orgRotateZ = 0;
    private Vector3 m_oriEulerAngle;
    private Vector3 m_oriRotate;
    private Quaternion pingpongRotate;

    void Awake()
    {
        // The stored rest angles and offsets let BeginPlay and RevertPlay restore the configured
        // offsets even after ping-pong has negated RotateX, RotateY and RotateZ.
        m_oriEulerAngle = transform.localEulerAngles;
        m_oriRotate = new Vector3(RotateX, RotateY, RotateZ);
        BeginPlay();
    }

    [ContextMenu("BeginPlay")]
    void ExecuteBeginPlay()
    {
        BeginPlay();
    }

    [ContextMenu("Stop")]
    void ExecuteStop()
    {
        Stop();
    }

    public override void BeginPlay()
    {
        transform.localEulerAngles = m_oriEulerAngle;
        RotateX = m_oriRotate.x;
        RotateY = m_oriRotate.y;
        RotateZ = m_oriRotate.z;
        orgRotateX = transform.localEulerAngles.x;
        orgRotateY = transform.localEulerAngles.y;
        orgRotateZ = transform.localEulerAngles.z;

        targetRotateX = orgRotateX + RotateX;
        targetRotateY = orgRotateY + RotateY;
        targetRotateZ = orgRotateZ + RotateZ;
        rotateState = true;
        timeCount = 0;
        this.enabled = true;
    }

    public void RevertPlay()
    {
        // Starts at rest angles plus offset with negated offsets, so the rotation runs back to the
        // rest angles.
        transform.localEulerAngles = m_oriEulerAngle+ m_oriRotate;
        RotateX = -m_oriRotate.x;
        RotateY = -m_oriRotate.y;
        RotateZ = -m_oriRotate.z;
        orgRotateX = transform.localEulerAngles.x;
        orgRotateY = transform.localEulerAngles.y;
        orgRotateZ = transform.localEulerAngles.z;
        targetRotateX = m_oriEulerAngle.x;
        targetRotateY = m_oriEulerAngle.y;
        targetRotateZ = m_oriEulerAngle.z;
        rotateState = true;
        timeCount = 0;
        this.enabled = true;
    }

    public override void Stop()
    {
        transform.localEulerAngles = m_oriEulerAngle;
        this.enabled = false;
    }

    public void SetRotation()
    {
        // Any change to the offsets since the last frame restarts the timer; targets are always
        // recomputed as start angles plus the current offsets.
        if (lastRotateX != RotateX || lastRotateY != RotateY || lastRotateZ != RotateZ)
        {
            timeCount = 0;
        }
        lastRotateX = RotateX;
        lastRotateY = RotateY;
        lastRotateZ = RotateZ;

        targetRotateX = orgRotateX + lastRotateX;
        targetRotateY = orgRotateY + lastRotateY;
        targetRotateZ = orgRotateZ + lastRotateZ;
    }
	
	void Update () {
        SetRotation();
        if (transform.localEulerAngles.x != targetRotateX || transform.localEulerAngles.y != targetRotateY || transform.localEulerAngles.z != targetRotateZ)
        {
            // With speed 2 and RotateY 90, after 1 s the y angle is start + 45; the last 0.1 s is
            // cut short and the angles snap to the target.
            if (timeCount < speed - 0.1f)
            {
                transform.localEulerAngles = new Vector3(orgRotateX + (targetRotateX - orgRotateX) * timeCount / speed, orgRotateY + (targetRotateY - orgRotateY) * timeCount / speed, orgRotateZ + (targetRotateZ - orgRotateZ) * timeCount / speed);
                timeCount += Time.deltaTime;
            }
            else
            {
                transform.localEulerAngles = new Vector3(targetRotateX, targetRotateY, targetRotateZ);
                if (animStype == Style.Loop)
                {
                    // Loop jumps back to the start angles and resets the timer, so the same leg
                    // plays again.
                    transform.localEulerAngles = new Vector3(orgRotateX, orgRotateY, orgRotateZ);
                    timeCount = 0;
                }
                else if (animStype == Style.PingPong)
                {
                    timeCount = 0;
                    if (rotateState)
                    {
                        // The reached angles become the new start and the negated offsets point
                        // the next leg back; SetRotation on the next frame rebuilds the targets
                        // from them.
                        orgRotateX = targetRotateX;
                        orgRotateY = targetRotateY;
                        orgRotateZ = targetRotateZ;
                        RotateX = -RotateX;
                        RotateY = -RotateY;
                        RotateZ = -RotateZ;
                        rotateState = false;
                    }
                    else
                    {
                        // Second ping-pong leg is done; Stop restores the rest angles and disables
                        // the component.
                        Stop();
                    }
                }
            }
        }
	}
}
