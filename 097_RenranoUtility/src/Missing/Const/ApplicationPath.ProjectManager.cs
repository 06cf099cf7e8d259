using System;
using System.IO;

namespace Renrano.Utility.Const
{
    public static partial class ApplicationPath
    {
        private static string _backup_root;
        private static int _backup_file_count = 3;

        /// <summary>
        /// The folder the auto-backup settings name (the application sets it at start and when the settings change).
        /// Null or empty goes back to the backup folder of the application's root. GetBackupPath answers paths in it.
        /// </summary>
        public static void SetBackupPath(string path)
        {
            _backup_root = string.IsNullOrWhiteSpace(path) ? null : path;
        }

        /// <summary>How many generations of each backup file are kept (the auto-backup settings; 3 unless set).</summary>
        public static void SetBackupFileCount(int count)
        {
            _backup_file_count = count;
        }

        public static int GetBackupFileCount() => _backup_file_count;

        /// <summary>The backup folder used when the settings name none (the application's root; the auto-backup page's default).</summary>
        public static string GetBackupPath_system_default() => Path.Combine(Root, "backup");

        /// <summary>Whether the auto-backup and its recovery are switched off for this run. Off by default.</summary>
        public static bool IsDisableAutoBackup { get; set; }

        /// <summary>
        /// How long (milliseconds) a file-system lookup of a project or folder entry may take before it counts as
        /// failed (the lookups run on a worker so that a slow drive does not block the caller).
        /// </summary>
        public static int WaitInfoWithTimer { get; set; } = 3000;

        /// <summary>Whether the path lies in the given sub folder of a temporary folder (see IsTemporaryPath).</summary>
        public static bool IsTemporaryPath(string path, string node)
        {
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(node)) return false;
            var full = Path.GetFullPath(path);
            foreach (var dir in new[] { GetProcessCurrentPath("TempFile", node), Path.Combine(Root, "temp", node) })
            {
                var prefix = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                if (full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>A MakeUniqueString(length) that differs from the given string (null: any), e.g. the id it stands beside.</summary>
        public static string MakeUniqueString(int length, string other)
        {
            string result;
            do
            {
                result = MakeUniqueString(length);
            }
            while (result == other);
            return result;
        }
    }
}
