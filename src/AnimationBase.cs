using UnityEngine;

/// <summary>
/// Common play/stop contract of the scripted scene animations.
/// </summary>
public class AnimationBase : MonoBehaviour
{
    public virtual void BeginPlay()
    {
    }

    public virtual void Stop()
    {
    }
}
