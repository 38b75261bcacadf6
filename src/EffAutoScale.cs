/*
 * Scales the start size of every particle system under this object, including inactive ones, by a
 * custom factor. Optionally it also scales by how much narrower the screen is than the UI root's
 * design size. Awake caches each system's original start size, and DoAutoScale recomputes from
 * those cached sizes, either once on enable or every frame depending on CurScaleType.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

/// <summary>
/// 特效自动缩放
/// </summary>
public class EffAutoScale : MonoBehaviour
{
    public enum ScaleType
    {
        OnEnable = 0,//只在enable的时候缩放一次（用于curve动画）
        Update//每帧缩放（用于pos动画）
    }

    public ScaleType CurScaleType = ScaleType.OnEnable;

    public float CustomScale = 1.0f;
    public bool IsAutoScaleByUI = true;//是否在自动根据UI宽高比调整？

    private UIRoot m_uiRoot = null;
    Dictionary<ParticleSystem, float> m_dic = new Dictionary<ParticleSystem, float>();
    /// <summary>
    /// Needs a scene object named GUI that carries a UIRoot. The cached sizes are the base for
    /// every later scale, so repeated scaling never compounds.
    /// </summary>
    void Awake()
    {
        m_uiRoot = GameObject.Find("GUI").GetComponent<UIRoot>();

        ParticleSystem[] particleArr = GetComponentsInChildren<ParticleSystem>(true);
        for (int i = 0; i < particleArr.Length; ++i)
        {
            ParticleSystem sys = particleArr[i];
            m_dic[sys] = sys.startSize;
        }
    }

    void DoAutoScale()
    {
        float finalScale = this.CustomScale;
        if (IsAutoScaleByUI)
        {
            Vector2 size = NGUITools.screenSize;
            float sScreenRate = size.x / size.y;
            float sUiRate = (float)m_uiRoot.manualWidth / (float)m_uiRoot.manualHeight;
            // The factor is reduced only when the design ratio is wider than the screen. Example:
            // design 1280x720 on a 4:3 screen gives 1280/1.333, which rounds to 960, so the scale
            // is 720/960 = 0.75.
            if (sUiRate > sScreenRate)
            {
                finalScale = finalScale * m_uiRoot.manualHeight / Mathf.RoundToInt(m_uiRoot.manualWidth / sScreenRate);
            }
        }

        foreach (ParticleSystem sys in m_dic.Keys)
        {
            float sSize = m_dic[sys];
            sys.startSize = finalScale * sSize;
        }
    }

    void OnEnable()
    {
        if (CurScaleType == ScaleType.OnEnable)
        {
            this.DoAutoScale();
        }
    }

    void Update()
    {
        if (CurScaleType != ScaleType.Update)
        {
            return;
        }

        this.DoAutoScale();
    }
}
