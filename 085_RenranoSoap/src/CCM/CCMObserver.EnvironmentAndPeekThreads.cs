/*
 * Two nested background threads for the observer: one reads the workspace environment from the
 * server and exposes its settings, the other guards a peek task with locked peeking and pending
 * flags. Each thread starts work only when its busy flag is clear, sets that flag, and hands a
 * delegate to the base class through ahz. The flag is cleared when the task finishes or when the
 * base stop hook runs. Environment settings are stored only on a 200 response whose workspace ID,
 * from dyb(), still matches the current one.
 */
using NPOI.XSSF.UserModel;
using Renrano.Soap.CBM;
using Renrano.Soap.CPM;
using Renrano.Soap.Force;
using Renrano.Utility.Debug;
using System;
using System.Xml.Serialization;

#nullable enable

namespace Renrano.Soap.CCM
{
    internal sealed partial class CCMObserver : IDisposable
    {
        private class CcmEnvironmentThread : ForceManageBaseThread
        {
            /// <summary>
            /// Stays null until a read succeeds, so every getter below returns its fallback value
            /// until then.
            /// </summary>
            private Ccm2Environment? environment;
            private bool reading;
            /// <summary>
            /// Set only once the event invocation reports success; nothing here clears it, so later
            /// successful reads do not raise the event again.
            /// </summary>
            private bool completedEventRaised;
            /// <summary>
            /// Cleared at construction and on workspace change, set on a successful read; it stays
            /// null when Helper.dha is null.
            /// </summary>
            private DateTime? peekCacheTime;

            internal bool IsReading()
            {
                lock (syncRoot)
                {
                    return reading;
                }
            }
            internal void IsReading(bool value)
            {
                lock (syncRoot)
                {
                    reading = value;
                }
            }

            /// <summary>
            /// Guards reading and environment, so a getter never sees environment while
            /// ReadEnvironment is replacing it.
            /// </summary>
            private readonly object syncRoot = new object();

            internal CcmEnvironmentThread()
                : base(Helper.Workspace, "CCM2.0環境読込")
            {
                peekCacheTime = null;
            }
            internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
            {
                // The flag is set before the task is queued, so a repeat call made while a read is
                // in flight queues nothing.
                if (!IsReading())
                {
                    aia();
                    IsReading(true);
                    ahz(new Action(ReadEnvironmentTask));
                }
            }
            public override void Dispose()
            {
                base.Dispose();
            }
            internal void ResetIfWorkspaceChanged()
            {
                // On a mismatch with the current workspace ID, aia runs and peekCacheTime is
                // dropped, so stale settings are not paired with a cache time.
                if (ahv != Helper.Workspace.GetCurrentWorkspaceID())
                {
                    aia();
                    peekCacheTime = null;
                }
            }
            protected override void __nbc07fdc0d074166add6118ab()
            {
                // Clearing the flag before delegating to the base hook lets the next trigger call
                // start a fresh read.
                IsReading(false);
                base.__nbc07fdc0d074166add6118ab();
            }
            private void ReadEnvironmentTask()
            {
                try
                {
                    // The empty catch swallows any exception from these calls, so the flag is
                    // always cleared afterwards.
                    ahz(false);
                    ReadEnvironment();
                }
                catch
                { }
                IsReading(false);
            }
            private void ReadEnvironment()
            {
                var response = DirectAPI.GetEnvironment(new EnvironmentRequest());
                lock (syncRoot)
                {
                    // Any other status leaves the previous environment in place without logging.
                    if ((int)response.StatusCode == 200)
                    {
                        // A response for a workspace other than the current one is discarded and
                        // only logged.
                        if (dyb() == Helper.Workspace.GetCurrentWorkspaceID())
                        {
                            environment = new Ccm2Environment(response.Environment);
                            peekCacheTime = Helper.dha?.cmt();
                            RaiseCompletedReadEnvironment();
                            return;
                        }
                        Logger.Default.Out(@"アクセスできないワークスペースです。 WSID:" + dyb());
                    }
                }
            }
            internal Ccm2StdAttributes? GetStdAttributes()
            {
                lock (syncRoot)
                {
                    return environment?.cvi;
                }
            }
            internal string? GetAppURL()
            {
                lock (syncRoot)
                {
                    return environment?.AppURL;
                }
            }
            internal bool IsThumbnailDisabled()
            {
                lock (syncRoot)
                {
                    // Until an environment with spatial options is loaded, the first three flags
                    // fall back to false and the last three to true.
                    return environment?.SpatialOption?.DisableThumbnail ?? default(bool);
                }
            }
            internal bool IsLocalAttributeDisabled()
            {
                lock (syncRoot)
                {
                    return environment?.SpatialOption?.DisableLocalAttribute ?? default(bool);
                }
            }
            internal bool AllowsUnapprovedObjects()
            {
                lock (syncRoot)
                {
                    return environment?.SpatialOption?.AllowUseOfUnapprovedObjects ?? default(bool);
                }
            }
            internal bool UsesApprovedObjectsAsDefault()
            {
                lock (syncRoot)
                {
                    return environment?.SpatialOption?.UseApprovedObjectsAsDefault ?? true;
                }
            }
            internal bool AllowsEditingObjectsUnderReview()
            {
                lock (syncRoot)
                {
                    return environment?.SpatialOption?.AllowEditingObjectsUnderReview ?? true;
                }
            }
            internal bool AllowsLocalOverwrites()
            {
                lock (syncRoot)
                {
                    return environment?.SpatialOption?.AllowLocalOverwrites ?? true;
                }
            }
            private void RaiseCompletedReadEnvironment()
            {
                if (!completedEventRaised)
                {
                    // Runs inside the lock taken in ReadEnvironment, so handlers execute while
                    // syncRoot is held. If the invocation returns false, the next successful read
                    // tries again.
                    if (StaticResource.InvokeCompletedReadEnvironmentEvent(this, new CompletedReadEnvironmentEventArgs(environment)))
                    {
                        completedEventRaised = true;
                    }
                }
            }
        }
        private partial class CcmPeekThread : ForceManageBaseThread
        {
            private bool disposed;
            private object syncRoot = new object();
            private bool peeking;
            /// <summary>
            /// Read and written through the locked accessor pair below, like peeking.
            /// </summary>
            private bool pending;

            internal bool IsPeeking()
            {
                lock (syncRoot)
                {
                    return peeking;
                }
            }
            internal void IsPeeking(bool value)
            {
                lock (syncRoot)
                {
                    peeking = value;
                }
            }
            internal bool IsPending()
            {
                lock (syncRoot)
                {
                    return pending;
                }
            }
            internal void IsPending(bool value)
            {
                lock (syncRoot)
                {
                    pending = value;
                }
            }

            internal CcmPeekThread()
                : base(Helper.Workspace, "CCM2.0環境読込")
            {
            }
            internal override void __nc1f2b4b3c8d9f1c2cb5cc969()
            {
                // Same guard as the environment thread, but the queued task is efg.
                if (!IsPeeking())
                {
                    aia();
                    IsPeeking(true);
                    ahz(new Action(efg));
                }
            }
            public override void Dispose()
            {
                // Set before the base class is disposed.
                disposed = true;
                base.Dispose();
            }
        }
    }
}
