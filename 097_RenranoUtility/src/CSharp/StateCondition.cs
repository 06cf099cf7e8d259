/*
 * Holds one value that can be changed for a scoped section and restored when that section ends,
 * raising events before and after each change.
 */
using System;

namespace Renrano.Utility.CSharp
{
    public class StateCondition<T> {
        /// <summary>
        /// Static, so every StateCondition with the same T shares this one lock.
        /// </summary>
        private static readonly object sync = new object();
        public delegate void StateChangedDelegate(T oldValue, T newValue);
        /// <summary>
        /// 値変更前
        /// </summary>
        public event StateChangedDelegate StateChanging;
        /// <summary>
        /// 値変更後
        /// </summary>
        public event StateChangedDelegate StateChanged;
        string log_format;
        T state_;
        public T State {
            get { lock (sync) { return state_; } }
            private set {
                var memento = default(T);
                if (StateChanging != null) {
                    try {
                        // Handlers run outside the lock here, and any exception they throw is
                        // swallowed, so a failing handler never stops the change.
                        StateChanging.Invoke(this.state_, value);
                    } catch {}
                }

                lock (sync) {
                    memento = this.state_;
                    this.state_ = value;
                }

                if (StateChanged != null) {
                    try {
                        StateChanged.Invoke(memento, value);
                    } catch {}
                }
            }
        }
        /// <summary>
        /// Starts with the default value of T (null for a class).
        /// </summary>
        public StateCondition() : this(default(T)) { }

        public StateCondition(T init, string debug_format = null) {
            this.log_format = debug_format;
            this.state_ = init;
        }
        public IDisposable CreateSection_Change(T tmp) {
            lock (sync) {
                var exstate = State;
                State = tmp;
                // The section's callback restores the value seen when the section opened, so
                // overlapping sections must close in reverse order. With A to B and then B to C,
                // closing the first section sets A, and closing the second then sets B.
                return new CallbackSection(() => {
                    lock (sync) {
                        State = exstate;
                        exstate = default(T);
                        tmp = default(T);
                    }
                });
            }
        }
    }
}
