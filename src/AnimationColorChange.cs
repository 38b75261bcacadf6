/*
 * Steps a MeshRenderer's material color through colorArray, holding each entry for changeTime
 * seconds, while Update runs with the running flag that BeginPlay sets. Stop only clears that
 * flag, so a later BeginPlay resumes from the current index and elapsed time, and restarts from
 * the first color only once the full run has finished. Nothing advances while the renderer is
 * off-screen with isUnvisibleStop set, or while the material has no _Color property.
 */
using UnityEngine;

public class AnimationColorChange : AnimationBase {

    private Renderer m_renderer;
    public Color[] colorArray = new Color[1];
    public float changeTime = 1.0f;
    public bool loop = false;
    public bool isUnvisibleStop = true;
    private bool m_isStart = false;
    private int index = 0;
    private float timeCount = 0;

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
        if (m_renderer == null)
        {
            m_renderer = this.GetComponent<MeshRenderer>();
        }

        // The run counts as finished once elapsed time reaches colorArray.Length * changeTime;
        // with 3 colors at 1 s each, that happens at 3 s.
        if (timeCount >= colorArray.Length * changeTime)
        {
            index = 0;
            timeCount = 0;
        }

        m_isStart = true;

        if (m_renderer.material.HasProperty("_Color"))
        {
            m_renderer.material.color = colorArray[index];
        }
    }

    public override void Stop()
    {
        m_isStart = false;
    }

    void Start () {
        m_renderer = this.GetComponent<MeshRenderer>();
    }
	
	void Update ()
    {
        if (!m_isStart)
        {
            return;
        }

        if (!m_renderer.isVisible && isUnvisibleStop)
        {
            return;
        }

        if (!m_renderer.material.HasProperty("_Color"))
        {
            return;
        }

        if (timeCount < colorArray.Length * changeTime)
        {
            timeCount += Time.deltaTime;

            // Index moves by at most one per frame and never past the last entry; with changeTime
            // 1, a frame that brings timeCount to 1.2 moves index from 0 to 1.
            if (timeCount >= changeTime * (index + 1))
            {
                if (index + 1 < colorArray.Length)
                {
                    index++;
                }
            }

            if (changeTime * index < timeCount && timeCount < changeTime * (index + 1))
            {
                m_renderer.material.color = colorArray[index];
            }
        }
        else
        {
            if (loop)
            {
                // Looping restarts at the first color; without loop, the last color stays and
                // Update does nothing more.
                index = 0;
                timeCount = 0;
                m_renderer.material.color = colorArray[0];
            }
        }
    }
}
