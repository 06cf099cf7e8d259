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
    public static partial class ApplicationPath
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

        /// <summary>Major number of CurrentApplicationVersion.</summary>
        public static string CurrentApplicationMajorVersion => (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(ApplicationPath).Assembly).GetName().Version.Major.ToString();

        /// <summary>Minor number of CurrentApplicationVersion.</summary>
        public static string CurrentApplicationMinorVersion => (System.Reflection.Assembly.GetEntryAssembly() ?? typeof(ApplicationPath).Assembly).GetName().Version.Minor.ToString();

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

        /// <summary>
        /// Bases of the account, blog, parts storage and fabrication web services. As with
        /// TEAM_URI_BASE, the original addresses are not among the files of this program: they
        /// point at this machine. PARTS_URI_BASE is changed at sign-in to the team's storage.
        /// </summary>
        public static string ACCOUNTS_URI_BASE = "http://localhost/accounts/";
        public static string BLOG_URI_BASE = "http://localhost/blog/";
        public static string PARTS_URI_BASE = "http://localhost/parts/";
        public static string ELEFAB_URI_BASE = "http://localhost/elefab/";

        /// <summary>
        /// Ending appended to the parts storage addresses; none.
        /// </summary>
        public const string EXTENSION = "";

        /// <summary>
        /// Token used in place of the fabrication service's sign-in; empty, so the normal sign-in
        /// is used.
        /// </summary>
        public static string ELEFAB_DEBUG_TOKEN = string.Empty;

        /// <summary>
        /// Whether this is a debug build.
        /// </summary>
#if DEBUG
        public const bool IS_DEBUG = true;
#else
        public const bool IS_DEBUG = false;
#endif

        /// <summary>
        /// Account of the signed-in user and what the team profile grants it; null/false while
        /// nobody is signed in.
        /// </summary>
        public static string CurrentUserID { get; set; }
        public static bool CurrentUserAdmin { get; set; }
        public static bool CurrentUseShare { get; set; }
        public static string CurrentShareUrl { get; set; }
        public static string CurrentTeamEdition { get; set; }

        /// <summary>
        /// Signature of the running program, set at start.
        /// </summary>
        public static string CurrentSign { get; set; }

        /// <summary>
        /// Whether the local / master parts database holds projects.
        /// </summary>
        public static bool HitProjectinQdbLocal { get; set; }
        public static bool HitProjectinQdbMaster { get; set; }

        /// <summary>
        /// "x64" or "x86", the architecture of the operating system.
        /// </summary>
        public static string CurrentProcessorArchitecture => Environment.Is64BitOperatingSystem ? "x64" : "x86";

        /// <summary>
        /// A path in the folder the program is installed in.
        /// </summary>
        public static string GetApplicationPath(params string[] nodes) => Combine(AppDomain.CurrentDomain.BaseDirectory, nodes);

        /// <summary>
        /// A path in the backup folder (the one SetBackupPath set, else the root's). The folder itself is created.
        /// </summary>
        public static string GetBackupPath(params string[] nodes)
        {
            var root = _backup_root ?? Path.Combine(Root, "backup");
            CreateSafeDirectory(root);
            return Combine(root, nodes);
        }

        /// <summary>
        /// A path in the caches folder (parts databases, settings per user). The folder itself is
        /// created.
        /// </summary>
        public static string GetCachesPath(params string[] nodes)
        {
            var root = Path.Combine(Root, "caches");
            CreateSafeDirectory(root);
            return Combine(root, nodes);
        }

        /// <summary>
        /// The caches folder of a user for every version of the program / for the running version.
        /// The property forms take the signed-in user.
        /// </summary>
        public static string GetCachesNestedUserAllVersionDirectory(string signature) => GetCachesPath(signature);
        public static string GetCachesNestedUserCurrentVersionDirectory(string signature) => GetCachesPath(signature, CurrentApplicationVersion);
        public static string CachesNestedUserAllVersionDirectory => GetCachesNestedUserAllVersionDirectory(CurrentUserSignature);
        public static string CachesNestedUserCurrentVersionDirectory => GetCachesNestedUserCurrentVersionDirectory(CurrentUserSignature);

        /// <summary>
        /// A path in this run's temporary folder. The folder itself is created.
        /// </summary>
        public static string GetTemporaryPath(params string[] nodes)
        {
            var root = GetProcessCurrentPath("Temp");
            CreateSafeDirectory(root);
            return Combine(root, nodes);
        }

        /// <summary>
        /// Size of the buffer a SPICE netlist file is first read into (1 MB); a longer file is
        /// read whole.
        /// </summary>
        public const long MaxSpiceTextLength = 1024 * 1024;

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

        // Paths and file names of the maintenance tool (092): the user's settings, the licence folder and the files it
        // collects for a report.

        /// <summary>
        /// A path in the folder of the user's own settings files.
        /// </summary>
        public static string GetUserProfilePath(params string[] nodes) => Combine(Path.Combine(Root, "profile"), nodes);

        /// <summary>
        /// A path in the folder that holds the licence files.
        /// </summary>
        public static string GetLicensePath(params string[] nodes) => Combine(Path.Combine(Root, "license"), nodes);

        /// <summary>
        /// The database file of each user data folder.
        /// </summary>
        public const string RENRANODBx64FileName = "default.qdb";

        /// <summary>
        /// The application's settings file (the INI that Renrano.Utility.IO.INI reads by default).
        /// </summary>
        public const string RENRANOSETTINGFileName = "zaldarel.ini";

        /// <summary>
        /// The user data folder under an installation folder; callers append it without a separator.
        /// </summary>
        public const string USERDATAFOLDERNAME = @"\UserData";

        /// <summary>
        /// The system log of a process folder, and the one kept from the run before.
        /// </summary>
        public const string SYSLOGFileName = "system.log";
        public const string PRESYSLOGFileName = "system.pre.log";

        /// <summary>
        /// Whether rendering is forced to software (the start sets the process render mode from it): the
        /// "DisableHardwareAcceleration" entry of this class's section in the application config ini, as
        /// Request keeps its own settings there; off when the file, the section or the entry is missing.
        /// </summary>
        public static bool DisableHardwareAcceleration =>
            Extension.String_.OrDefault(IO.INI.Load(IO.INI.Consts.application_zaldarel_config)?.at(typeof(ApplicationPath).FullName)?.at("DisableHardwareAcceleration"), false);

        /// <summary>
        /// The temporary folders of every run of the program that has one: each run's folder under "process" holds
        /// its own "Temp", as GetTemporaryPath makes it for the running one (the force log view lists them all).
        /// </summary>
        public static System.Collections.Generic.IEnumerable<string> GetAllTemporaryPath()
        {
            var process = Path.Combine(Root, "process");
            if (!Directory.Exists(process))
                return Enumerable.Empty<string>();
            return Directory.GetDirectories(process).Select(run => Path.Combine(run, "Temp")).Where(Directory.Exists).ToList();
        }

        /// <summary>
        /// Switch that hides "remember ID and password" on the sign-in dialogs (no remembered
        /// password is then kept). Off unless the program sets it.
        /// </summary>
        public static bool DisableRememberIdPassword { get; set; }

        /// <summary>
        /// Check of the guest sign-in key. The key scheme is not among the files of this program:
        /// no key is made here and every key is refused, so the guest sign-in stays closed.
        /// </summary>
        public static bool verify_guest_key(this string key) => false;
    }
}
