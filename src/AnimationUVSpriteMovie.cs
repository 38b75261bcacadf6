/*
 * Plays a flipbook from a texture sheet of USize columns by VSize rows: it sets the _MainTex scale
 * to one cell and steps the offset cell by cell over CostTime seconds. BeginPlay recomputes the
 * frame count and per-frame time from the public fields, shows the first cell and lets Update run;
 * Stop only halts, leaving the current cell shown. Without IsLoop, playback halts after the last
 * cell.
 */
using UnityEngine;

public class AnimationUVSpriteMovie : AnimationBase{
    private Material m_mat;
    public float CostTime;
    public int USize;
    public int VSize;
    public bool IsLoop;
    private int m_curIndex;
    private float m_perFrameTime;
    private float m_curPassTime;
    private int m_sumFrame;
    private bool m_isStop = true;

    void Start () {
        Renderer renderer = this.GetComponent<Renderer>();

        if (renderer != null)
        {
            m_mat = renderer.material;
        }

        m_curIndex = 0;
        m_curPassTime = 0;
        // Start computes the same timing as BeginPlay but leaves playback stopped.
        m_sumFrame = USize * VSize;
        m_perFrameTime = CostTime / m_sumFrame;
        m_isStop = true;
    }
	
    void Update()
    {
        if (m_isStop)
        {
            return;
        }

        // Time accumulates only in frames that don't advance, and at most one cell advances per
        // frame; CostTime 2 on a 4x2 sheet gives 8 cells of 0.25 s each.
        if (m_curPassTime >= m_perFrameTime)
        {
            m_curPassTime = 0;
            m_curIndex++;

            if (m_curIndex >= m_sumFrame)
            {
                if (!IsLoop)
                {
                    m_isStop = true;
                    return;
                }
                else
                {
                    m_curIndex = 0;
                }
            }

            UpdateOneFrame();
        }
        else
        {
            m_curPassTime += Time.deltaTime;
        }
    }

    void UpdateOneFrame()
    {
        if (m_mat == null)
        {
            return;
        }

        float w = 1.0f / USize;
        float h = 1.0f / VSize;
        // Cells count left to right, top row first, while UV y grows upward; with USize 4 and
        // VSize 2, index 5 is column 1 of the bottom row, offset (0.25, 0), and index 0 is offset
        // (0, 0.5).
        float x = (m_curIndex % USize) * w;
        float y = (VSize - m_curIndex / USize - 1) * h;

        Vector2 size = new Vector2(w,h);
        Vector2 offset = new Vector2(x,y);
        m_mat.SetTextureScale("_MainTex",size);
        m_mat.SetTextureOffset("_MainTex", offset);
    }

    public override void BeginPlay()
    {
        m_curIndex = 0;
        m_curPassTime = 0;
        m_sumFrame = USize * VSize;
        m_perFrameTime = CostTime / m_sumFrame;
        m_isStop = false;
        UpdateOneFrame();
    }
    public override void Stop()
    {
        m_isStop = true;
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
}
