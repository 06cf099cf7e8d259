/*
 * Polls a producer until a consumer accepts its result. observee runs on the thread pool,
 * dispatchee checks the value on the caller's synchronization context, and a false answer
 * re-queues the whole round on the WPF dispatcher. Each polling loop is tracked by a GUID key in a
 * static map of cancellation sources; Run returns the key and Cancel removes it.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace Renrano.Utility.CSharp
{
    /// <summary>
    /// 条件を満たすまで処理を繰り返し実行するクラスです。
    /// </summary>
    public class TaskRunner
    {
        private static Dictionary<string, CancellationTokenSource> _token_sources = new Dictionary<string, CancellationTokenSource>();

        public static string Run<T>(Func<T> observee, Func<T, bool> dispatchee)
        {
            string key = Guid.NewGuid().ToString();
            _token_sources[key] = new CancellationTokenSource();
            RunCore(observee, dispatchee, key);
            return key;
        }

        /// <summary>
        /// A key missing from the map means the loop was cancelled or finished, so the next round
        /// does not start.
        /// </summary>
        private static void RunCore<T>(Func<T> observee, Func<T, bool> dispatchee, string key)
        {
            if (!_token_sources.ContainsKey(key))
                return;

            var token_source = _token_sources[key];
            // FromCurrentSynchronizationContext captures the context of the thread calling
            // RunCore, so Run must be called where one exists, such as the WPF UI thread;
            // otherwise it throws InvalidOperationException.
            Task.Run(() =>
            {
                token_source.Token.ThrowIfCancellationRequested();
                return observee();
            }).ContinueWith(task =>
            {
                if (task.IsCanceled)
                    return;

                if (dispatchee != null)
                {
                    if (!dispatchee(task.Result))
                    {
                        // The 100 ms wait runs on the continuation's thread before the next round
                        // is queued at Input priority; without an Application the loop simply
                        // stops.
                        Thread.Sleep(100);
                        var application = System.Windows.Application.Current;
                        if (application != null)
                        {
                            application.Dispatcher.BeginInvoke(new Action(() => RunCore(observee, dispatchee, key)), DispatcherPriority.Input);
                            return;
                        }
                    }
                    else
                    {
                        _token_sources.Remove(key);
                    }
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public static void Cancel(IEnumerable<string> keys)
        {
            foreach (string key in keys)
            {
                Cancel(key);
            }
        }

        /// <summary>
        /// Unknown keys are ignored. Removing the key stops the loop at its next RunCore, even if
        /// the running round is already past the token check.
        /// </summary>
        public static void Cancel(string key)
        {
            if (_token_sources.ContainsKey(key))
            {
                _token_sources[key].Cancel();
                _token_sources.Remove(key);
            }
        }
    }
}
