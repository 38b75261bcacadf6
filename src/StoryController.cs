/*
 * Drives a story animation clip. In test mode (IsTest) it steps through the clip's animation
 * events on mouse clicks. Otherwise it only forwards ClickEvent parameters to a Lua callback
 * registered through SetEventCallBack. Awake collects the clip's events sorted by time, and
 * m_nextEventIndex marks the next event that a click without a pending pause will jump to.
 */
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;

public class StoryController : MonoBehaviour {

    Animation m_ani;
    AnimationState m_state;
    bool m_isWaitForClick;
    bool m_isJumpToEvent;

    List<AnimationEvent> m_evtList = new List<AnimationEvent>();
    int m_nextEventIndex = 0;

    public static bool IsTest = true;

    /// <summary>
    /// Replaces the static callback shared by all instances, disposing the previous one. Passing
    /// null just clears it.
    /// </summary>
    public static void SetEventCallBack(LuaFunction cb)
    {
        if (m_eventCallBack != null)
        {
            m_eventCallBack.Dispose();
            m_eventCallBack = null;
        }

        if (cb != null)
        {
            m_eventCallBack = cb;
        }
    }
    static LuaFunction m_eventCallBack;

    /// <summary>
    /// Outside test mode nothing is prepared, so Update and OnDisable return early as well.
    /// </summary>
    void Awake()
    {
        if(!IsTest)
        {
            return;
        }
        m_ani = GetComponent<Animation>();
        AnimationClip clip = m_ani.clip;
        m_state = m_ani[clip.name];

        AnimationEvent[] evts = clip.events;
        for(int i=0; i<evts.Length; ++i)
        {
            m_evtList.Add(evts[i]);
        }

        // The events are sorted by ascending time so the index can walk through them in playback
        // order.
        m_evtList.Sort(delegate(AnimationEvent evt1, AnimationEvent evt2)
        {
            if(evt1.time > evt2.time)
            {
                return 1;
            }
            else if(evt1.time < evt2.time)
            {
                return -1;
            }

            return 0;
        });
    }

    void OnDisable()
    {
        if(!IsTest)
        {
            return;
        }

        m_nextEventIndex = 0;
        m_isWaitForClick = false;
        m_isJumpToEvent = false;
    }

    /// <summary>
    /// In test mode, an empty parameter freezes the clip by setting its speed to 0 and waits for a
    /// click; non-empty parameters do nothing.
    /// </summary>
    void ClickEvent(string param)
    {
        if(!IsTest)
        {
            if(m_eventCallBack != null)
            {
                m_eventCallBack.BeginPCall();
                m_eventCallBack.Push(param);
                m_eventCallBack.PCall();
                m_eventCallBack.EndPCall();
            }
            return;
        }

        if(string.IsNullOrEmpty(param))
        {
            m_state.speed = 0.0f;
            m_isWaitForClick = true;
        }
    }

    void Update()
    {
        if(!IsTest)
        {
            return;
        }

        if(Input.GetMouseButtonUp(0))
        {
            // A click while paused resumes at normal speed and moves the index on, without going
            // past the event count.
            if (m_isWaitForClick)
            {
                m_state.speed = 1.0f;
                if(m_nextEventIndex > m_evtList.Count - 1)
                {
                }
                else
                {
                    m_nextEventIndex ++;
                }
                m_isWaitForClick = false;
            }
            else
            {
                // A click while playing jumps straight to the next event's time. For events at 1 s
                // and 3 s with the index at 0, the clip is set to 1 s and the index becomes 1.
                if(m_nextEventIndex <= m_evtList.Count - 1)
                {
                    int idx = m_nextEventIndex;
                    m_nextEventIndex ++;
                    m_state.time = m_evtList[idx].time;
                    m_ani.Sample();
                }
            }

        }
    }
}
