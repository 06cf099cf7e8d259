/*
 * Provides the explorer dialog's view model and two helpers for background work. The view model
 * shows upload and download only when the CCM API reports edit permission at construction.
 * ManageThread starts a dedicated thread that runs its own WPF dispatcher loop, and it queues
 * actions onto that thread. Disposing it shuts the loop down and aborts the thread if shutdown
 * does not finish within a bounded poll. Ccm2ChangePreviewEvent owns one ManageThread, runs an
 * observer on it, and forwards the result to the application's UI dispatcher when the observer
 * asks for a callback.
 */
using Renrano.Soap;
using Renrano.UI.Dialog.PartsObjects;
using Renrano.Utility;
using Renrano.Utility.CSharp;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Renrano.UI.Dialog.PartsObjects
{
    /// <summary>
    /// ビューに提供するDataContext
    /// </summary>
    public class Ccm2ExplorerDialogViewModel
        : Ccm2ExplorerDialogCommonCommandViewModel
    {
        public const string IsVisivilityUploadAndDownloadPropertyName = "IsVisivilityUploadAndDownload";

        bool _IsVisivilityUploadAndDownload = false;


        public bool IsVisivilityUploadAndDownload
        {
            get => _IsVisivilityUploadAndDownload;
            set => Set(IsVisivilityUploadAndDownloadPropertyName, ref _IsVisivilityUploadAndDownload, value);
        }

        /// <summary>
        /// Permission is checked only once, here; otherwise the flag stays false.
        /// </summary>
        public Ccm2ExplorerDialogViewModel(Renrano.Interface.UI.Window.IRenranoWindow mainframe) : base(mainframe)
        {
            if (Renrano.Soap.CCM.API.HasPermissionEdit())
            {
                IsVisivilityUploadAndDownload = true;
            }
        }

        public class ManageThread : IDisposable
        {
            Dispatcher _dispatcher = null;

            TaskCompletionSource<Dispatcher> _tcs = null;

            System.Threading.Thread _thrd = null;

            /// <summary>
            /// The constructor blocks on the task result until the new thread has published its
            /// dispatcher, so _dispatcher is set before it returns and Execute can queue work at
            /// once.
            /// </summary>
            public ManageThread()
            {
                _tcs = new TaskCompletionSource<Dispatcher>();

                _thrd = new System.Threading.Thread(() =>
                {
                    _tcs.SetResult(Dispatcher.CurrentDispatcher);
                    Dispatcher.Run();
                })
                {
                    Name = TheadName()
                };
                _thrd.Start();

                _dispatcher = _tcs.Task.Result;
            }
            public virtual void Dispose()
            {
                // Shutdown is requested from a pool task so that this thread can poll it: up to
                // 501 checks, each after a 1 ms sleep. If shutdown is still unfinished after that,
                // the worker thread is aborted.
                var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    _dispatcher.InvokeShutdown();
                });

                for (var e = 0; e <= 500; e++)
                {
                    System.Threading.Thread.Sleep(1);

                    if (task.IsCompleted)
                        break;
                }

                if (!task.IsCompleted)
                {
                    Abort();
                }
            }
            public virtual void AsyncDispose()
            {
                // Runs the same shutdown-then-abort sequence as Dispose, but entirely on a pool
                // task, so the caller returns immediately; here completion is checked before each
                // sleep.
                System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    var task = System.Threading.Tasks.Task.Factory.StartNew(() =>
                    {
                        _dispatcher.InvokeShutdown();
                    });

                    for (var e = 0; e <= 500; e++)
                    {
                        if (task.IsCompleted)
                            break;

                        System.Threading.Thread.Sleep(1);
                    }

                    if (!task.IsCompleted)
                    {
                        Abort();
                    }
                });
            }

            public virtual void Execute(Action action)
            {
                BeginInvoke(action);
            }

            public int ThreadID()
            {
                return _thrd.ManagedThreadId;
            }

            public string ThreadName()
            {
                return _thrd.Name;
            }

            /// <summary>
            /// Any exception from the dispatcher call is caught and discarded, so callers of
            /// Execute never see it.
            /// </summary>
            protected void BeginInvoke(Delegate method, params object[] args)
            {
                try
                {
                    _dispatcher.BeginInvoke(method, args);
                }
                catch
                {
                }
            }
            protected void Invoke(Delegate method, params object[] args)
            {
                try
                {
                    _dispatcher.Invoke(method, args);
                }
                catch
                {
                }
            }
            /// <summary>
            /// The default thread name is the runtime type name, so each subclass gets its own name
            /// unless it overrides this.
            /// </summary>
            protected virtual string TheadName()
            {
                return GetType().Name ?? string.Empty;
            }
            protected virtual void ExitThread()
            {
                // Shutdown is queued at Normal priority, so work already queued at that priority
                // or higher runs before the loop stops.
                _dispatcher.BeginInvokeShutdown(DispatcherPriority.Normal);
            }
            protected virtual void Abort()
            {
                _thrd?.Abort();
            }
        }

        public class Ccm2ChangePreviewEvent : IDisposable
        {
            ManageThread _dispatcher = null;

            public Ccm2ChangePreviewEvent()
            {
                _dispatcher = new ManageThread();
            }

            public void Dispose()
            {
                _dispatcher.Dispose();
            }

            public void Execute(
                  Action<ObservableDelayer.Args> observee
                , Action<ObservableDelayer.Args> dispatchee)
            {
                // With no current Application there is no UI dispatcher to forward to, so nothing
                // runs, not even observee.
                var application = Application.Current;
                if (application != null)
                {
                    _dispatcher.Execute(() =>
                    {
                        // Each call gets a fresh Args. Observee runs on the worker thread and sets
                        // callback to request dispatchee, which then receives the same Args on the
                        // UI thread, queued asynchronously.
                        ObservableDelayer.Args args = new ObservableDelayer.Args();
                        observee.Invoke(args);
                        if ( args.callback)
                        {
                            application.Dispatcher.BeginInvoke(dispatchee, args);
                        }
                    });
                }
            }
        }
    }
}
