/*
 * Exposes CPM server operations through CPMObserver, which runs a CpmManageThread and forwards
 * each request to it. Most request methods first call IsReadySafe, which requires a passing health
 * check and a populated peek cache, and throw CpmRequestException if that fails. The manage thread
 * owns the setting and CAD item caches and creates a CpmPeekThread. That peek thread, once posted,
 * refreshes the peek data on a fixed countdown until it is disposed. StartObserver must run before
 * the request methods, because until then _ManageThread is null.
 */
using Renrano.Soap.CPM.CadFile;
using Renrano.Soap.CPM.CadItems;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Soap.Utility;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading;
using System.Windows;
using static Renrano.Soap.Force.StaticResource;

namespace Renrano.Soap.CPM
{
    sealed internal partial class CPMObserver : IDisposable
    {
        /// <summary>
        /// Null until StartObserver runs and null again after StopObserver, so request methods
        /// reached outside that window dereference null.
        /// </summary>
        CpmManageThread _ManageThread = null;
        public CPMObserver()
        {
        }

        /// <summary>
        /// Calling this again reuses the existing thread and only calls Enter, which does nothing
        /// while the manage loop is still posted.
        /// </summary>
        public void StartObserver()
        {
            if (_ManageThread == null)
                _ManageThread = new CpmManageThread();

            _ManageThread.Enter();
        }

        public void StopObserver()
        {
            // The field is cleared after disposal so that a later StartObserver builds a fresh
            // thread instead of reusing the disposed one.
            Object_.SafeDispose(_ManageThread, false);
            _ManageThread = null;
        }

        /// <summary>
        /// Returns an empty string rather than null when no manage thread exists.
        /// </summary>
        public string GetUrl()
            => _ManageThread?.GetUrl() ?? string.Empty;

        public string GetToken()
            => GetResult();

        #region IDisposable Support
        /// <summary>
        /// Unlike StopObserver, this leaves _ManageThread set to the disposed instance.
        /// </summary>
        public void Dispose()
            => Object_.SafeDispose(_ManageThread, false);
        #endregion

        /// <summary>
        /// Every request method below follows the same pattern: it checks readiness with
        /// IsReadySafe, throws CpmRequestException when that check fails, and otherwise returns
        /// whatever the manage thread returns.
        /// </summary>
        public IForceSettingFile GetCurrentSetting()
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.GetCurrentSetting();
        }

