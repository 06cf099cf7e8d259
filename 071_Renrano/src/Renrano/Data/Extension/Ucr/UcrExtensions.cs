/*
 * File helpers shaped like the shared store's: a move that ignores failure, compression into a
 * target folder it creates first, and unpacking into a ucr_caches folder under the process path.
 */
using Renrano.Utility.Extension;

#region == Using UTIL ==

using Renrano.Utility.IO;
using Renrano.Utility.Extension.Compress;
using System.IO;
using Renrano.Utility.Const;

#endregion

namespace Renrano.Data.Extension.Ucr
{
    using Path = System.IO.Path;
    public static class UcrExtensions
    {
        internal static void MoveFileSafe(this string source, string target)
        {
            try { File.Move(source, target); }
            catch/* 無視*/ { }
        }
        internal static string AsPath(this string source) => source;
        internal static void CompressToPath(this string source, string target)
        {
            using TemporaryFile temp = new FileInfo(source).Compress();
            // Creates the target folder first so that publishing into a new folder works.
            ApplicationPath.CreateSafeDirectory(Path.GetDirectoryName(target));
            temp.PublishToPath(target);
        }
        /// <summary>
        /// Returns the cached copy when it exists; otherwise unpacks to a temporary file, checks
        /// again, publishes it under the source's file name and returns that path even when
        /// publishing failed.
        /// </summary>
        internal static string ResolveUcrCachedFile(this string source)
        {
            FileInfo sourceInfo = new FileInfo(source);
            string packageDir = ApplicationPath.GetProcessCurrentPath(new string[] { "ucr_caches" });
            string targetName = packageDir.PathCombine(sourceInfo.Name);
            if (File.Exists(targetName)) return targetName;
            using TemporaryFile decompressed = sourceInfo.Decompress();
            ApplicationPath.CreateSafeDirectory(packageDir);
            if (File.Exists(targetName)) return targetName;
            try { decompressed.PublishToPath(targetName); }
            catch { }
            return targetName;
        }
    }
}
