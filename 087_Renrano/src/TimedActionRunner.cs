/*
 * Runs an action on a thread-pool task and waits for it by polling, up to a time limit in
 * milliseconds. It reports whether the action finished without throwing before the wait ended.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

internal class TimedActionRunner
{
    internal TimedActionRunner()
    {
    }

    protected bool _safe_action(Action action, int timer_num)
    {
        ActionState state = new ActionState();
        state.Callback = action;
        state.Succeeded = false;

        CancellationTokenSource cancellation = new CancellationTokenSource();
        Task task = Task.Run(new Action(state.Run), cancellation.Token);
        try
        {
            int count = 0;
            // Sleeps in 10 ms steps. With timer_num 25 it stops after the third step, about 30 ms;
            // with zero or less it still waits one step unless the task has already completed.
            while (!task.IsCompleted)
            {
                Thread.Sleep(10);
                count++;
                if (count * 10 >= timer_num)
                    break;
            }
        }
        finally
        {
            // Cancelling only stops a task that has not started yet; one already running goes on.
            cancellation.Cancel();
        }
        return state.Succeeded;
    }

    private sealed class ActionState
    {
        public Action Callback;

        public bool Succeeded;

        /// <summary>
        /// Any exception is swallowed and leaves Succeeded false.
        /// </summary>
        internal void Run()
        {
            try
            {
                Callback();
                Succeeded = true;
            }
            catch
            {
            }
        }
    }
}
