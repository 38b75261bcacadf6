/*
 * Scrolls the renderer material's _MainTex offset from its initial value to (moveToX, moveToY)
 * over duration seconds, after waiting delay seconds. Start takes the material and records the
 * starting offset; isReverse makes Update run from the target back to the start instead. Each
 * Update reads the offset back and treats exact equality with the end as the end of a pass, then
 * resets both timers, jumps back to the pass's start and disables the component unless loop is
 * set. A looping pass therefore waits delay again before each repeat; nothing runs while the
 * renderer is invisible with isUnvisibleStop set.
 */
using UnityEngine;

public class AnimationUV : AnimationBase {
    private Renderer m_renderer;
    private Material m_mat;
    public float moveToX = 0;
    public float moveToY = 0;
    public float duration = 3.0f;
    public bool loop = false;
    public float delay = 0.0f;
    public bool isUnvisibleStop = true;
    private Vector2 curOffset;
    private Vector2 orgOffset;
    private Vector2 targetOffset;

    [SerializeField]
    private bool isReverse = false;
    private float timeCount = 0;
    private float delayTimeCount = 0;

    public bool IsReverse
    {
        get
        {
            return isReverse;
        }
        set
        {
            // A direction change snaps the offset to targetOffset when leaving reverse and to
            // orgOffset when entering it, and leaves both timers as they are.
            if (value != isReverse)
            {
                if (m_mat != null)
                {
                    if (isReverse)
                    {
                        m_mat.SetTextureOffset("_MainTex", targetOffset);
                    }
                    else
                    {
                        m_mat.SetTextureOffset("_MainTex", orgOffset);
                    }
                }
                isReverse = value;
            }
        }
    }

    void Start ()
    {
        m_renderer = this.GetComponent<Renderer>();
        // Renderer.material gives this renderer its own material instance, so the scrolling
        // affects only this object.
        m_mat = m_renderer.material;
        orgOffset = m_mat.GetTextureOffset("_MainTex");
        curOffset = new Vector2();
        targetOffset = new Vector2(moveToX, moveToY);
    }

    void Update()
    {
        if (m_mat == null)
        {
            return;
        }

        if (!m_renderer.isVisible && isUnvisibleStop)
        {
            return;
        }

        // Delay time counts only in frames that pass the visibility check above.
        if (delayTimeCount < delay)
        {
            delayTimeCount += Time.deltaTime;
            return;
        }

        Vector2 tCurOffset = m_mat.GetTextureOffset("_MainTex");
        if (!isReverse)
        {
            if (tCurOffset.x != targetOffset.x || tCurOffset.y != targetOffset.y)
            {
                // Example: duration 3, start (0,0), target (1,0); after 1.5 s the offset is (0.5,
                // 0), and once timeCount reaches duration the target is written exactly.
                if (timeCount < duration)
                {
                    timeCount += Time.deltaTime;
                    curOffset.x = Mathf.Lerp(orgOffset.x, targetOffset.x, timeCount / duration);
                    curOffset.y = Mathf.Lerp(orgOffset.y, targetOffset.y, timeCount / duration);
                    m_mat.SetTextureOffset("_MainTex", curOffset);
                }
                else
                {
                    m_mat.SetTextureOffset("_MainTex", targetOffset);
                }
            }
            else
            {
                delayTimeCount = 0;
                timeCount = 0;
                // The pass ends with the offset back at its start, not at its end, before the
                // component is disabled or loops.
                m_mat.SetTextureOffset("_MainTex", orgOffset);
                if (!loop)
                {
                    this.enabled = false;
                }
            }
        }
        else
        {
            if (tCurOffset.x != orgOffset.x || tCurOffset.y != orgOffset.y)
            {
                if (timeCount < duration)
                {
                    timeCount += Time.deltaTime;
                    curOffset.x = Mathf.Lerp(targetOffset.x, orgOffset.x, timeCount / duration);
                    curOffset.y = Mathf.Lerp(targetOffset.y, orgOffset.y, timeCount / duration);
                    m_mat.SetTextureOffset("_MainTex", curOffset);
                }
                else
                {
                    m_mat.SetTextureOffset("_MainTex", orgOffset);
                }
            }
            else
            {
                delayTimeCount = 0;
                timeCount = 0;
                m_mat.SetTextureOffset("_MainTex", targetOffset);
                if (!loop)
                {
                    this.enabled = false;
                }
            }
        }
    }
}
