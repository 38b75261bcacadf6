/*
 * Runs a static timer scheduler that is driven by Tick, which must be called once per frame. Each
 * timer is queued under m_queueLock with a nonzero id, a due time in milliseconds and an interval.
 * Tick reads the real time since startup and collects due timers; it reschedules repeating ones,
 * drops one-shot ones, and only then runs their actions. DelTimer removes a queued timer by id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace LuaFramework {
    public class TallenorTimeMgr {
        static float m_milliseconds = 0;
        /// <summary>
        /// Millisecond clock set by the last Tick; a new timer counts its start delay from this
        /// value, so one added between ticks counts from the previous frame.
        /// </summary>
        static ulong m_unTick;
        static List<AbsTimerData> _doList = new List<AbsTimerData>();
        static uint m_nNextTimerId = 0;
        static readonly object m_nNextTimerIdLock = new object();
        static List<AbsTimerData> m_queue = new List<AbsTimerData>();
        static readonly object m_queueLock = new object ();


        private TallenorTimeMgr() {}

        public static void RemoveAll() {
            _doList.Clear();
            m_queue.Clear();
        }

        static uint AddTimer(AbsTimerData p) {
            lock (m_queueLock) {
                m_queue.Add(p);
            }

            // Returns the id that GetTimerData assigned.
            return p.NTimerId;
        }

        // --------------
        // 普通Timer
        // --------------
        public static uint AddTimer(uint start, int interval, Action handler) {
            // A null handler queues nothing and returns 0, a value no real timer gets.
            if (handler == null) {
                return 0;
            }

            TimerData t = GetTimerData(new TimerData(), start, interval);
            t.Action = handler;

            return AddTimer(t);
        }

        public static uint AddTimer<T>(uint start, int interval, Action<T> handler, T arg1) {
            if (handler == null)
                return 0;

            TimerData<T> t = GetTimerData(new TimerData<T>(), start, interval);
            t.Action = handler;
            t.Arg1 = arg1;
            return AddTimer(t);
        }

        public static uint AddTimer<T,U>(uint start, int interval, Action<T,U> handler, T arg1,U arg2) {
            if (handler == null)
                return 0;

            TimerData<T,U> t = GetTimerData(new TimerData<T,U>(), start, interval);
            t.Action = handler;
            t.Arg1 = arg1;
            t.Arg2 = arg2;
            return AddTimer(t);
        }

        public static uint AddTimer<T,U,V>(uint start, int interval, Action<T, U,V> handler, T arg1,U arg2,V arg3) {
            if (handler == null)
                return 0;

            TimerData<T, U,V> t = GetTimerData(new TimerData<T, U,V>(), start, interval);
            t.Action = handler;
            t.Arg1 = arg1;
            t.Arg2 = arg2;
            t.Arg3 = arg3;
            return AddTimer(t);
        }

        public static void DelTimer(uint timerId) {
            lock (m_queueLock) {
                for (var i = 0; i < m_queue.Count; ++i) {
                    if (m_queue[i].NTimerId == timerId) {
                        m_queue.RemoveAt(i);
                        break;
                    }
                }
            }
        }

        // timerId 设置为0
        public static void DelTimer(ref uint timerId) {
            // The caller's variable is then reset, so repeat calls do nothing.
            if (timerId != 0)
                DelTimer(timerId);

            timerId = 0;
        }

        /// <summary>
        /// Ids increase under their own lock, and on wrap-around 0 is skipped so that 0 keeps
        /// meaning "no timer".
        /// </summary>
        static T GetTimerData<T>(T p, uint start, int interval) where T : AbsTimerData {
            lock (m_nNextTimerIdLock) {
                ++m_nNextTimerId;
                if (m_nNextTimerId == 0) {
                    ++m_nNextTimerId;
                }

                p.NTimerId = m_nNextTimerId;
            }

            p.NInterval = interval;
            // With the last Tick at 1000 and a start of 500, the timer is due at 1500.
            p.UnNextTick = m_unTick + start;

            return p;
        }

        public static void PrintTick() {
            lock (m_queueLock) {
                Debug.LogError("total tick count = " + m_queue.Count);
                for (var i = m_queue.Count - 1; i >= 0; --i) {
                    var t = m_queue[i];
                    if (t.Action.Target != null) {
                        Debug.LogError("index = " + i +
                            " ; Target = " + t.Action.Target +
                            " ; Method = " + t.Action.Method.Name);
                    } else {
                        Debug.LogError("index = " + i +
                            " ; Target = null" +
                            " ; Method = " + t.Action.Method.Name);
                    }
                }
            }
        }

        public static void Tick() {
            m_milliseconds = (int)(Time.realtimeSinceStartup * 1000f);
            m_unTick = (ulong)m_milliseconds;
            _doList.Clear();
            lock (m_queueLock) {
                // Walking backwards lets RemoveAt drop one-shot timers without skipping entries;
                // it also means later-added timers run first within a tick.
                for (var i = m_queue.Count - 1; i >= 0; --i) {
                    var t = m_queue[i];
                    if (t.UnNextTick <= m_unTick) {
                        if (t.NInterval > 0) {
                            // A repeating timer advances one interval per tick: due at 1000 with
                            // interval 200 and seen at 1450, it is next due at 1200, so it fires
                            // again on later ticks until it catches up. An interval of 0 or less
                            // fires once.
                            t.UnNextTick += (ulong)t.NInterval;
                        } else {
                            // 执行之后删除
                            m_queue.RemoveAt(i);
                        }
                        _doList.Add(t);
                    }
                }
            }
            // Actions run after the lock is released, so a handler can add or delete timers
            // without changing the list being walked.
            for (var i = 0; i < _doList.Count; ++i) {
                _doList[i].DoAction();
            }
            _doList.Clear();
        }
    }

}
