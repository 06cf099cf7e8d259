using System;
using System.Windows.Threading;

namespace Renrano.Utility
{
    /// <summary>
    /// One-shot timer: SetAndStart runs the action once, on the dispatcher of the thread that started it, after the
    /// interval (callers use it to let the current input event finish first). Enabled is true until the action has run
    /// or the timer is disposed.
    /// </summary>
    public class OneTimer : IDisposable
    {
        /// <summary>
        /// Full: the next turn of the dispatcher, after the pending work; Second: one second later.
        /// </summary>
        public enum IntervalType
        {
            Full,
            Second,
        }

        private readonly TimeSpan _interval;
        private DispatcherTimer _timer;

        public OneTimer() : this(IntervalType.Full)
        {
        }

        public OneTimer(IntervalType type) : this(type == IntervalType.Second ? 1000 : 0)
        {
        }

        public OneTimer(int milliseconds)
        {
            _interval = TimeSpan.FromMilliseconds(milliseconds);
        }

        public bool Enabled => _timer != null && _timer.IsEnabled;

        public void SetAndStart(Action action)
        {
            Stop();
            var timer = new DispatcherTimer(DispatcherPriority.Background) { Interval = _interval };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                action?.Invoke();
            };
            _timer = timer;
            timer.Start();
        }

        public void Stop()
        {
            _timer?.Stop();
            _timer = null;
        }

        public void Dispose()
        {
            Stop();
        }
    }
}
