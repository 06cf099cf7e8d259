/*
 * Polls in the background: every 425 sleeps of 230 ms, about 98 seconds, it runs a health check
 * and, if that passes, a peek using this thread's context. The running flag is raised before the
 * loop starts and lowered when the loop ends or OnThreadFinished runs, and Dispose sets the flag
 * that the loop polls.
 */
using Renrano.Soap.Force;
using System;

#nullable enable
namespace Renrano.Soap.CBM;

internal sealed partial class CBMObserver
{
    private class CbmPeekThread : ForceManageBaseThread
    {
        private bool disposed = false;

        private readonly object locker = new();

        private bool running = false;

        private bool result = false;

        internal bool IsRunning()
        {
            lock (this.locker)
            {
                return this.running;
            }
        }

        internal void SetRunning(bool value)
        {
            lock (this.locker)
            {
                this.running = value;
            }
        }

        internal bool GetResult()
        {
            lock (this.locker) return this.result;
        }
        internal void SetResult(bool value)
        {
            lock (this.locker) this.result = value;
        }
        
        internal CbmPeekThread() : base(Helper.Workspace, CbmConst.DefaultCbmPeekPath) { }

        internal override void ExecuteThreadMethod()
        {
            // Returns early while a loop is running, so the manager can call this on every pass.
            if (this.IsRunning()) return;

            this.InitializeThread();
            this.SetRunning(true);
            this.ApplicationStart(new Action(this.callThreadMethod), Array.Empty<object>());
        }

        public override void Dispose()
        {
            this.disposed = true;
            base.Dispose();
        }

        protected override void OnThreadFinished()
        {
            this.SetRunning(false);
            base.OnThreadFinished();
        }

        private void callThreadMethod()
        {
            try
            {
                // Counting down from 425, the peek fires on the 425th tick, after about 97.75
                // seconds, and then the counter resets; CheckTimeout runs on every tick.
                var count = ThreadLoopCount;
                while (!this.disposed)
                {
                    System.Threading.Thread.Sleep(ThreadSleepMilliseconds);

                    this.CheckTimeout(false);

                    count--;
                    if (count <= 0)
                    {
                        count = ThreadLoopCount;
                        this.Peek();
                    }
                }
            }
            catch { }

            this.SetRunning(false);
        }

        private void Peek()
        {
            if (!Helper.Helthcheck()) return;

            Helper.Peek(this.GetContext());
        }
    }
}