        public void UploadSettingFile(IForceSettingFile settingFile)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            _ManageThread.UploadSettingFile(settingFile);
        }

        public IForceCpmFileId UploadFile(IForceCpmProjectId projectId, IForceCpmFileId parentId, IEnumerable<IForceExportFile> fileArray)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.UploadFile(projectId, parentId, fileArray);
        }

        public IForceCpmFileLockState CheckLockFile(IForceCpmFileId fileId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.CheckLockFile(fileId);
        }

        public IForceCpmFileLockState FileLockState(IForceCpmFileId fileId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.FileLockState(fileId);
        }

        public void UnlockFile(IForceCpmFileId fileId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            _ManageThread.UnlockFile(fileId);
        }

        public void LockFile(IForceCpmFileId fileId, string cidToken)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            _ManageThread.LockFile(fileId, cidToken);
        }

        public IForceCpmFile[] UpdateFile(IForceCpmProjectId projectId, IForceCpmFile[] fileArray, bool isForceRemove)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.UpdateFile(projectId, fileArray, isForceRemove);
        }

        public IForceCpmFile[] UpdateFile(IForceCpmProjectId projectId, IForceCpmFile[] fileArray, bool isForceRemove, CcmLink linkCopyId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.UpdateFile(projectId, fileArray, isForceRemove, linkCopyId);
        }

        public IForceCpmFile[] UpdateFile(IForceCpmProjectId projectId, IEnumerable<IForceCpmFile[]> fileArray, bool isForceRemove)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.UpdateFile(projectId, fileArray, isForceRemove);
        }

        public IForceCpmFile[] UpdateFile(IForceCpmProjectId projectId, IEnumerable<IForceCpmFile[]> fileArray, bool isForceRemove, IEnumerable<CcmLink> linkCopyId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.UpdateFile(projectId, fileArray, isForceRemove, linkCopyId);
        }

        public IForceCpmFile[] DeleteFile(IForceCpmProjectId projectId, IForceCpmFileId[] fileArray)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.DeleteFile(projectId, fileArray);
        }

        public IForceCpmFile[] ListFile(IForceCpmProjectId projectId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.ListFile(projectId);
        }

        public IForceCpmCadExportFile ExportCadFile(IForceCpmFileId fileId)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.ExportCadFile(fileId);
        }

        /// <summary>
        /// This method calls the manage thread directly, without the IsReadySafe check the other
        /// request methods make.
        /// </summary>
        public void CreateCadItemCache(IForceCpmProjectId projectId)
        {
            _ManageThread.CreateCadItemCache(projectId);
        }

        public IForceCpmCadItemsQueriesProject GetCadItemsQueriesPreview(IForceCpmProjectId projectId, bool autoCreateCache)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.GetCadItemsQueriesPreview(projectId, autoCreateCache);
        }

        public IForceCpmCadItemsQueriesCadProject GetCadItemsQueriesCadPreview(IForceCpmProjectId projectId, bool autoCreateCache = false)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.GetCadItemsQueriesCadPreview(projectId, autoCreateCache);
        }

        public IForceCpmFileInfo GetFileInfoPreview(IForceCpmProjectId projectId, bool detailParse, bool autoCreateCache)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.GetFileInfoPreview(projectId, detailParse, autoCreateCache);
        }

        public IForceCpmFileInfo GetFileInfoPreview(IForceCpmFileId fileId, bool detailParse, bool autoCreateCache)
        {
            if (!IsReadySafe())
                throw new CpmRequestException();

            return _ManageThread.GetFileInfoPreview(fileId, detailParse, autoCreateCache);
        }

        /// <summary>
        /// Ready means the health check passes and a peek result is cached. If the cache is empty,
        /// one Peek(null) attempt is made to fill it, and the cache is read again afterwards.
        /// </summary>
        bool IsReadySafe()
        {
            if (!Helper.Helthcheck()) return false;

            if (Helper.PeekCache == null)
                Helper.Peek(null);

            return Helper.PeekCache != null;
        }

        /// <summary>
        /// Runs SigninTokenGetter on the WPF UI dispatcher and returns its result as a string. The
        /// result is null when there is no current Application, when the result is not a string, or
        /// when the call throws, because every exception is swallowed.
        /// </summary>
        string GetResult()
        {
            string token = null;
            try
            {
                token = Application.Current?.Dispatcher.Invoke(SigninTokenGetter, true) as string;
            }
            catch { }
            return token;
        }

        /// <summary>
        /// Background worker that periodically refreshes the shared peek data through Helper.Peek
        /// while it stays alive.
        /// </summary>
        class CpmPeekThread : ForceManageBaseThread
        {
            /// <summary>
            /// Cleared by Dispose so that DelayLoop leaves its while loop after the current sleep.
            /// </summary>
            bool isAlive = true;
            /// <summary>
            /// One lock guards both doPost and isJoined, so they can be read and written from
            /// different threads.
            /// </summary>
            object _PostLock = new object();
            bool doPost;
            bool isJoined;

            internal bool DoPost
            {
                get { lock (_PostLock) return doPost; }
                set { lock (_PostLock) doPost = value; }
            }
            internal bool IsJoined
            {
                get { lock (_PostLock) return isJoined; }
                set { lock (_PostLock) isJoined = value; }
            }

            internal CpmPeekThread() : base(Helper.Workspace, "Peekを取得する")
            {
            }

            /// <summary>
            /// DoPost makes this a no-op while DelayLoop is already posted, so repeated calls never
            /// queue a second loop.
            /// </summary>
            internal override void Refresh()
            {
                if (DoPost) return;

                Prepare();
                DoPost = true;
                Post(new Action(DelayLoop));
            }

            public override void Dispose()
            {
                isAlive = false;
                base.Dispose();
            }

            /// <summary>
            /// Clearing DoPost here lets the next Refresh post the loop again.
            /// </summary>
            protected override void Set()
            {
                DoPost = false;

                base.Set();
            }

            /// <summary>
            /// Counts sleeps down from ReleaseWait and peeks once the count reaches zero, then
            /// restarts the count. For example, with ReleaseWait 3, a peek happens after every
            /// third LoopCycle sleep.
            /// </summary>
            void DelayLoop()
            {
                try
                {
                    int count = ReleaseWait;
                    while (isAlive)
                    {
                        Thread.Sleep(LoopCycle);
                        count--;
                        if (count > 0) continue;

                        // The base thread is marked inactive before each peek.
                        SetActive(false);
                        DoLoop();
                        count = ReleaseWait;
                    }
                }
                catch { }

                DoPost = false;
            }

            /// <summary>
            /// Skips the peek entirely when the health check fails, which leaves the previous peek
            /// cache untouched.
            /// </summary>
            void DoLoop()
            {
                if (!Helper.Helthcheck()) return;

                Helper.Peek(GetPeekUrl());
            }
        }

        partial class CpmManageThread : ForceManageBaseThread
        {
            private object _PostLock = new object();
            /// <summary>
            /// This field is declared without an initializer.
            /// </summary>
            private object _RequestLock;

            bool doPost;
            bool doReconection;
            bool isProcessing;
            bool isConectionResult;
            bool isConection;

            DateTime NextToken;

            /// <summary>
            /// These cache managers belong to this thread and live as long as it does.
            /// </summary>
            private CpmSettingCacheManager SettingCache = new CpmSettingCacheManager();
            private CpmCadItemsCacheManager CadItemsCache = new CpmCadItemsCacheManager();
            private HashSet<int> CadItemsCacheRequestCache = new HashSet<int>();
            private CpmCadItemsQueriesCacheManager CadItemsQueriesCache = new CpmCadItemsQueriesCacheManager();

            /// <summary>
            /// Created in the constructor, so each manage thread has exactly one peek thread.
            /// </summary>
            CpmPeekThread PeekThread = null;

            internal bool DoPost
            {
                get { lock (_PostLock) return doPost; }
                set { lock (_PostLock) doPost = value; }
            }

            internal bool IsConection()
                => isConection;

            internal bool IsPositiveConection => IsConection();
            internal bool IsConectionResult => isConectionResult;

            internal CpmManageThread() : base(Helper.Workspace, "CPM-Serverへの通信を行う")
            {
                PeekThread = new CpmPeekThread();
            }

            internal void Enter()
                => Refresh();

            /// <summary>
            /// Builds the URL by joining the API host, the document directory, the current
            /// workspace ID and URLCPM2.
            /// </summary>
            internal string GetUrl()
                => Helper.API_HOST + "/" + SettingFileCPM2.dirDocument + "/" + Helper.Workspace.GetCurrentWorkspaceID() + URLCPM2;

            /// <summary>
            /// The connection result is cleared on every call, even when ManageLoop is already
            /// posted and nothing new is queued.
            /// </summary>
            internal override void Refresh()
            {
                isConectionResult = false;
                if (DoPost) return;

                DoPost = true;
                Post(new Action(ManageLoop));
            }

            /// <summary>
            /// A download that does not return OK leaves the cache as it was, so the method then
            /// returns the previously cached setting instead of failing.
            /// </summary>
            public IForceSettingFile GetCurrentSetting()
            {
                var response = DirectAPI.RequestCpm2(new DownloadCadFileRequest(SettingCadName));
                if (response.StatusCode == HttpStatusCode.OK)
                    SettingCache.SettingCadFileDownload(response);

                return SettingCache.GetSetting();
            }

            /// <summary>
            /// The setting is written to a temporary file and uploaded from there. The file lives
            /// inside the using block, so the upload, the cache updates and CheckResponse all run
            /// before the file is disposed.
            /// </summary>
            public void UploadSettingFile(IForceSettingFile settingFile)
            {
                UploadCadFileResponse response = default;
                using (var tempPath = new TemporaryFile(true))
                {
                    SettingCache.SettingCadFileUpload(tempPath.Path, settingFile);

                    response = DirectAPI.RequestCpm2(new UploadCadFileRequest(tempPath, SettingCadName));
                    // The cache is given the response and cleaned whatever the status code; only
                    // the peek cache update below depends on OK.
                    SettingCache.SettingCadFileUploaded(response);
                    SettingCache.Clean();

                    if (response.StatusCode == HttpStatusCode.OK)
                        Helper.PeekCache.SetSetting(response);

                    // Runs after the caches are updated, so whatever it does about a failed
                    // response happens after that cache work.
                    CheckResponse(response);
                }
            }
        }
    }
}
