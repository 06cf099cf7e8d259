using System.Linq;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// File path helpers of this program, beside System.IO.Path.
    /// </summary>
    public static class Path
    {
        /// <summary>
        /// The parts joined as System.IO.Path.Combine does, with null and empty parts skipped.
        /// </summary>
        public static string Combine(params string[] paths) => System.IO.Path.Combine(paths.Where(p => !string.IsNullOrEmpty(p)).ToArray());

        /// <summary>
        /// True when no file exists at path (also for null or empty path).
        /// </summary>
        public static bool FileNotFound(string path) => string.IsNullOrEmpty(path) || !System.IO.File.Exists(path);

        public static string GetDirectoryName(string path) => System.IO.Path.GetDirectoryName(path);

        public static string GetFileName(string path) => System.IO.Path.GetFileName(path);

        public static string GetTempPath() => System.IO.Path.GetTempPath();

        public static string GetRandomFileName() => System.IO.Path.GetRandomFileName();
    }

    /// <summary>
    /// Starts programs, documents and web addresses the way the shell opens them.
    /// </summary>
    public static class Process
    {
        /// <summary>
        /// Opens fileName (a program, a document, a folder or a URL) with the given arguments.
        /// </summary>
        public static System.Diagnostics.Process Start(string fileName, string arguments = null)
        {
            var info = new System.Diagnostics.ProcessStartInfo(fileName) { UseShellExecute = true };
            if (!string.IsNullOrEmpty(arguments)) info.Arguments = arguments;
            return System.Diagnostics.Process.Start(info);
        }
    }
}
