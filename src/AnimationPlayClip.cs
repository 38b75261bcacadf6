/*
 * Starts and stops the default clip of an assigned legacy Animation component, and does nothing
 * when none is assigned.
 */
using UnityEngine;

public class AnimationPlayClip : AnimationBase {
    public Animation Clip;

    public override void BeginPlay()
    {
        if (Clip == null)
        {
            return;
        }

        Clip.Stop();
        if (Clip.clip != null)
        {
            string clipName = Clip.clip.name;
            Clip.Play(clipName);
        }
    }

    public override void Stop()
    {
        if (Clip == null)
        {
            return;
        }

        Clip.Stop();
        if (Clip.clip != null)
        {
            // Sampling the clip at time 0 puts the object in the clip's first-frame pose, so
            // stopping also resets the pose.
            Clip.clip.SampleAnimation(Clip.gameObject, 0);
        }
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
