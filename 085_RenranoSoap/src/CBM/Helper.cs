/*
 * Holds the CBM connection state shared across the helper: the API host, a health checker built
 * from it, the workspace source, a session cookie container and the peek-history cache. SetHost
 * must run before the health-check calls, because helthCheck starts as null. Peek reports to the
 * server through DirectAPI and, on success, stores the response in the peek cache under peekLock.
 * UpdatePeek stores a caller-supplied response in the same cache.
 */
using Renrano.Soap.Force;
using Renrano.Utility;
using Renrano.Utility.Extension;
using System;
using System.Net;

namespace Renrano.Soap.CBM
{
    public static partial class Helper
    {
        public static string API_HOST;
        internal static CbmPeekCacheManager peekCache;
        private static object peekLock = new object();
        private static HelthCheck helthCheck = null;

        public static IWorkspace Workspace = new ForceWorkspae();

        public static CookieContainer SessionCokie = null;

        /// <summary>
        /// https://などを含んだ、API_HOSTの値をセットし、
        /// API_HOSTが空でなければtrueを返す。
        /// </summary>
        /// <param name="uri"></param>
        public static bool SetHost(string uri)
        {
            // A value without an http or https scheme leaves API_HOST unchanged, yet the health
            // checker is still rebuilt and the result reflects whatever API_HOST held before.
            if (uri.StartsWith("https://") || uri.StartsWith("http://"))
            {
                API_HOST = uri;
            }

            helthCheck = new HelthCheck(API_HOST, () => true);
            return API_HOST.IsEmpty() == false;
        }

        /// <summary>
        /// Peek履歴のキャッシュを初期化する。
        /// </summary>
        public static void SelectWorkspaceForPeek()
        {
            // Only the first call builds the cache, refreshing it first for every workspace ID and
            // then for the current one; later calls keep the existing cache.
            if (peekCache == null)
            {
                peekCache = new CbmPeekCacheManager();
                peekCache.RefreshCache(Workspace.GetAllWorkspaceIDs());
                peekCache.RefreshCache(Workspace.GetCurrentWorkspaceID());
            }
        }


        /// <summary>
        /// CBMサーバーにPeek履歴を通知します。
        /// </summary>
        public static bool Peek(string workspace_id = null)
        {
            try
            {
                if (Workspace.EnableCurrentWorkspace())
                {
                    if (workspace_id == null)
                    {
                        var current = Workspace.GetCurrentWorkspaceID();
                        workspace_id = current;
                    }
                    // Same lazy setup as SelectWorkspaceForPeek, except the second refresh uses
                    // the target workspace_id rather than the current one.
                    if (peekCache == null)
                    {
                        peekCache = new CbmPeekCacheManager();
                        peekCache.RefreshCache(Workspace.GetAllWorkspaceIDs());
                        peekCache.RefreshCache(workspace_id);
                    }
                    var result = DirectAPI.Peek(new PeekRequest());
                    if (result.StatusCode.IsOK())
                    {
                        lock (peekLock)
                        {
                            peekCache.TryToForceCache();
                            peekCache.ForceCacheInstance(result, workspace_id);
                        }
                        return true;
                    }
                    else
                    {
                        // A non-OK status marks the last health check as failed. Any exception is
                        // swallowed, so both cases end by returning false.
                        helthCheck.UpdateLastHelthcheckResult(false);
                    }
                }
            }
            catch
            {
            }
            return false;
        }


        public static void UpdatePeek(PeekResponse res)
        {
            lock (peekLock)
            {
                // Requires peekCache to have been created by SelectWorkspaceForPeek or Peek; the
                // response is filed under the current workspace.
                peekCache.ForceCacheInstance(res, Workspace.GetCurrentWorkspaceID());
                peekCache.TryToForceCache();
            }
        }

        public static bool GetLastHelthcheckResult()
        {
            return helthCheck.GetLastHelthcheckResult();
        }

        public static bool Helthcheck()
        {
            return helthCheck.Helthcheck();
        }

        public static bool AccsessOK()
        {
            return true;
        }

        /// <summary>
        /// 何もしないメソッド
        /// </summary>
        public static void Touch()
        {
        }
    }
}
