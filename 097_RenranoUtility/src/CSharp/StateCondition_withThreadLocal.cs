/*
 * Keeps one value per thread and raises StateChanging before and StateChanged after each write.
 * CreateSection_Change sets a temporary value and returns a handle whose disposal writes the
 * earlier value back.
 */
using System;
using System.Threading;

namespace Renrano.Utility.CSharp
{
    /// <summary>
    /// スレッドごとに状態を保持するクラスです。
    /// </summary>
    public class StateCondition_withThreadLocal<T> : IDisposable
    {
        public delegate void StateChangedDelegate(T oldValue, T newValue);

        public event StateChangedDelegate StateChanging;
        public event StateChangedDelegate StateChanged;

        private string _debug_format;
        private ThreadLocal<T> _state;

        /// <summary>
        /// Reads and writes touch only the calling thread's copy. Handler exceptions are swallowed,
        /// so a failing handler neither blocks the write nor stops the other event; both events
        /// fire even when the new value equals the old one.
        /// </summary>
        public T State
        {
            get => _state.Value;
            private set
            {
                T old_value = State;
                if (StateChanging != null)
                {
                    try
                    {
                        StateChanging(old_value, value);
                    }
                    catch
                    {
                    }
                }

                _state.Value = value;

                if (StateChanged != null)
                {
                    try
                    {
                        StateChanged(old_value, value);
                    }
                    catch
                    {
                    }
                }
            }
        }

        public StateCondition_withThreadLocal(T init, string debug_format = null)
        {
            _debug_format = debug_format;
            // The factory gives each thread the value init on its first read.
            _state = new ThreadLocal<T>(() => init);
        }

        /// <summary>
        /// セクションの間だけ状態を変更します。
        /// </summary>
        public IDisposable CreateSection_Change(T tmp)
        {
            T old_value = State;
            State = tmp;
            // The section must be disposed on the thread that opened it, because the restore
            // writes that thread's copy; clearing the captured values afterwards drops their
            // references.
            return new CallbackSection(() =>
            {
                State = old_value;
                old_value = default(T);
                tmp = default(T);
            });
        }

        /// <summary>
        /// After this, State can no longer be read or written.
        /// </summary>
        void IDisposable.Dispose()
        {
            _state.Dispose();
            _state = null;
        }
    }
}
