/*
 * Animates a UISprite's fillAmount linearly from a start value to an end value over a given time,
 * then calls an optional Lua callback. StartMovie sets the fill to its start, computes a signed
 * rate per second and sets the running flag; Update adds rate times deltaTime each frame until the
 * end is reached. The component keeps the stored LuaFunction and disposes it when a different one
 * replaces it or on destroy.
 */
using UnityEngine;

public class AnimationSpProgress : MonoBehaviour {

    private UISprite m_sp;
    public float m_start;
    public float m_end;
    public float m_time;
    private LuaInterface.LuaFunction m_onFinish;

    private bool m_isStart = false;
    private float m_per;

	void Awake () {
        m_sp = this.GetComponent<UISprite>();
        m_onFinish = null;
	}
	
	void Update () {
        if (!m_isStart)
        {
            return;
        }

        float add = Time.deltaTime * m_per;
        m_sp.fillAmount = m_sp.fillAmount + add;

        // Fill builds up in per-frame steps, so it finishes on the step that reaches or passes the
        // end, in either direction, and rests at the end.
        if (m_per >= 0 ? m_sp.fillAmount >= m_end : m_sp.fillAmount <= m_end)
        {
            m_sp.fillAmount = m_end;
            m_isStart = false;
            if (m_onFinish != null)
            {
                // The callback is kept after the call; it is disposed later on replacement or
                // destroy.
                m_onFinish.Call();
            }
        }
	}

    [ContextMenu("Execute")]
    void Execute()
    {
        m_sp = this.GetComponent<UISprite>();
        StartMovie(m_start,m_end,m_time,null);
    }

    public void StopMovie()
    {
        m_isStart = false;
    }

    void OnDestroy()
    {
        if (m_onFinish != null)
        {
            m_onFinish.Dispose();
            m_onFinish = null;
        }
    }

    public void StartMovie(float start,float end,float time,LuaInterface.LuaFunction onFinish)
    {
        // Disposing only when a different function arrives keeps a callback that is passed in
        // again usable.
        if (m_onFinish != null && m_onFinish != onFinish)
        {
            m_onFinish.Dispose();
        }

        m_isStart = true;
        m_start = start;
        m_end = end;
        m_time = time;
        // Signed fill change per second: from 0 to 1 over 2 s gives 0.5, and from 1 to 0 gives
        // -0.5.
        m_per = (m_end - m_start) / time;
        m_onFinish = onFinish;

        m_sp.fillAmount = start;
    }
}
