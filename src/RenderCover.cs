/*
 * Every frame, sets the shared material of each renderer under this object to draw one
 * render-queue step after the draw call of the nearest parent UIWidget, so the effects render on
 * top of that widget.
 */
using UnityEngine;

public class RenderCover : MonoBehaviour
{
    private ParticleSystem[] particles;

    private Renderer[] renderers;

    private UIWidget parentWidget;

    void Start()
    {
        parentWidget = transform.GetComponentInParent<UIWidget>();
        particles = GetComponentsInChildren<ParticleSystem>();
        renderers = GetComponentsInChildren<Renderer>();
    }

    void Update()
    {
        // Particle systems are handled through their Renderer component, the same way as the other
        // renderers.
        if (particles != null)
        {
            foreach (var p in particles)
            {
                ChangeRendererSetting(p.GetComponent<Renderer>());
            }
        }

        if (renderers != null)
        {
            foreach (var r in renderers)
            {
                ChangeRendererSetting(r);
            }
        }
    }

    void ChangeRendererSetting(Renderer render)
    {
        if (render == null)
        {
            Debug.LogWarning("------>null.");
            return;
        }

        if (parentWidget == null)
        {
            Debug.LogWarning("Parents do not has UIWidget component.");
            return;
        }

        if (parentWidget.drawCall == null)
        {
            return;
        }

        // Changing sharedMaterial affects every object that uses this material, not only this
        // renderer.
        render.sharedMaterial.renderQueue = parentWidget.drawCall.renderQueue + 1;
    }
}
