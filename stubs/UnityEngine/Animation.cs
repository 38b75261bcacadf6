// Stand-in for UnityEngine's legacy Animation, AnimationClip/State/Event, AnimationCurve and Animator (engine not rebuilt).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum WrapMode { Default = 0, Loop = 2, ClampForever = 8 }

    public partial class AnimationEvent
    {
        public float time { get; set; }
        public string functionName { get; set; }
        public string stringParameter { get; set; }
    }

    public partial class AnimationClip : Object
    {
        List<AnimationEvent> m_events = new List<AnimationEvent>();

        // No curves are held, so the length is whatever the clip was given.
        public float length { get; set; }
        public WrapMode wrapMode { get; set; }

        public AnimationEvent[] events
        {
            get { return m_events.ToArray(); }
            set { m_events = new List<AnimationEvent>(value); }
        }

        public void AddEvent(AnimationEvent evt)
        {
            m_events.Add(evt);
        }

        // Poses are not rebuilt: sampling a clip changes nothing.
        public void SampleAnimation(GameObject go, float time)
        {
        }
    }

    public partial class AnimationState
    {
        public AnimationClip clip { get; internal set; }
        public string name { get; internal set; }
        public float time { get; set; }
        public float speed { get; set; } = 1f;
        public bool enabled { get; set; }
        public WrapMode wrapMode { get; set; }
    }

    // Plays legacy clips over frames: the playing state's time advances by speed * deltaTime and
    // the clip's events are sent by name to the object's components as their times are passed.
    public partial class Animation : Behaviour, IFrameUpdate
    {
        Dictionary<string, AnimationClip> m_clips = new Dictionary<string, AnimationClip>();
        // Playback states, made on demand; readonly, so an Instantiate copy starts its own.
        readonly Dictionary<string, AnimationState> m_states = new Dictionary<string, AnimationState>();
        AnimationClip m_clip;
        bool m_started;

        public bool playAutomatically { get; set; } = true;
        public WrapMode wrapMode { get; set; }

        public AnimationClip clip
        {
            get { return m_clip; }
            set
            {
                m_clip = value;
                if (value != null) AddClip(value, value.name);
            }
        }

        public AnimationState this[string name]
        {
            get
            {
                AnimationState s;
                AnimationClip c;
                if (!m_states.TryGetValue(name, out s) && m_clips.TryGetValue(name, out c))
                {
                    m_states[name] = s = new AnimationState { clip = c, name = name, wrapMode = c.wrapMode };
                }
                return s;
            }
        }

        public bool isPlaying
        {
            get
            {
                foreach (AnimationState s in m_states.Values) if (s.enabled) return true;
                return false;
            }
        }

        public void AddClip(AnimationClip clip, string newName)
        {
            m_clips[newName] = clip;
            m_states.Remove(newName);
        }

        public AnimationClip GetClip(string name)
        {
            AnimationClip c;
            return m_clips.TryGetValue(name, out c) ? c : null;
        }

        public bool IsPlaying(string name)
        {
            AnimationState s = this[name];
            return s != null && s.enabled;
        }

        public bool Play()
        {
            return m_clip != null && Play(m_clip.name);
        }

        // Plays the named clip alone; false when there is no such clip.
        public bool Play(string animation)
        {
            AnimationState state = this[animation];
            if (state == null) return false;
            foreach (AnimationState s in m_states.Values)
            {
                if (s != state) s.enabled = false;
            }
            if (!state.enabled) state.time = 0;
            state.enabled = true;
            return true;
        }

        public void Stop()
        {
            foreach (AnimationState s in m_states.Values)
            {
                s.enabled = false;
                s.time = 0;
            }
        }

        public void Sample()
        {
        }

        public Animation()
        {
            EngineLoop.AddPart(this);
        }

        // The default clip starts on the first frame when playAutomatically is set.
        void IFrameUpdate.FrameUpdate()
        {
            if (!m_started)
            {
                m_started = true;
                if (playAutomatically && !isPlaying) Play();
            }
            foreach (AnimationState s in new List<AnimationState>(m_states.Values))
            {
                if (s.enabled) Step(s, Time.deltaTime * s.speed);
            }
        }

        void Step(AnimationState s, float dt)
        {
            float from = s.time, to = from + dt, len = s.clip.length;
            WrapMode mode = s.wrapMode == WrapMode.Default ? wrapMode : s.wrapMode;
            if (mode == WrapMode.Loop && len > 0)
            {
                while (to > len)
                {
                    Fire(s, from, len, from == 0);
                    from = 0;
                    to -= len;
                }
                Fire(s, from, to, from == 0 && dt > 0);
                s.time = to;
                return;
            }
            Fire(s, from, Math.Min(to, len), from == 0 && dt > 0);
            if (to < len || mode == WrapMode.ClampForever)
            {
                s.time = Math.Min(to, len);
                return;
            }
            s.enabled = false;
            s.time = 0;
        }

        // Sends the events whose time lies in (from, to], or [from, to] at the clip start.
        void Fire(AnimationState s, float from, float to, bool includeStart)
        {
            foreach (AnimationEvent e in s.clip.events)
            {
                if ((e.time > from || (includeStart && e.time == from)) && e.time <= to)
                {
                    gameObject.SendMessage(e.functionName, e.stringParameter, SendMessageOptions.DontRequireReceiver);
                }
            }
        }
    }

    public partial struct Keyframe
    {
        public float time { get; set; }
        public float value { get; set; }
        public float inTangent { get; set; }
        public float outTangent { get; set; }
    }

    public partial class AnimationCurve
    {
        List<Keyframe> m_keys = new List<Keyframe>();

        public AnimationCurve(params Keyframe[] keys) { m_keys.AddRange(keys); }

        // Hermite interpolation between neighbouring keys using their tangents (a straight line
        // when the tangents follow the slope); constant before the first and after the last key.
        public float Evaluate(float time)
        {
            if (m_keys.Count == 0) return 0;
            if (time <= m_keys[0].time) return m_keys[0].value;
            Keyframe last = m_keys[m_keys.Count - 1];
            if (time >= last.time) return last.value;
            int i = 1;
            while (m_keys[i].time < time) ++i;
            Keyframe k0 = m_keys[i - 1], k1 = m_keys[i];
            float dt = k1.time - k0.time, s = (time - k0.time) / dt, s2 = s * s, s3 = s2 * s;
            return (2 * s3 - 3 * s2 + 1) * k0.value + (s3 - 2 * s2 + s) * k0.outTangent * dt
                + (-2 * s3 + 3 * s2) * k1.value + (s3 - s2) * k1.inTangent * dt;
        }
    }

    public partial struct AnimatorStateInfo
    {
        public int fullPathHash { get; internal set; }
        public float normalizedTime { get; internal set; }
    }

    // Holds the state it was last told to play, per layer; no state machine runs.
    public partial class Animator : Behaviour
    {
        Dictionary<int, AnimatorStateInfo> m_layers = new Dictionary<int, AnimatorStateInfo>();

        public void Play(int stateNameHash, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            m_layers[Math.Max(layer, 0)] = new AnimatorStateInfo { fullPathHash = stateNameHash, normalizedTime = float.IsInfinity(normalizedTime) ? 0 : normalizedTime };
        }
    }
}
