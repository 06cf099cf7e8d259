/*
 * Holds shared static state for the CCM client: the API host, the workspace, a health check, a
 * peek cache manager and a cache directory. SetHost has to run before GetLastHelthcheckResult or
 * Helthcheck, since it creates the health check they use. Peek enables the current workspace,
 * builds the cache manager on first use, calls the peek API and, under a lock, feeds the response
 * into the cache. UpdatePeek does the same for a response obtained elsewhere. The cache directory
 * is resolved once, on first request, and the clear methods delete folders and files beneath it.
 */
using Renrano.Soap.CCM;
using Renrano.Soap.Excel.Replacer;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using System;
using System.Linq;

namespace Renrano.Soap.CCM
{
    public static class Helper
    {
        public static string API_HOST;
        /// <summary>
        /// Creates the workspace and the lock object, so Peek and UpdatePeek always have a lock to
        /// take.
        /// </summary>
        static Helper()
        {
            Workspace = new ForceWorkspae();
            DEFAULT_UPDATE_TIME = new DateTime(2000, 1, 1);
            peekLock = new object();
        }
        public static bool SetHost(string uri)
        {
            // Only a URI with an http or https scheme replaces the stored host. Any other value
            // leaves the earlier host in place, and the health check is still rebuilt against it.
            if (uri.StartsWith("https://") || uri.StartsWith("http://"))
            {
                API_HOST = uri;
            }
            // The check pings the API directly and counts as healthy only when the returned status
            // code is OK.
            healthCheck = new HelthCheck(API_HOST, () => {
                return HttpStatusCode_.IsOK(DirectAPI.Ping(new PingRequest()).StatusCode);
            });
            // The result reports whether any host is stored, which may be one kept from an earlier
            // call.
            return !API_HOST.IsEmpty();
        }
        public static IWorkspace Workspace;
        public static void SelectWorkspaceForPeek()
        {
            // The manager is built only once, so later calls do nothing even if the current
            // workspace has changed since.
            if (peekCacheManager == null)
            {
                peekCacheManager = new Ccm2PeekCacheManager();
                peekCacheManager.InitCaches(Workspace.GetAllWorkspaceIDs());
                peekCacheManager.InitCache(Workspace.GetCurrentWorkspaceID());
            }
        }
        public static bool Peek(string workspace_id = null)
        {
            try
            {
                // 現在のワークスペースを有効にする
                if (Workspace.EnableCurrentWorkspace())
                {
                    // 指定されていない場合はカレントを使う
                    if (workspace_id == null)
                    {
                        workspace_id = Workspace.GetCurrentWorkspaceID();
                    }

                    // まだ一度も覗いたことのないものは強制的に覗く
                    if (peekCacheManager == null)
                    {
                        peekCacheManager = new Ccm2PeekCacheManager();
                        peekCacheManager.InitCaches(Workspace.GetAllWorkspaceIDs());
                        // Unlike SelectWorkspaceForPeek, the single cache initialized here is the
                        // requested workspace, which may differ from the current one.
                        peekCacheManager.InitCache(workspace_id);
                    }

                    var res = DirectAPI.Peek(new PeekRequest());
                    if (res.StatusCode.IsOK())
                    {
                        // キャッシュの解析を行う
                        lock (peekLock)
                        {
                            // Holding the lock keeps this update and the one in UpdatePeek from
                            // interleaving on the shared cache manager.
                            peekCacheManager.UpdatePeek(res, workspace_id);
                            peekCacheManager.UpdatePartsAll();
                            return true;
                        }
                    }
                    else
                    {
                        // A failed peek marks the health check as failed; a successful peek does
                        // not mark it as healthy.
                        healthCheck.UpdateLastHelthcheckResult(false);
                        return false;
                    }
                }
            }
            catch
            {
                // Any exception, whether from the workspace or from the API call, is reported as
                // false.
                return false;
            }
            // Reached when the current workspace could not be enabled.
            return false;
        }
        public static void UpdatePeek(PeekResponse res)
        {
            lock (peekLock)
            {
                // Always targets the current workspace, and needs the cache manager to exist
                // already, created by Peek or SelectWorkspaceForPeek.
                peekCacheManager.UpdatePeek(res, Workspace.GetCurrentWorkspaceID());
                peekCacheManager.UpdatePartsAll();
            }
        }
        public static bool GetLastHelthcheckResult()
        {
            return healthCheck.GetLastHelthcheckResult();
        }
        public static bool Helthcheck()
        {
            return healthCheck.Helthcheck();
        }
        internal static Ccm2PeekCacheManager peekCacheManager;
        private static object peekLock;
        public static DateTime DEFAULT_UPDATE_TIME;
        private static string cacheBaseDir;
        private static Serializer peekSerializer;
        private static bool cacheInitialized;
        private static HelthCheck healthCheck;
        public static string GetCacheBaseDir()
        {
            InitializeCacheDirectory();
            return cacheBaseDir;
        }
        static void InitializeCacheDirectory()
        {
            if (!cacheInitialized)
            {
                // The flag is set before the folder is resolved, so resolution is attempted only
                // once per process.
                cacheInitialized = true;
                IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
                if (app != null)
                {
                    cacheBaseDir = app.GetCcmCachedDirectory();
                }
                // Falls back to the documents path when the application is not an
                // IRenranoApplication or it returns no folder.
                if (cacheBaseDir == null)
                {
                    cacheBaseDir = ApplicationPath.GetApplicationDocumentsPath("CCM");
                    ApplicationPath.CreateSafeDirectory(cacheBaseDir);
                }
                Serializer serializer = new Serializer();
                // Peek data is stored in a Peek subfolder of the cache base directory.
                serializer.RootPath = Renrano.Utility.Extension.String_.PathCombine(GetCacheBaseDir(), "Peek");
                serializer.SlicingMode = Serializer.SlicingModes.NotUsed;
                serializer.UseMd5Key = false;
                peekSerializer = serializer;
            }
        }
        public static System.Net.CookieContainer SessionCokie;
        public static bool AccsessOK()
        {
            return true;
        }
        public static void Touch()
        {
        }
        public static void ClearBrowserCache()
        {
            // Searches the whole tree for QC_br folders, then searches each of those for BR_Data
            // folders, and deletes each one recursively.
            foreach (string d in System.IO.Directory.GetDirectories(GetCacheBaseDir(), "QC_br", System.IO.SearchOption.AllDirectories).SelectMany((string a) => System.IO.Directory.GetDirectories(a, "BR_Data", System.IO.SearchOption.AllDirectories)))
            {
                System.IO.Directory.Delete(d, true);
            }
        }
        public static void ClearObjectCache(string cache_name)
        {
            // Builds the path cache_name inside every QC_obj folder found anywhere under the cache
            // base. File.Delete does not throw when such a file is absent.
            string[] files = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(System.IO.Directory.GetDirectories(GetCacheBaseDir(), "QC_obj", System.IO.SearchOption.AllDirectories), (string a) => System.IO.Path.Combine(a, cache_name)));
            for (int i = 0; i < files.Length; i++)
            {
                System.IO.File.Delete(files[i]);
            }
        }
    }
}
