/*
 * Moves this object's local position in a straight line toward its rest position plus (moveX,
 * moveY, moveZ), advancing in Update while the component is enabled. Awake records the rest
 * position and the offset, so later edits to moveX, moveY or moveZ take no effect. BeginPlay and
 * RevertPlay take the current position as the start, choose the end and the duration, and enable
 * the component; Stop disables it and puts the object back at its rest position. At the end, Loop
 * jumps back to the start and PingPong runs once back before stopping.
 */
using UnityEngine;

public class AnimationMove : AnimationBase {
    public enum Style
    {
        Once,
        Loop,
        PingPong
    }

    public float speed = 10;
    public float moveX = 0;
    public float moveY = 0;
    public float moveZ = 0;
    public Style animStype = Style.Once;

    private float timeCount = 0;
    private bool begin = true;
    private Vector3 org = new Vector3();
    private Vector3 target = new Vector3();
    private Vector3 m_oriPos;
    private bool pingpongState = true;
    private Vector3 m_tmp;
    private float m_costTime;
    private Vector3 m_move = new Vector3();

    void Awake()
    {
        m_oriPos = transform.localPosition;
        m_move.x = moveX;
        m_move.y = moveY;
        m_move.z = moveZ;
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
        org = transform.localPosition;
        target = m_oriPos + m_move;
        this.enabled = true;
        pingpongState = true;
        timeCount = 0;
        // speed is the time for the whole offset, and a shorter distance takes a proportional
        // share: with offset (0,2,0), speed 10 and the object 1 unit from target, 1 / 2 * 10 = 5
        // s.
        m_costTime = Vector3.Distance(target, org) / m_move.magnitude * speed;
    }

    /// <summary>
    /// Runs the same interpolation back to the rest position from wherever the object is now, timed
    /// the same way as BeginPlay.
    /// </summary>
    public void RevertPlay()
    {
        target = m_oriPos;
        org = transform.localPosition;
        timeCount = 0;
        this.enabled = true;
        pingpongState = true;
        m_costTime = Vector3.Distance(target, org) / m_move.magnitude * speed;
    }

    public override void Stop()
    {
        this.enabled = false;
        this.transform.localPosition = m_oriPos;
    }
	
	void Update () 
    {
        if (transform.localPosition != target)
        {
            // The last 0.1 s is cut short and the position snaps to the end.
            if (timeCount < (m_costTime - 0.1f))
            {
                transform.localPosition = org + ((target - org) * timeCount) / m_costTime;
                timeCount += Time.deltaTime;
            }
            else
            {
                transform.localPosition = target;
                timeCount = 0;
                if (animStype == Style.Loop)
                {
                    // Next frame the position differs from target again, so the same leg replays
                    // from timeCount 0.
                    transform.localPosition = org;
                }
                else if (animStype == Style.PingPong)
                {
                    if (pingpongState)
                    {
                        // First ping-pong leg is done; swapping the ends sends the next leg back
                        // to where this one started.
                        m_tmp = target;
                        target = org;
                        org = m_tmp;
                        pingpongState = false;
                    }
                    else
                    {
                        // Second leg is done; Stop disables the component and returns the object
                        // to its rest position.
                        Stop();
                    }
                }
            }
        }
	}
}
