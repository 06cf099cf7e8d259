/*
 * Defers an action while a section is open. Execute runs the action at once when no section is
 * active, and otherwise only marks it as requested. CreateSectionLazy turns the shared boolean
 * state on and returns a handle. Disposing that handle restores the state and then runs the action
 * once if it was requested, or every time when the completed check is off.
 */
using System;

namespace Renrano.Utility.CSharp
{
    /// <summary>
    /// セクションの終了まで処理を遅延させるクラスです。
    /// </summary>
    public class LazyProcess
    {
        private StateCondition<bool> _lazy_state;
        private Action _lazy_action;
        private readonly bool _need_completed_check;

        public bool State => _lazy_state.State;

        public bool NeedCompletedCheck => _need_completed_check;

        public bool IsCompleted
        {
            get;
            private set;
        }

        public LazyProcess(Action lazy_action, bool need_complete_check = true)
        {
            // The state starts false, so Execute runs the action immediately until a section is
            // opened.
            _lazy_state = new StateCondition<bool>(false, null);
            _need_completed_check = need_complete_check;
            _lazy_action = lazy_action;
        }

        /// <summary>
        /// 遅延中でなければ処理を実行します。
        /// </summary>
        public void Execute()
        {
            if (!_lazy_state.State)
            {
                _lazy_action?.Invoke();
            }
            else
            {
                // Set only while a section is open, so that section's end runs the action.
                IsCompleted = true;
            }
        }

        /// <summary>
        /// 処理を遅延させるセクションを作成します。
        /// </summary>
        public IDisposable CreateSectionLazy()
        {
            var section = _lazy_state.CreateSection_Change(true);
            // Disposing the returned section restores the state first, so the action runs with
            // State back at its earlier value; IsCompleted is then cleared so the next section
            // starts with no pending request.
            return new CallbackSection(() =>
            {
                section.Dispose();
                // With the completed check off, the action runs at every section end even if
                // Execute was never called; nested sections each reach this at their own end.
                if (!NeedCompletedCheck || IsCompleted)
                {
                    _lazy_action?.Invoke();
                }

                IsCompleted = false;
            });
        }
    }
}
