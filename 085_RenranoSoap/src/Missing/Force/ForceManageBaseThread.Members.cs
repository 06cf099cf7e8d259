using System;

namespace Renrano.Soap.Force
{
    /// <summary>
    /// The members that the observer threads call or override on this base under other names
    /// than the ones ForceManageBaseThread.cs gives them.
    /// </summary>
    internal partial class ForceManageBaseThread
    {
        // Names of CallCurrentWorkspaceIDSetup: reads the current workspace id before a job is queued.
        protected void aia() => CallCurrentWorkspaceIDSetup();
        protected void InitializeThread() => CallCurrentWorkspaceIDSetup();

        // Names of Invoke and BeginInvoke: run work on this thread's dispatcher.
        protected void aia(Delegate del, params object[] args) => Invoke(del, args);
        protected void ahz(Delegate del, params object[] args) => BeginInvoke(del, args);
        protected void ApplicationStart(Delegate del, params object[] args) => BeginInvoke(del, args);

        // Names of WorkspaceIdSetup: binds the worker thread to the workspace id read last.
        protected void ahz(bool force) => WorkspaceIdSetup(force);
        protected void CheckTimeout(bool force) => WorkspaceIdSetup(force);

        // Names of GetWorkspaceId and of the workspace id the job was bound to.
        protected string dyb() => GetWorkspaceId();
        protected string GetContext() => GetWorkspaceId();
        protected string ahv => currentWorkspaceId;

        // Starts the thread's work; each observer thread overrides the one its owner calls.
        internal virtual void __nc1f2b4b3c8d9f1c2cb5cc969() => WakeupOperation();
        internal virtual void ExecuteThreadMethod() => WakeupOperation();
        internal virtual void RefreshCore() => WakeupOperation();
        internal virtual void Refresh() => WakeupOperation();
        internal virtual void Connect() => WakeupOperation();

        // Hooks for when the thread's work has ended; the base has nothing to release.
        protected virtual void __nbc07fdc0d074166add6118ab() { }
        protected virtual void OnThreadFinished() { }
        protected virtual void RefreshCacheCoreCore() { }
        protected virtual void ThreadInitialize() { }
        protected virtual void Disconnect() { }
        protected virtual void Set() { }
        protected virtual void Update(bool forceFlag) { }

        // Runs one pass of the thread's work; overridden by the threads that are driven that way.
        internal virtual void ThreadProcess() => WakeupOperation();
    }
}
