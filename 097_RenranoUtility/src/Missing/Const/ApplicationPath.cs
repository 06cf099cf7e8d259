using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Principal;

namespace Renrano.Utility.Const
{
    /// <summary>
    /// Where this program keeps its files, and the state of the current sign-in session.
    /// Everything lives under the user's local application data folder, in "Renrano". Each run
    /// of the program gets its own folder under "process", named by ProcessShadow
    /// ("start.yyyy-MM-dd HHmm.ffff", the name the finalizer looks for when it removes leftovers).
    /// </summary>
    public static class ApplicationPath
    {
        /// <summary>
        /// Base of the team web service. The address of the original service is not among the
        /// files of this program; the loopback address stands in, so no request leaves this
        /// machine.
        /// </summary>
        public const string TEAM_URI_BASE = "http://localhost/";

        /// <summary>
        /// Bases of the account, component (CCM), BOM (CBM) and project (CPM) web services and of
        /// the project web pages. As with TEAM_URI_BASE, the addresses of the original services are
        /// not among the files of this program: they point at this machine, where a stand-in of
        /// the services may listen (stubs/Renrano.Soap.Server).
        /// </summary>
        public static string ACCOUNT_URI_BASE = "http://localhost/account/";
        public static string CCM_URI_BASE = "http://localhost/";
        public static string CBM_URI_BASE = "http://localhost/cbm/";
        public static string CPM_URI_BASE = "http://localhost/cpm/";
        public static string CPMWEB_URI_BASE = "http://localhost/cpm-web/";

        /// <summary>
        /// Name of this run's folder, fixed when the program starts.
        /// </summary>
        public static readonly string ProcessShadow = "start." + DateTime.Now.ToString("yyyy-MM-dd HHmm.ffff", System.Globalization.CultureInfo.InvariantCulture);

        /// <summary>
        /// Signature of the signed-in user; null while nobody is signed in.
        /// </summary>
        public static string CurrentUserSignature { get; set; }

        /// <summary>
        /// Token of the sign-in session.
        /// </summary>
        public static string CurrentSessionToken { get; set; }

        /// <summary>
        /// Name and value of the user's access token, sent with each team request; null when
        /// signed out.
        /// </summary>
        public static Pair<string, string> CurrentUserToken { get; set; }

        /// <summary>
        /// Edition the program runs as.
        /// </summary>
        public static string CurrentProgramEdition { get; set; } = string.Empty;

        /// <summary>
        /// How finely arcs of voids and clearances are divided into polygon vertices: "HIGH" for
        /// the fine division; any other value, null included, for the normal one.
        /// </summary>
        public static string VoidArcDivideMode { get; set; }

        /// <summary>
        /// How the program was started.
        /// </summary>
        public static string CurrentProgramRun { get; set; } = string.Empty;

        /// <summary>
        /// Whether the user chose to work in the personal area only.
        /// </summary>
        public static bool UseMyArea { get; set; }

        /// <summary>
        /// Version of the running program: the version of the entry assembly, or of this library
        /// when there is none.
        /// </summary>
        public static string CurrentApplicationVersion => (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(ApplicationPath).Assembly).GetName().Version.ToString();

        /// <summary>
        /// User agent of the program's web requests.
        /// </summary>
        public static string CurrentUserAgent => "Renrano/" + CurrentApplicationVersion;

        /// <summary>
        /// Whether the process runs with administrator rights.
        /// </summary>
        public static bool IsAdministrator
        {
            get
            {
                try
                {
                    return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 64 or 32, the bitness of this process.
        /// </summary>
        public static int GetProcessBit() => Environment.Is64BitProcess ? 64 : 32;

        static string Root => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Renrano");

        static string Combine(string root, string[] nodes) => nodes == null ? root : nodes.Where(n => !string.IsNullOrEmpty(n)).Aggregate(root, Path.Combine);

        /// <summary>
        /// A path in the folder of the program's documents, which stay from run to run (caches of
        /// the web services, downloaded parts).
        /// </summary>
        public static string GetApplicationDocumentsPath(params string[] nodes) => Combine(Path.Combine(Root, "documents"), nodes);

        /// <summary>
        /// A path in the folder shared by every run.
        /// </summary>
        public static string GetProcessPath(params string[] nodes) => Combine(Path.Combine(Root, "process"), nodes);

        /// <summary>
        /// A path in this run's own folder.
        /// </summary>
        public static string GetProcessCurrentPath(params string[] nodes) => Combine(GetProcessPath(ProcessShadow), nodes);

        /// <summary>
        /// A path in the temporary folder shared by every run. The folder itself is created.
        /// </summary>
        public static string GetAllProcessTemporaryPath(params string[] nodes)
        {
            var root = Path.Combine(Root, "temp");
            CreateSafeDirectory(root);
            return Combine(root, nodes);
        }

        /// <summary>
        /// A new file name, not yet used, in this run's temporary folder, which is created. The
        /// name is prefix followed by a unique string.
        /// </summary>
        public static string GetTemporaryFile(string prefix = null)
        {
            var dir = GetProcessCurrentPath("TempFile");
            CreateSafeDirectory(dir);
            string path;
            do
            {
                path = Path.Combine(dir, (prefix ?? string.Empty) + MakeUniqueString(8));
            } while (File.Exists(path) || Directory.Exists(path));
            return path;
        }

        /// <summary>
        /// Whether path lies in this run's temporary folder or in the shared one.
        /// </summary>
        public static bool IsTemporaryPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            var full = Path.GetFullPath(path);
            foreach (var dir in new[] { GetProcessCurrentPath("TempFile"), Path.Combine(Root, "temp") })
            {
                var prefix = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                if (full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>
        /// Creates the directory and its parents when missing. Null or empty is ignored. True when
        /// the directory exists afterwards.
        /// </summary>
        public static bool CreateSafeDirectory(string dir)
        {
            if (string.IsNullOrEmpty(dir)) return false;
            try
            {
                Directory.CreateDirectory(dir);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Deletes the directory with all it holds when present. Null or empty is ignored. True when
        /// the directory is gone afterwards.
        /// </summary>
        public static bool DeleteSafeDirectory(string dir)
        {
            if (string.IsNullOrEmpty(dir)) return false;
            try
            {
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        const string UniqueChars = "abcdefghijklmnopqrstuvwxyz0123456789";

        /// <summary>
        /// length random lower-case letters and digits.
        /// </summary>
        public static string MakeUniqueString(int length)
        {
            var bytes = new byte[length];
            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
            }
            return new string(bytes.Select(b => UniqueChars[b % UniqueChars.Length]).ToArray());
        }
    }
}
