/*
 * Runs a dedicated thread with its own WPF Dispatcher loop, started from the constructor, which
 * blocks until that thread publishes its dispatcher. Subclasses queue work onto it through _invoke
 * and _begin_invoke. Dispose and AsyncDispose request a dispatcher shutdown from another task,
 * poll for about 500 sleeps of at least 1 ms, and abort the thread if the shutdown task has not
 * finished.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;

namespace Renrano.UI.Dialog
{
        public class WorkerThread : IDisposable
        {
                #region properety

                /// <summary>
                /// Assigned once in _start_thread, before the constructor returns.
                /// </summary>
                protected Dispatcher _dispatcher;
                #endregion
                #region Method

                public virtual void Dispose()
                {
                        var t = Task.Factory.StartNew(() =>
                        {
                                _dispatcher.InvokeShutdown();
                        });

                        // The do-while sleeps up to 502 times: the check i++ <= 500 stays true for
                        // i from 0 to 500.
                        int i = 0;
                        do
                        {
                                Thread.Sleep(1);
                        }
                        while (i++ <= 500 && !t.IsCompleted);

                        if (!t.IsCompleted)
                        {
                                _abort();
                        }
                }

                /// <summary>
                /// Same shutdown-then-abort sequence as Dispose, but it runs entirely on a
                /// background task, so the caller returns at once.
                /// </summary>
                internal virtual void AsyncDispose()
                {
                        Task.Factory.StartNew(() =>
                        {
                                var t = Task.Factory.StartNew(() =>
                                {
                                        _dispatcher.InvokeShutdown();
                                });

                                int i = 0;
                                while (!t.IsCompleted)
                                {
                                        Thread.Sleep(1);
                                        if (i++ > 500)
                                        {
                                                break;
                                        }
                                }

                                if (!t.IsCompleted)
                                {
                                        _abort();
                                }
                        });
                }

                internal virtual void Execute()
                {
                }

                protected void _begin_invoke(Delegate method, params object[] args)
                {
                        try
                        {
                                // BeginInvoke only queues the call. Exceptions raised while
                                // queueing are discarded, and anything the method throws later
                                // surfaces on the dispatcher thread, not here.
                                _dispatcher.BeginInvoke(method, args);
                        }
                        catch (Exception)
                        {
                        }
                }
                protected void _invoke(Delegate method, params object[] args)
                {
                        try
                        {
                                // Invoke blocks until the method has run on the worker thread, and
                                // any exception it throws is caught and discarded here.
                                _dispatcher.Invoke(method, args);
                        }
                        catch (Exception)
                        {
                        }
                }

                protected virtual string _thead_name()
                {
                        // For example, prefix "Svc" and type FooThread give the thread name
                        // "Svc/FooThread".
                        return $"{_service_prifix}/{GetType().Name}";
                }

                #endregion
                #region private

                private Thread _thread;
                private TaskCompletionSource<Dispatcher> _dispatcherTask;
                protected virtual void _exit_thread()
                {
                        // Queues a shutdown at Normal priority and returns without waiting for it.
                        _dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
                }

                #endregion
                #region service_prifix

                private string _service_prifix;
                #endregion
                #region constructor

                public WorkerThread(string service_prifix)
                {
                        _service_prifix = service_prifix;
                        // The thread starts here, so an override of _thead_name runs before a
                        // derived constructor's body.
                        _start_thread();
                }
                #endregion
                #region thread

                private void _start_thread()
                {
                        _dispatcherTask = new TaskCompletionSource<Dispatcher>();
                        _thread = new Thread(() =>
                        {
                                // CurrentDispatcher creates the dispatcher for this thread and
                                // publishes it before Run blocks, pumping work until shutdown.
                                _dispatcherTask.SetResult(Dispatcher.CurrentDispatcher);
                                Dispatcher.Run();
                        })
                        {
                                Name = _thead_name()
                        };

                        _thread.Start();
                        // Result blocks the constructing thread until the worker has set its
                        // dispatcher.
                        _dispatcher = _dispatcherTask.Task.Result;
                }

                protected virtual void _abort()
                {
                        _thread?.Abort();
                }

                #endregion
        }
}
