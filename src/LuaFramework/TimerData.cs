/*
 * Concrete timer records that hold a typed callback plus zero to three stored arguments. DoAction
 * replays the callback with whatever arguments are set at that moment. Arguments are set through
 * the Arg properties before DoAction is called. The callback is assigned through the inherited
 * Delegate-typed Action property, and each setter narrows the value to its own Action type.
 */
using System;

namespace LuaFramework {
    class TimerData : AbsTimerData {
        private Action m_action;
        

        public TimerData() {
            
        }

        public override void DoAction() {
            // A callback that was never set, or was set with the wrong signature, is null here.
            // Invoking it then throws NullReferenceException.
            m_action();
        }

        public override Delegate Action {
            get{
                return m_action;
            }
            set {
                // The `as` cast stores null instead of throwing when the assigned delegate is not
                // exactly a parameterless Action.
                m_action = value as Action;
            }
        }
    }

    /// <summary>
    /// The argument is kept on the record and passed at call time. Changing Arg1 before DoAction
    /// changes what the callback receives.
    /// </summary>
    class TimerData<T> : AbsTimerData {

        private Action<T> m_action;
        private T m_arg1;

        public TimerData() {
        }

        public override void DoAction() {
            m_action(m_arg1);
        }

        public override Delegate Action {
            get {
                return m_action;
            }
            set {
                // A delegate of any other signature, such as Action<T, U>, is stored as null.
                m_action = value as Action<T>;
            }
        }

        public T Arg1 {
            get {
                return this.m_arg1;
            }
            set {
                this.m_arg1 = value;
            }
        }
    }
    /// <summary>
    /// Two-argument form: DoAction passes Arg1 then Arg2 in that order.
    /// </summary>
    class TimerData<T,U> : AbsTimerData {
        
        private Action<T, U> m_action;
        private T m_arg1;
        private U m_arg2;

        public TimerData() {

        }

        public override void DoAction() {
            m_action(m_arg1, m_arg2);
        }

        public override Delegate Action {
            get {
                return m_action;
            }
            set {
                m_action = value as Action<T,U>;
            }
        }

        public T Arg1 {
            get {
                return this.m_arg1;
            }
            set {
                this.m_arg1 = value;
            }
        }

        public U Arg2 {
            get {
                return this.m_arg2;
            }
            set {
                this.m_arg2 = value;
            }
        }
    }

    /// <summary>
    /// Three-argument form, with the same rules: the setter narrows to Action&lt;T, U, V&gt;, and
    /// the stored arguments are read when DoAction runs.
    /// </summary>
    class TimerData<T, U,V> : AbsTimerData {
        
        private Action<T, U,V> m_action;
        private T m_arg1;
        private U m_arg2;
        private V m_arg3;

        public TimerData() {

        }

        public override void DoAction() {
            m_action(m_arg1, m_arg2,m_arg3);
        }

        public override Delegate Action {
            get {
                return m_action;
            }
            set {
                m_action = value as Action<T, U, V>;
            }
        }

        public T Arg1 {
            get {
                return this.m_arg1;
            }
            set {
                this.m_arg1 = value;
            }
        }

        public U Arg2 {
            get {
                return this.m_arg2;
            }
            set {
                this.m_arg2 = value;
            }
        }

        public V Arg3 {
            get {
                return this.m_arg3;
            }
            set {
                this.m_arg3 = value;
            }
        }
    }
}
