/*
 * Routes handlers by an integer event key. The first add for a key creates its
 * TallenorEventListenerInfoManager, and later adds for that key reuse it. Adding, listing and
 * removing all unbox the key to int first. Listing is a lazy iterator, so nothing runs until the
 * caller enumerates it.
 */
using System;
using System.Collections.Generic;

namespace LuaFramework {
    public class TallenorEventController {
        private Dictionary<int, TallenorEventListenerInfoManager> m_theRouter = new Dictionary<int, TallenorEventListenerInfoManager>();

        public TallenorEventController() {
        }

        internal void AddEventListener(object eventType, Delegate handler, int priority = 0) {
            TallenorEventListenerInfoManager listener = null;

            // This is an unbox, not a conversion: a boxed value that cannot be unboxed to int
            // throws InvalidCastException.
            var type = (int)eventType;
            if (!m_theRouter.TryGetValue(type, out listener)) {
                m_theRouter[type] = listener = new TallenorEventListenerInfoManager(eventType);
            }
            listener.Add(handler, priority);
        }

        internal IEnumerable<Delegate> AllDelegatesOfEventType(object eventType) {
            TallenorEventListenerInfoManager listener;
            if (m_theRouter.TryGetValue((int)eventType, out listener)) {
                // isInvoking is set for the walk. Clearing it and the ApplyChanges call run only
                // after the last delegate has been yielded, that is, when the caller's loop
                // reaches the end.
                listener.isInvoking = true;
                foreach (var item in listener.list) {
                    yield return item.del;
                }
                listener.isInvoking = false;
                listener.ApplyChanges();
            }
        }

        public bool ContainsEvent(int eventType) {
            return m_theRouter.ContainsKey(eventType);
        }

        /// <summary>
        /// An unknown key is ignored. The manager entry is never taken out of the router, so
        /// ContainsEvent stays true for a key even after its handlers are removed.
        /// </summary>
        public void RemoveEventListener(object eventType, Delegate handler) {
            TallenorEventListenerInfoManager listener;
            if (m_theRouter.TryGetValue((int)eventType, out listener)) {
                listener.Remove(handler);
            }
        }
    }
}
