/*
 * Resolves the CBM cache directory on first use and keeps it for the rest of the process, then
 * prepares a Serializer rooted in its Serializer subfolder.
 */
using Renrano.Soap;
using Renrano.Soap.Interface;
using Renrano.Utility;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;

namespace Renrano.Soap.CBM
{
    public static partial class Helper
    {
        private static string cacheBaseDir;
        private static Serializer cacheSerializer;
        private static bool cacheInitialized;

        public static string GetCacheBaseDir()
        {
            InitializeCacheBaseDir();

            return cacheBaseDir;
        }

        static void InitializeCacheBaseDir()
        {
            if (cacheInitialized == false)
            {
                // The flag is set before any work, so the GetCacheBaseDir call further down
                // re-enters this method and returns at once instead of recursing without end; it
                // also means a later call never retries.
                cacheInitialized = true;

                var args = System.Windows.Application.Current as IRenranoApplication;
                if (args != null)
                {
                    cacheBaseDir = args.GetCbmCachedDirectory();
                }

                // Reached when the application is not an IRenranoApplication or it supplies null;
                // the documents-path folder is then created.
                if (cacheBaseDir is null)
                {
                    cacheBaseDir = ApplicationPath.GetApplicationDocumentsPath("CBM.app");
                    ApplicationPath.CreateSafeDirectory(cacheBaseDir);
                }

                var serializer = new Serializer();
                serializer.UseMd5Key = false;
                serializer.SlicingMode = Serializer.SlicingModes.NotUsed;
                serializer.RootPath = GetCacheBaseDir().PathCombine("Serializer");
                cacheSerializer = serializer;
            }
        }
    }
}
