/*
 * Holds shared CPM connection state: API and web hosts, the workspace source, a peek cache, a
 * health check and a lazily resolved cache directory. SetHost creates the health check, so it must
 * run before GetLastHelthcheckResult or Helthcheck. Peek sends a PeekRequest through DirectAPI
 * and, on an OK status, replaces the cached peek data for one workspace under a lock. The cache
 * directory and its serializer are resolved on the first GetCacheBaseDir call and reused
 * afterwards.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using Renrano.Soap.CBM;
using Renrano.Soap.CCM;
using Renrano.Soap.Excel.Replacer;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CPM
{
	public static class Helper
	{
		public static string API_HOST;
		public static string WEB_HOST;
		public static IWorkspace Workspace;
		public static CookieContainer SessionCokie;

		internal static CpmPeekCacheManager peekCacheManager;

		private static object peekLock;
		public static DateTime DEFAULT_UPDATE_TIME;

		private static string cacheBaseDirectory;
		private static Serializer cacheSerializer;
		private static bool initialized;

		static Helper()
		{
			Workspace = new ForceWorkspae();
			DEFAULT_UPDATE_TIME = new DateTime(432, 1, 1);
			peekLock = new object();
		}

		private static void InitializeCacheDirectory()
		{
			// The flag is set before any lookup, so this body runs at most once even if a later
			// step throws.
			if (!initialized)
			{
				initialized = true;
				IRenranoApplication a = Application.Current as IRenranoApplication;
				if (a != null)
				{
					cacheBaseDirectory = a.GetCpmCachedDirectory();
				}
				// Falls back to a documents path when the current application is not an
				// IRenranoApplication or returns null.
				if (cacheBaseDirectory == null)
				{
					cacheBaseDirectory = ApplicationPath.GetApplicationDocumentsPath(Resources.CpmOfflinePublicUserName);
					ApplicationPath.CreateSafeDirectory(cacheBaseDirectory);
				}
				// GetCacheBaseDir re-enters this method, but the flag is already set, so it
				// returns the directory just resolved.
				Serializer a2 = new Serializer
				{
					SlicingMode = Serializer.SlicingModes.NotUsed,
					RootPath = GetCacheBaseDir().PathCombine(Resources.CpmCacheRootDir),
					UseMd5Key = false
				};
				cacheSerializer = a2;
			}
		}

		public static bool SetHost(string uri)
		{
			// A value without an http or https prefix is ignored, and any earlier host stays in
			// place.
			if (uri.StartsWith("http://") || uri.StartsWith("https://"))
			{
				API_HOST = uri;
			}
			// The health check is rebuilt on every call, including when the new value was
			// rejected.
			helthCheck = new HelthCheck(API_HOST, new Func<bool>(HelthcheckCondition));
			return API_HOST.IsEmpty() == false;
		}

		public static bool SetWebHost(string uri)
		{
			if (uri.StartsWith("http://") || uri.StartsWith("https://"))
			{
				WEB_HOST = uri;
			}
			return WEB_HOST.IsEmpty() == false;
		}

		private static bool HelthcheckCondition()
		{
			return true;
		}

		public static void SelectWorkspaceForPeek()
		{
			// Creates the manager only once and registers every workspace ID plus the current one
			// for null caching.
			if(peekCacheManager == null)
			{
				peekCacheManager = new CpmPeekCacheManager();
				peekCacheManager.AddWorkspaceIDListForNullCache(Workspace.GetAllWorkspaceIDs());
				peekCacheManager.AddWorkspaceIDListForNullCache(Workspace.GetCurrentWorkspaceID());
			}
		}

		public static bool Peek(string workspace_id = null)
		{
			try
			{
				if (Workspace.EnableCurrentWorkspace())
				{
					if (workspace_id == null)
					{
						workspace_id = Workspace.GetCurrentWorkspaceID();
					}
					var cm = peekCacheManager;
					// Builds the manager here if SelectWorkspaceForPeek never ran, registering the
					// requested workspace instead of the current one.
					if (cm == null)
					{
						peekCacheManager = new CpmPeekCacheManager();
						peekCacheManager.AddWorkspaceIDListForNullCache(Workspace.GetAllWorkspaceIDs());
						peekCacheManager.AddWorkspaceIDListForNullCache(workspace_id);
					}
					PeekResponse res = DirectAPI.Execute(
					new PeekRequest()
					{

					}
					);
					if (res.StatusCode.IsOK())
					{
						// Clearing and adding share one lock with PeekCacheSetWorkspaceIDOnly, so
						// the two updates cannot interleave.
						lock (peekLock)
						{
							peekCacheManager.ClearPreviousPeekCache();
							peekCacheManager.AddPeekCache(res, workspace_id);
							return true;
						}
					}
					// Reached only on a non-OK status; exceptions skip this and simply return
					// false.
					helthCheck.UpdateLastHelthcheckResult(false);
				}
			}
			catch
			{
			}
			return false;
		}

		internal static void PeekCacheSetWorkspaceIDOnly(PeekResponse r)
		{
			lock (peekLock)
			{
				
				peekCacheManager.ClearPreviousPeekCache();
				peekCacheManager.AddPeekCache(r, Workspace.GetCurrentWorkspaceID());
				
			}
		}

		private static HelthCheck helthCheck;

		public static bool GetLastHelthcheckResult()
		{
			return helthCheck.GetLastHelthcheckResult();
		}

		public static bool Helthcheck()
		{
			return helthCheck.Helthcheck();
		}

		public static string GetCacheBaseDir()
		{
			InitializeCacheDirectory();
			return cacheBaseDirectory;
		}

		public static bool AccsessOK()
		{
			return true;
		}

		public static void Touch()
		{
		}

		public static void ClearBrowserCache()
		{
			// Deletes every subdirectory inside each base directory matching "*.T2*", keeping the
			// matching directories themselves.
			foreach (var path in from workspace_id in Directory.GetDirectories(GetCacheBaseDir(), "*.T2*")
								 from sub in Directory.GetDirectories(workspace_id, "*")
								 select sub)
			{
				Directory.Delete(path, recursive: true);
			}
		}

		public static void ClearObjectCache(string cache_name)
		{
			// Deletes the file named cache_name in each "*.S2*" directory; File.Delete ignores a
			// file that is absent.
			var paths = Directory.GetDirectories(GetCacheBaseDir(), "*.S2*").Select(
				path => Path.Combine(path, cache_name)).ToArray();
			for (int i = 0; i < paths.Length; i++)
			{
				File.Delete(paths[i]);
			}
		}
	}
}
