/*
 * Keeps a cache of CBM project IDs for CAD IDs and refreshes it in the background. Every 425
 * sleeps of 230 ms, the loop checks whether the peek cache's BOM update time differs from the one
 * last recorded; if it does, the loop searches the server by the cached project IDs, updates the
 * cache and saves it. Loading, saving and closing the cache take the same lock as the running
 * flag, but the GetProjectID lookups do not.
 */
using Renrano.Soap.Force;
using System;
using System.Collections.Generic;
using System.Linq;

#nullable enable
namespace Renrano.Soap.CBM;

internal sealed partial class CBMObserver
{
    private class CbmProjectIdsThread : ForceManageBaseThread
    {
        private readonly object locker = new();

        private bool disposed = false;

        private bool running = false;

        // 未発行：null値既存：存在有+期日判定可
        private DateTime? timeStamp = null;

        private CbmProjectIdsCacheManager cacheManager;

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

        /// <summary>
        /// Nullable comparison: when both times are null the result is false, so no refresh happens
        /// until the peek cache has a BOM time.
        /// </summary>
        internal bool IsTimeStampChanged()
        {
            return this.timeStamp != Helper.peekCache.GetBomUpdatedAt(null);
        }

        internal CbmProjectIdsThread() : base(Helper.Workspace, CbmConst.DefaultCbmProjectIDPath)
        {
            this.cacheManager = new();
        }

        internal override void ExecuteThreadMethod()
        {
            if (this.IsRunning()) return;

            this.InitializeThread();
            this.SetRunning(true);
            this.ApplicationStart(new Action(this.callThreadMethod), Array.Empty<object>());
        }

        public override void Dispose()
        {
            this.disposed = true;

            base.Dispose();

            this.CloseCache();
        }

        internal void GetProjectID(IEnumerable<string> cadIDs)
        {
            this.cacheManager.UpdateCbmProjectIds(cadIDs, null);
        }

        /// <summary>
        /// An unknown CAD ID, where AppendCadID returns null, maps to -1; otherwise the entry's
        /// CbmID is returned.
        /// </summary>
        internal int? GetProjectID(string cadID)
        {
            var cbmProjectId = this.cacheManager.AppendCadID(cadID, null);
            return cbmProjectId is null ? -1 : cbmProjectId.CbmID;
        }

        internal void LoadWorkspaces()
        {
            // Stale workspaces are removed before the current one is loaded, and each step runs
            // only when the workspace helper reports it enabled.
            if (Helper.Workspace.EnableWorkspaces())
            {
                string[] workspaceIds = Helper.Workspace.GetAllWorkspaceIDs().ToArray();
                lock (this.locker) this.cacheManager.RemoveWorkspacesExcept(workspaceIds);
            }

            if (Helper.Workspace.EnableCurrentWorkspace())
            {
                lock (this.locker) this.cacheManager.LoadWorkspace(Helper.Workspace.GetCurrentWorkspaceID());
            }
        }

        internal void SaveCache()
        {
            lock (this.locker)
            {
                this.cacheManager.Save();
            }
        }

        internal void CloseCache()
        {
            lock (this.locker)
            {
                this.cacheManager.Close();
            }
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
                var count = ThreadLoopCount;
                while (!this.disposed)
                {
                    System.Threading.Thread.Sleep(ThreadSleepMilliseconds);

                    this.CheckTimeout(false);

                    count--;
                    if (count <= 0)
                    {
                        count = ThreadLoopCount;
                        this.UpdateProjectIds();
                    }
                }
            }
            catch { }

            this.SetRunning(false);
        }

        /// <summary>
        /// 差分更新
        /// </summary>
        private void UpdateProjectIds()
        {
            if (!this.IsTimeStampChanged()) return;

            var projectIds = this.cacheManager.GetCbmProjectIds(null).ToArray();
            // With no cached IDs there is nothing to search, so the current BOM time is stored to
            // skip further checks until it changes again.
            if (projectIds.Length == 0)
            {
                this.timeStamp = Helper.peekCache.GetBomUpdatedAt(null);
                return;
            }

            var uploadSearch = DirectAPI.SearchByProjectId(new SearchByProjectIdRequest(projectIds.Select(q => q.ID).ToArray()));
            // On a non-OK status the stored time is left unchanged, so the next refresh, about 98
            // seconds later, tries again.
            if (uploadSearch.StatusCode != System.Net.HttpStatusCode.OK) return;

            this.timeStamp = Helper.peekCache.GetBomUpdatedAt(null);

            this.cacheManager.Update(uploadSearch, this.GetContext());

            // Saved under the lock, so it cannot overlap CloseCache during Dispose.
            this.SaveCache();
        }
    }
}
