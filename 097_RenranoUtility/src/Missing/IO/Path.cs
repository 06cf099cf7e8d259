using System.Linq;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// File path helpers of this program, beside System.IO.Path.
    /// </summary>
    public static class Path
    {
        /// <summary>
        /// The user's download folder (the CPM browser saves downloaded files there).
        /// </summary>
        public static string DownloadPath => System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), "Downloads");

        /// <summary>
        /// The directory path ending in one directory separator (added when missing), so that a file name can follow it.
        /// </summary>
        public static string AddEndsSeparator(string directory)
        {
            if (string.IsNullOrEmpty(directory)) return directory;
            char last = directory[directory.Length - 1];
            return last == System.IO.Path.DirectorySeparatorChar || last == System.IO.Path.AltDirectorySeparatorChar
                ? directory : directory + System.IO.Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// path (absolute) written relative to baseDirectory (absolute, ending in a separator), with this system's separators.
        /// </summary>
        public static string PathAbsoluteRelative(string baseDirectory, string path)
        {
            var relative = new System.Uri(baseDirectory).MakeRelativeUri(new System.Uri(path));
            return System.Uri.UnescapeDataString(relative.ToString()).Replace('/', System.IO.Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// The parts joined as System.IO.Path.Combine does, with null and empty parts skipped.
        /// </summary>
        public static string Combine(params string[] paths) => System.IO.Path.Combine(paths.Where(p => !string.IsNullOrEmpty(p)).ToArray());

        /// <summary>
        /// True when no file exists at path (also for null or empty path).
        /// </summary>
        public static bool FileNotFound(this string path) => string.IsNullOrEmpty(path) || !System.IO.File.Exists(path);

        /// <summary>
        /// True when text can stand as a file name: not empty and none of the characters a file name may
        /// not hold (path separators, wildcards, quotes, control characters such as a line break, ...).
        /// </summary>
        public static bool IsEnableFileName(string text)
        {
            return !string.IsNullOrEmpty(text) && text.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }

        /// <summary>
        /// True when path is a usable path: not empty, no characters a path may not hold, and
        /// resolvable to a full path. It need not exist.
        /// </summary>
        public static bool IsEnablePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path)) return false;
            if (path.IndexOfAny(System.IO.Path.GetInvalidPathChars()) >= 0) return false;
            try
            {
                System.IO.Path.GetFullPath(path);
                return true;
            }
            catch (System.Exception e) when (e is System.ArgumentException || e is System.NotSupportedException || e is System.IO.PathTooLongException || e is System.Security.SecurityException)
            {
                return false;
            }
        }

        public static string GetDirectoryName(string path) => System.IO.Path.GetDirectoryName(path);

        public static string GetFileName(string path) => System.IO.Path.GetFileName(path);

        public static string GetTempPath() => System.IO.Path.GetTempPath();

        public static string GetRandomFileName() => System.IO.Path.GetRandomFileName();

        /// <summary>
        /// name with every character a file name may not hold replaced by '_' (null gives "").
        /// </summary>
        public static string SanitizeFileName(string name)
        {
            if (string.IsNullOrEmpty(name)) return string.Empty;
            var invalid = System.IO.Path.GetInvalidFileNameChars();
            return new string(name.Select(c => invalid.Contains(c) ? '_' : c).ToArray());
        }

        /// <summary>
        /// name with every character a file name may not hold replaced by replacement (null gives "").
        /// </summary>
        public static string SanitizeFileName(string name, string replacement)
        {
            if (string.IsNullOrEmpty(name)) return string.Empty;
            var invalid = System.IO.Path.GetInvalidFileNameChars();
            return string.Concat(name.Select(c => invalid.Contains(c) ? replacement : c.ToString()));
        }

        /// <summary>
        /// True when path lies on a fixed local drive (not a network share, not a removable or
        /// network-mapped drive). A path whose drive can't be told is not local.
        /// </summary>
        public static bool IsLocalDrive(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            try
            {
                var full = System.IO.Path.GetFullPath(path);
                if (full.StartsWith(@"\\")) return false;
                var root = System.IO.Path.GetPathRoot(full);
                if (string.IsNullOrEmpty(root)) return false;
                if (root == "/") return true;
                return new System.IO.DriveInfo(root).DriveType == System.IO.DriveType.Fixed;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the folder of path (or path itself, when it is a folder) exists and a file can
        /// be created in it.
        /// </summary>
        public static bool IsAccessDirectoryPath(string path)
        {
            if (string.IsNullOrEmpty(path)) return false;
            try
            {
                var dir = System.IO.Directory.Exists(path) ? path : System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
                if (string.IsNullOrEmpty(dir) || !System.IO.Directory.Exists(dir)) return false;
                var probe = System.IO.Path.Combine(dir, "." + System.Guid.NewGuid().ToString("N") + ".tmp");
                using (new System.IO.FileStream(probe, System.IO.FileMode.CreateNew, System.IO.FileAccess.Write, System.IO.FileShare.None, 1, System.IO.FileOptions.DeleteOnClose)) { }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>What IsAccessDirectoryPath(path, mode) asks of a folder.</summary>
        public enum ModeIsAccessDirectory
        {
            Read,
            ReadWrite,
        }

        /// <summary>
        /// True when the folder of path (or path itself, when it is a folder) exists and, for ReadWrite, a file can be
        /// created in it; for Read its entries can be listed.
        /// </summary>
        public static bool IsAccessDirectoryPath(string path, ModeIsAccessDirectory mode)
        {
            if (mode == ModeIsAccessDirectory.ReadWrite) return IsAccessDirectoryPath(path);
            if (string.IsNullOrEmpty(path)) return false;
            try
            {
                var dir = System.IO.Directory.Exists(path) ? path : System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(path));
                if (string.IsNullOrEmpty(dir) || !System.IO.Directory.Exists(dir)) return false;
                System.IO.Directory.EnumerateFileSystemEntries(dir).FirstOrDefault();
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>Marks the file as used now (its last access time); a file that can't be touched is left as it is.</summary>
        public static void UpdateAccessTime(string path)
        {
            try
            {
                if (System.IO.File.Exists(path)) System.IO.File.SetLastAccessTime(path, System.DateTime.Now);
            }
            catch (System.Exception)
            {
            }
        }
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

        /// <summary>
        /// Opens a web address (or other absolute address) the way the shell opens it.
        /// </summary>
        public static System.Diagnostics.Process Start(System.Uri uri) => Start(uri.AbsoluteUri);

        /// <summary>
        /// Opens a web address as Start does, but answers null instead of throwing when nothing can open it
        /// (the browser pages hand on the links their pages open in a new window).
        /// </summary>
        public static System.Diagnostics.Process StartSafe(System.Uri uri) => StartSafe(uri?.AbsoluteUri);

        /// <summary>
        /// Opens fileName as Start does, but answers null instead of throwing when it is empty or cannot be opened.
        /// </summary>
        public static System.Diagnostics.Process StartSafe(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return null;
            try { return Start(fileName); }
            catch (System.Exception) { return null; }
        }

        /// <summary>
        /// Shows path in the file manager: a folder opened, a file selected in its folder.
        /// Answers null when neither exists.
        /// </summary>
        public static System.Diagnostics.Process StartExplorer(string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (System.IO.Directory.Exists(path)) return Start("explorer.exe", "\"" + path + "\"");
            if (System.IO.File.Exists(path)) return Start("explorer.exe", "/select,\"" + path + "\"");
            return null;
        }
    }
}
