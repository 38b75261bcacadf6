/*
 * Base record for a scheduled callback: it stores an interval, a timer id and a next-tick value,
 * and leaves the callback delegate and how it is called to subclasses.
 */
using System;

namespace LuaFramework {
    abstract class AbsTimerData {
        private int m_nInterval;
        private uint m_nTimerId;
        private ulong m_unNextTick;

        public abstract void DoAction();

        protected AbsTimerData() {
            
        }

        public int NInterval {
            get {
                return this.m_nInterval;
            }
            set {
                this.m_nInterval = value;
            }
        }

        public uint NTimerId {
            get {
                return this.m_nTimerId;
            }
            set {
                this.m_nTimerId = value;
            }
        }

        public ulong UnNextTick {
            get {
                return this.m_unNextTick;
            }
            set {
                this.m_unNextTick = value;
            }
        }

        /// <summary>
        /// Typed as Delegate so the callback can be read or set through the base type; each
        /// subclass keeps its own typed field behind it.
        /// </summary>
        public abstract Delegate Action {
            get; set;
        }
    }

}
