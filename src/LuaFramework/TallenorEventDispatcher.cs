/*
 * A static facade over one shared TallenorEventController. Handlers are registered as exact Action
 * delegate types taking zero to four arguments. Each TriggerEvent overload walks every delegate
 * stored under the key and casts it to the matching Action type. A mismatch throws. Exceptions
 * thrown inside a handler are logged, and the remaining handlers still run. The AndMakeRemove
 * variants register a handler and return a closure that unregisters it later.
 */
using System;
using UnityEngine;

namespace LuaFramework {
    public class TallenorEventDispatcher {
        /// <summary>
        /// Static, so every caller in the process registers into and triggers from this one router.
        /// </summary>
        static TallenorEventController m_eventController = new TallenorEventController();

        /// <summary>
        /// The generic overloads only fix the delegate's static type. The stored delegate keeps its
        /// exact Action type, so a later trigger must use the same type arguments.
        /// </summary>
        public static void AddEventListener<T>(object eventType, Action<T> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
        }

        public static void AddEventListener(object eventType, Action handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
        }

        public static void AddEventListener<T, U>(object eventType, Action<T, U> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
        }

        public static void AddEventListener<T, U, V>(object eventType, Action<T, U, V> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
        }

        public static void AddEventListener<T, U, V, W>(object eventType, Action<T, U, V, W> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
        }

        /// <summary>
        /// The closure captures this eventType and this handler instance, so calling it removes
        /// exactly what was added here. No separate reference to the handler has to be kept.
        /// </summary>
        public static Action AddEventListenerAndMakeRemove<T>(object eventType, Action<T> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
            return ()=> {
                m_eventController.RemoveEventListener(eventType, handler);
            };
        }

        public static Action AddEventListenerAndMakeRemove(object eventType, Action handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
            return () => {
                m_eventController.RemoveEventListener(eventType, handler);
            };
        }

        public static Action AddEventListenerAndMakeRemove<T,U>(object eventType, Action<T,U> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
            return () => {
                m_eventController.RemoveEventListener(eventType, handler);
            };
        }

        public static Action AddEventListenerAndMakeRemove<T, U, V>(object eventType, Action<T, U, V> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
            return () => {
                m_eventController.RemoveEventListener(eventType, handler);
            };
        }

        public static Action AddEventListenerAndMakeRemove<T, U, V,W>(object eventType, Action<T, U,V,W> handler, int priority = 0) {
            m_eventController.AddEventListener(eventType, handler, priority);
            return () => {
                m_eventController.RemoveEventListener(eventType, handler);
            };
        }

        public static void RemoveEventListener<T>(object eventType, Action<T> handler) {
            m_eventController.RemoveEventListener(eventType, handler);
        }

        public static void RemoveEventListener(object eventType, Action handler) {
            m_eventController.RemoveEventListener(eventType, handler);
        }

        public static void RemoveEventListener<T, U> (object eventType, Action<T, U> handler) {
            m_eventController.RemoveEventListener(eventType, handler);
        }

        public static void RemoveEventListener<T, U, V>(object eventType, Action<T, U, V> handler) {
            m_eventController.RemoveEventListener(eventType, handler);
        }

        public static void RemoveEventListener<T, U, V, W>(object eventType, Action<T, U, V, W> handler) {
            m_eventController.RemoveEventListener(eventType, handler);
        }

        /// <summary>
        /// Catches any exception from the handler and passes it to Debug.LogException rather than
        /// rethrowing. A failing handler therefore does not stop the trigger loop.
        /// </summary>
        static void SafeCall(Action f) {
            try {
                f();
            } catch (Exception e) {
                Debug.LogException(e);
            }
        }

        static void SafeCall<T0>(Action<T0> f, T0 v0) {
            try {
                f(v0);
            } catch (Exception e) {
                Debug.LogException(e);
            }
        }

        static void SafeCall<T0,T1>(Action<T0, T1> f, T0 v0, T1 v1) {
            try {
                f(v0, v1);
            } catch (Exception e) {
                Debug.LogException(e);
            }
        }
        

        static void SafeCall<T0, T1, T2>(Action<T0, T1, T2> f, T0 v0, T1 v1, T2 v2) {
            try {
                f(v0, v1, v2);
            } catch (Exception e) {
                Debug.LogException(e);
            }
        }


        static void SafeCall<T0, T1, T2, T3>(Action<T0, T1, T2, T3> f, T0 v0, T1 v1, T2 v2, T3 v3) {
            try {
                f(v0, v1, v2, v3);
            } catch (Exception e) {
                Debug.LogException(e);
            }
        }


        /// <summary>
        /// The `as` casts in TriggerEvent produce null when a stored delegate has a different
        /// signature. This turns that case into an EventException that names the event.
        /// </summary>
        static T ThrowIfNull<T>(object eventType, T f) {
            if (f == null) {
                throw new EventException($"TriggerEvent {eventType} error: types of parameters are not match.");
            }
            return f;
        }

        /// <summary>
        /// ThrowIfNull is evaluated as an argument, before SafeCall's try block. A signature
        /// mismatch therefore escapes to the caller and ends the loop, while handler exceptions are
        /// only logged.
        /// </summary>
        public static void TriggerEvent(object eventType) {
            foreach (var f in m_eventController.AllDelegatesOfEventType(eventType)) {
                SafeCall(ThrowIfNull(eventType, f as Action));
            }
        }

        /// <summary>
        /// T is inferred from arg1. For example, a handler added as Action&lt;int&gt; matches
        /// TriggerEvent(key, 5). The same handler with TriggerEvent(key, "x") makes the cast to
        /// Action&lt;string&gt; return null, and an EventException is thrown.
        /// </summary>
        public static void TriggerEvent<T>(object eventType, T arg1) {
            foreach (var f in m_eventController.AllDelegatesOfEventType(eventType)) {
                SafeCall(ThrowIfNull(eventType, f as Action<T>), arg1);
            }
        }

        public static void TriggerEvent<T, U>(object eventType, T arg1, U arg2) {
            foreach (var f in m_eventController.AllDelegatesOfEventType(eventType)) {
                SafeCall(ThrowIfNull(eventType, f as Action<T, U>), arg1, arg2);
            }
        }

        public static void TriggerEvent<T, U, V>(object eventType, T arg1, U arg2, V arg3) {
            foreach (var f in m_eventController.AllDelegatesOfEventType(eventType)) {
                SafeCall(ThrowIfNull(eventType, f as Action<T, U, V>), arg1, arg2, arg3);
            }
        }

        public static void TriggerEvent<T,U,V,W>(object eventType, T arg1, U arg2, V arg3, W arg4) {
            foreach (var f in m_eventController.AllDelegatesOfEventType(eventType)) {
                SafeCall(ThrowIfNull(eventType, f as Action<T, U, V, W>), arg1, arg2, arg3,arg4);
            }
        }
    }


}
