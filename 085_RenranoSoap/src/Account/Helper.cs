/*
 * Holds static state shared across the account layer: the API host, a session cookie container, a
 * health checker, and cache paths and a serializer that are set up on first use. SetHost must run
 * before Login, Helthcheck or GetLastHelthcheckResult, because those use HelthChecker without a
 * null check. Login passes the health check, fetches a token from StaticResource, stores it and
 * starts a session. It returns false on any failure or exception. GetTemporaryDir returns null
 * until GetCacheBaseDir has run, because only InitializeSerializer sets TemporaryDir.
 */
using System.Net;
using System.Windows;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Soap.Account
{
    public static class Helper
    {
        public static string? API_HOST = null;

        public static CookieContainer? SessionCokie = null;

        private static HelthCheck? HelthChecker;

        private static string? CacheBaseDir;

        private static string? TemporaryDir;

        private static Serializer? CacheSerializer;

        private static bool IsInitialized;

        public static bool SetHost(string uri)
        {
            // Only http or https URIs replace API_HOST; any other value keeps the previous host,
            // which is null on the first call.
            if (uri.StartsWith("https://") || uri.StartsWith("http://"))
            {
                API_HOST = uri;
            }

            // The checker is rebuilt even when the URI was rejected, so it uses whatever host is
            // current, and that can be null.
            HelthChecker = new HelthCheck(API_HOST!, () => true);

            // This reports whether any host is set. It is not whether this uri was accepted: a
            // rejected uri after an accepted one still gives true.
            return !API_HOST.IsEmpty();
        }

        public static bool Login()
        {
            bool result = default;

            try
            {
                if (!Helthcheck())
                {
                    return false;
                }

                string? token_response = StaticResource.GetRenranoToken(false);

                if (token_response.IsEmpty())
                {
                    return false;
                }

                RenranoTokenHolder.ajb(token_response!);

                // An exception thrown while starting the session still goes to the catch block,
                // which returns false.
                result = true;

                new RenranoSession().ajf();
            }
            catch
            {
                return false;
            }

            return result;
        }

        public static bool GetLastHelthcheckResult()
        {
            return HelthChecker!.GetLastHelthcheckResult();
        }

        public static bool Helthcheck()
        {
            return HelthChecker!.Helthcheck();
        }

        public static bool AccsessOK()
        {
            return true;
        }

        public static void Touch()
        {
            // do nothing.
        }

        public static string? GetCacheBaseDir()
        {
            InitializeSerializer();

            return CacheBaseDir;
        }

        public static string? GetTemporaryDir()
        {
            return TemporaryDir;
        }

        private static void InitializeSerializer()
        {
            if (IsInitialized)
            {
                return;
            }

            // The flag is set before any work. The GetCacheBaseDir call further down therefore
            // returns the already assigned CacheBaseDir instead of entering this method again.
            IsInitialized = true;

            var app = Application.Current as IRenranoApplication;

            if (app != null)
            {
                CacheBaseDir = app.GetAccountCachedDirectory();
                TemporaryDir = app.GetProcessTemporaryDicrectory();
            }

            // Without an IRenranoApplication, or when it gives no cache folder, a "RenranoCloud"
            // folder under the documents path is created and used.
            if (CacheBaseDir == null)
            {
                string[] string_args0 = new string[1];
                string_args0[0] = "RenranoCloud";
                CacheBaseDir = ApplicationPath.GetApplicationDocumentsPath(string_args0);
                ApplicationPath.CreateSafeDirectory(CacheBaseDir);
            }

            var serialiser = new Serializer();

            // The cache file is placed directly in the cache base folder, for example
            // <base>/RenranoCloudObjectCache.bin.
            serialiser.RootPath = String_.PathCombine(GetCacheBaseDir(), new string[] { "RenranoCloudObjectCache.bin" });
            serialiser.SlicingMode = Serializer.SlicingModes.NotUsed;
            serialiser.UseMd5Key = false;

            CacheSerializer = serialiser;
        }
    }
}
