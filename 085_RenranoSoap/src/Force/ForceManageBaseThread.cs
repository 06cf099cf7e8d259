/*
 * Runs a dedicated thread with its own WPF Dispatcher loop so derived classes can marshal work
 * onto it through Invoke and BeginInvoke. The constructor blocks until the new thread publishes
 * its Dispatcher, so dispatcher is set once construction returns. When built with a workspace, the
 * current workspace id is captured before the thread starts and recorded in a named thread-data
 * slot on that thread. Dispose and Cancel both ask the dispatcher to shut down, wait a bounded
 * time, and abort the thread if shutdown has not finished.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Force
{
    internal partial class ForceManageBaseThread : IDisposable
    {
        protected Dispatcher dispatcher;
        private TaskCompletionSource<Dispatcher> _tcs;
        private Thread _currentThread;
        /// <summary>
        /// Current WorkspaceId
        /// </summary>
        protected string currentWorkspaceId;
        /// <summary>
        /// set WorkspaceId
        /// </summary>
        protected string setWorkspaceId;
        private IWorkspace _workspace;
        /// <summary>
        /// Thread Name
        /// </summary>
        private string threadName;
        internal ForceManageBaseThread(IWorkspace workspace, string threadName)
        {
            this._workspace = workspace;
            this.threadName = threadName;
            // Must run before Init, because ThreadProc reads currentWorkspaceId when it calls
            // WorkspaceIdSetup on the new thread.
            this.SetWorkspaceSlot();
            this.Init();
        }
        internal ForceManageBaseThread(string threadName)
        {
            this.threadName = threadName;
            // Without a workspace, the workspace methods below return early or yield an empty
            // string.
            this.Init();
        }
        private void Init()
        {
            this._tcs = new TaskCompletionSource<Dispatcher>();

            this._currentThread = new Thread(this.ThreadProc);
            _currentThread.Name = this.GetThreadNameDef();

            _currentThread.Start();

            // Blocks the constructing thread until ThreadProc calls SetResult.
            this.dispatcher = _tcs.Task.Result;
        }
        public virtual void Dispose()
        {
            int count = 0;
            int blockTimeout = 200;
            int retryIntervalMs = 1;
            // InvokeShutdown waits for the dispatcher thread to finish, so it runs on a pool task
            // that this loop can stop waiting for.
            var shutdownTask = Task.Factory.StartNew(() => this.dispatcher.InvokeShutdown());
            do
            {
                Thread.Sleep(retryIntervalMs);
                // Each pass sleeps 1 ms; the break happens when count is 201 before the increment,
                // so waiting ends after about 202 sleeps, roughly 200 ms or more given timer
                // resolution.
                if (count++ > blockTimeout)
                    break;
            }
            while (!shutdownTask.IsCompleted);

            if (shutdownTask.IsCompleted == false)
                this.ForceAbort();

        }
        internal virtual void Cancel()
        {
            // Returns at once; the bounded shutdown and possible abort happen on a pool thread.
            Task.Factory.StartNew(this.Shutdown);
        }
        internal virtual void WakeupOperation()
        {
            //none
        }
        internal void CallCurrentWorkspaceIDSetup()
        {
            this.SetWorkspaceSlot();
        }

        protected void BeginInvoke(Delegate del, params object[] args)
        {
            try
            {
                // Any exception thrown while queuing is swallowed, so the caller gets no failure
                // signal.
                this.dispatcher.BeginInvoke(del, args);
            }
            catch
            {
                //none
            }
        }
        /// <summary>
        /// Invoke
        /// </summary>
        /// <param name="del"></param>
        /// <param name="args"></param>
        protected void Invoke(Delegate del, params object[] args)
        {
            try
            {
                // Dispatcher.Invoke blocks until the delegate has run on the dispatcher thread and
                // rethrows what it throws; those exceptions are swallowed here too.
                this.dispatcher.Invoke(del, args);
            }
            catch
            {
                // none
            }
        }
        protected virtual string GetThreadNameDef()
        {
            // For threadName "Sync" and a runtime type Foo the thread is named "Sync/Foo".
            return this.threadName + "/" + this.GetType().Name;
        }
        protected virtual void ForceBeginShutdown()
        {
            this.dispatcher.BeginInvokeShutdown(DispatcherPriority.Send);
        }
        protected virtual void ForceAbort()
        {
            Thread currentThread = this._currentThread;
            if (currentThread == null)
                return;

            currentThread.Abort();
        }
        protected string GetWorkspaceId()
        {
            if (this._workspace == null)
                return string.Empty;

            // A workspace id recorded by WorkspaceIdSetup takes precedence; otherwise the
            // workspace is asked for its current id.
            return !this.setWorkspaceId.IsEmpty() ? this.setWorkspaceId
                : this._workspace.GetCurrentWorkspaceID();
        }
        protected void WorkspaceIdSetup(bool force = false)
        {
            if (this._workspace == null)
                return;

            // Without force the slot is written only when currentWorkspaceId differs from the id
            // last recorded.
            if (force
                || this.setWorkspaceId != this.currentWorkspaceId)
            {
                this.setWorkspaceId = this.currentWorkspaceId;
            }
            else
            {
                return;
            }

            // Thread.SetData stores per thread, so the value is seen only by the thread calling
            // this method; the slot name combines threadName with that thread's managed id.
            Thread.SetData(
                Thread.GetNamedDataSlot(string.Format(ForceSetting.ThreadDataSetWorkspaceId, this.threadName, Thread.CurrentThread.ManagedThreadId))
                , this.currentWorkspaceId);
        }
        private void SetWorkspaceSlot()
        {
            if (this._workspace == null)
                return;

            // If the workspace reports no current workspace, currentWorkspaceId keeps its previous
            // value.
            if (this._workspace.EnableCurrentWorkspace() == false)
                return;

            this.currentWorkspaceId = this._workspace.GetCurrentWorkspaceID();
        }
        private void ThreadProc()
        {
            this.WorkspaceIdSetup(false);

            _tcs.SetResult(Dispatcher.CurrentDispatcher);

            Dispatcher.Run();
        }

        private void Shutdown()
        {
            int count = 0;
            int blockTimeout = 200;
            int retryIntervalMs = 1;
            var shutdownTask = Task.Factory.StartNew(() => this.dispatcher.InvokeShutdown());
            // Unlike Dispose, the completion check comes before the first sleep.
            while (!shutdownTask.IsCompleted)
            {
                Thread.Sleep(retryIntervalMs);
                if (count++ > blockTimeout)
                    break;
            }

            if (shutdownTask.IsCompleted == false)
                this.ForceAbort();
        }
    }
}
