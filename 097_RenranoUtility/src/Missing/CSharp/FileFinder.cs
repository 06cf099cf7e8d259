using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Renrano.Utility.CSharp
{
    /// <summary>
    /// Finds a file by name under a folder.
    /// </summary>
    public static class FileFinder
    {
        /// <summary>
        /// The full paths of the files under directory (and its subfolders when include_sub_directories is set)
        /// that match search_pattern and are named like the file name of file_name (compared without case when
        /// ignore_case is set). A missing folder or an empty name finds nothing.
        /// </summary>
        public static IEnumerable<string> FindFile(string directory, string file_name, bool include_sub_directories, bool ignore_case = false, string search_pattern = "*")
        {
            if (string.IsNullOrEmpty(directory) || string.IsNullOrEmpty(file_name) || !Directory.Exists(directory))
                return Enumerable.Empty<string>();

            var name = System.IO.Path.GetFileName(file_name);
            var comparison = ignore_case ? StringComparison.OrdinalIgnoreCase : StringComparison.Ordinal;
            var option = include_sub_directories ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            return Directory.EnumerateFiles(directory, string.IsNullOrEmpty(search_pattern) ? "*" : search_pattern, option)
                .Where(f => string.Equals(System.IO.Path.GetFileName(f), name, comparison));
        }
    }
}
