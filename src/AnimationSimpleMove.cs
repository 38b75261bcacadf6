/*
 * Moves another Transform's local position from where it is at BeginPlay to the fixed local point
 * (XDis, YDis, ZDis), not an offset, over Speed seconds, advanced in Update while the playing flag
 * is set.
 */
using UnityEngine;

public class AnimationSimpleMove : AnimationBase {
    public Transform Target;
    public float XDis = 0;
    public float YDis = 0;
    public float ZDis = 0;
    public float Speed = 1;
    private Vector3 m_begin;
    private Vector3 m_target;
    private float m_passTime;
    private bool m_isPlaying;

    public override void BeginPlay()
    {
        if (Target == null)
        {
            return;
        }

        // Speed is both the duration and a divisor in Update, so zero refuses to start.
        if (Speed == 0)
        {
            return;
        }

        m_begin = Target.localPosition;
        m_target = new Vector3(XDis, YDis, ZDis);
        m_passTime = 0;
        m_isPlaying = true;
    }

    public override void Stop()
    {
        m_isPlaying = false;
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

    void Update()
    {
        if (m_isPlaying)
        {
            if (Target == null || Speed == 0)
            {
                m_isPlaying = false;
                return;
            }
            m_passTime += Time.deltaTime;
            // Linear in elapsed time: with Speed 2, after 0.5 s Target is a quarter of the way
            // there.
            Target.localPosition = m_begin + (m_target - m_begin) * m_passTime / Speed;

            // A frame past Speed would overshoot, so it snaps to the end point and playing stops
            // in that same frame.
            if (m_passTime > Speed)
            {
                Target.localPosition = m_target;
                m_isPlaying = false;
            }
        }
    }
}
