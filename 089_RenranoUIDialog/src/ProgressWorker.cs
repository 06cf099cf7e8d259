/*
 * Runs a work action on a background task and keeps a progress navigator updated while the calling
 * thread waits. Values pushed through the observable given to the constructor become the
 * navigator's current step, and completion sets the step to 1. Run polls until the task ends, then
 * rethrows any exception from the work.
 */
using Renrano.Data.Interface;
using Renrano.Interface.UI;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Renrano.UI.Dialog
{
    public class ProgressWorker : IProgressObserver, IObserver<double>, IProgressWorker
    {
        public IObserver<double> Progress => this;

        public ProgressWorker(Action work, IProgressObservable progress_observle)
        {
            _work = work;
            _progress_observle = progress_observle;
            _progress = ProgressNavigator.CreateSection_FreshProgress();
            _navi = ProgressNavigator.CreateNavigator();
            // Subscribes itself, so progress reports reach OnNext from construction on; Dispose
            // releases this subscription.
            _subscriber = _progress_observle.Subscribe(this);
        }

        public void Dispose()
        {
            // Releases the navigator, the progress section and the subscription together.
            _navi.SafeDispose();
            _progress.SafeDispose();
            _subscriber.SafeDispose();
        }

        public void OnCompleted()
        {
            // Completion sets the step to 1, on the same scale as the values passed to OnNext.
            _navi.CurrentStep = 1;
        }

        public void OnError(System.Exception error)
        {
        }

        public void OnNext(double value)
        {
            _navi.CurrentStep = value;
        }

        public void Run()
        {
            int touch_span = 100;

            // The loop sleeps before its first check, so Run takes at least 100 ms even for
            // instant work. Each pass touches the navigator and calls DoEvents on the current
            // Application.
            var t = Task.Run(_work);
            do
            {
                Thread.Sleep(touch_span);
                _navi.Touch();
                Application.Current.DoEvents();
            }
            while (t.IsCompleted == false);
            // GetResult rethrows the work's exception on this thread without wrapping it in an
            // AggregateException.
            t.GetAwaiter().GetResult();
        }

        private Action _work;
        private IProgressObservable _progress_observle;
        private ProgressNavigator.IClient _navi;
        private IDisposable _subscriber;
        private IDisposable _progress;
    }
}
