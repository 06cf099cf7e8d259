/*
 * Creates timestamped result directories under the user profile and keeps key-value data in them.
 * NewResult builds a new directory, writes conditions.conf with run and assembly details, and
 * wraps the path in an instance. The constructor can also attach an instance to an existing
 * directory. Every instance method works relative to BaseDir: SetParameter appends to result.conf
 * and GetParameter reads it back.
 */
using System;
using Renrano.Utility.Extension;
using System.Text;
using System.IO;
using System.Reflection;

namespace Renrano.UI.Tests.TestScript
{
    public partial class TestScriptResult
    {
        public const string SCRIPT_GOD = @"\\203.0.113.10\10_Renrano\931_テストデータ\_自動テスト\_renrano_autoCheckDatas2";
        public const string RESULT_GOD = @"\\203.0.113.10\10_Renrano\931_テストデータ\_自動テスト\_renrano_autoCheckDatas2_god";

        public string BaseDir { get; private set; }

        private const string RESULT_SUBDIR = ".results";

        /// <summary>
        /// An empty path returns false before the file system is probed; otherwise a directory
        /// counts only if it holds parameters.conf.
        /// </summary>
        public static bool IsResultRootDirectory(string path)
        {
            if(path.IsEmpty()) return false;
            return File.Exists(Path.Combine(path, "parameters.conf"));
        }

        /// <summary>
        /// Same check as IsResultRootDirectory but without the empty-path guard.
        /// </summary>
        public static bool IsResultNodeDirectory(string path)
        {
            return File.Exists(Path.Combine(path, "parameters.conf"));
        }

        public static string GetDefaultRootDir()
        {
            return Renrano.Utility.Const.ApplicationPath.GetUserProfilePath(RESULT_SUBDIR);
        }

        public static TestScriptResult NewResult ()
        {
            var now = DateTime.Now;
            // The format gives eight date digits, an underscore, then six time digits and three
            // millisecond digits, so directory names sort by creation time.
            var str = now.ToString("yyyyMMdd_HHmmssfff");
            var dname = Path.Combine (GetDefaultRootDir (), "result_{0}".F(str));
            Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory (dname);
            // Append is false, so conditions.conf is overwritten; the using block closes the file
            // before the instance is returned.
            using (var sw = new StreamWriter(Path.Combine(dname, "conditions.conf"), false, Encoding.UTF8)) {
                sw.WriteLine(ResourceStrings.GetResourceString(25825), (object)ResourceStrings.GetResourceString(25793));
                // This timestamp comes from a second DateTime.Now call, so it can differ slightly
                // from the one in the directory name.
                sw.WriteKeyValueLine ("日時", DateTime.Now.ToString(), ResourceStrings.GetResourceString(25657)); sw.WriteKeyValueLine (ResourceStrings.GetResourceString(25659), ResourceStrings.GetResourceString(25793), ResourceStrings.GetResourceString(25657));
                sw.WriteLine ();
                // ImageRuntimeVersion is the runtime version the entry assembly was built against;
                // the application's own version is written two lines below.
                sw.WriteKeyValueLine("バージョン", Assembly.GetEntryAssembly().ImageRuntimeVersion, ResourceStrings.GetResourceString(25657));
                sw.WriteKeyValueLine("場所", Assembly.GetEntryAssembly().Location, ResourceStrings.GetResourceString(25657));
                sw.WriteKeyValueLine("アプリケーションバージョン", Renrano.Utility.Const.ApplicationPath.CurrentApplicationVersion, ResourceStrings.GetResourceString(25657));
                sw.WriteKeyValueLine("オフライン動作", false.ToString(), ResourceStrings.GetResourceString(25657));
                sw.WriteLine ();
            }
            return new TestScriptResult (dname);
        }

        public TestScriptResult (string basedir)
        {
            this.BaseDir = basedir;
        }

        /// <summary>
        /// Path.Combine returns relative_path unchanged when it is rooted, so the directory may be
        /// created outside BaseDir.
        /// </summary>
        public string CreateRelativePath(string relative_path)
        {
            var path = Path.Combine (BaseDir, relative_path);
            Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory (path);
            return path;
        }

        /// <summary>
        /// The file is opened for append, so each call adds a line and setting a key twice leaves
        /// both lines in result.conf.
        /// </summary>
        public void SetParameter(string key, string value)
        {
            using (var writer = new StreamWriter (Path.Combine (BaseDir, "result.conf"), true, Encoding.UTF8)) {
                writer.WriteKeyValueLine (key, value, ResourceStrings.GetResourceString(25703));
            }
        }

        /// <summary>
        /// Each call reopens and parses the whole of result.conf.
        /// </summary>
        public string GetParameter(string key)
        {
            using (var reader = new StreamReader (Path.Combine (BaseDir, "result.conf"), Encoding.UTF8)) {
                return reader.ReadKeyValuesToEnd ("#").At (key);
            }
        }
    }
}
