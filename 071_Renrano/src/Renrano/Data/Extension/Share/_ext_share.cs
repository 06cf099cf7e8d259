/*
 * Converts grouped search results to and from the form kept in the shared store, and moves,
 * compresses and unpacks shared files. Unpacked copies go into a share_caches folder under the
 * process path, keyed by file name, so later lookups reuse them instead of unpacking again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.Compress;
using Renrano.Utility.IO;
using SearchGroupBy = Renrano.Data.IO.SQLite.SearchResult.GroupBy;
using ShareGroupBy = Renrano.Data.IO.ShareStorage.GroupBy;

namespace Renrano.Data.Extension.Share
{
    using Path = System.IO.Path;
    /// <summary>
    /// 共有ストアで使用する拡張メソッド
    /// </summary>
    public static class _ext_share
    {
        /// <summary>
        /// Lazy: each stored group becomes a search result only as the sequence is enumerated,
        /// carrying over its value, count and name.
        /// </summary>
        public static IEnumerable<Renrano.Data.IO.SQLite.SearchResult> ToSearchResults(this IEnumerable<ShareGroupBy> self)
        {
            foreach (ShareGroupBy item in self)
            {
                yield return SearchGroupBy.CreateFromParams(item.Value, item.Count, item.Name);
            }
        }

        /// <summary>
        /// １検索結果をデータベースに登録する形式に変換する
        /// </summary>
        public static ShareGroupBy ToShareObject(this SearchGroupBy self)
        {
            // A null or unnamed result gives null rather than a stored object.
            if (self == null || self.Name == null)
                return null;
            return ShareGroupBy.Create(self);
        }

        #region == Using Extension ==

        /// <summary>
        /// Any failure, such as a missing source or an existing target, is swallowed and the file
        /// stays where it was.
        /// </summary>
        internal static void MoveShareFileSafe(this string source, string target)
        {
            try { File.Move(source, target); }
            catch/* 無視*/ { }
        }
        internal static string ShareFileAsPath(this string source) => source;
        internal static void CompressShareToPath(this string source, string target)
        {
            using TemporaryFile temp = new FileInfo(source).Compress();
            ApplicationPath.CreateSafeDirectory(Path.GetDirectoryName(target));
            temp.PublishToPath(target);
        }
        internal static string ResolveShareCachedFile(this string source)
        {
            FileInfo sourceInfo = new FileInfo(source);
            string packageDir = ApplicationPath.GetProcessCurrentPath(new string[] { "share_caches" });
            string targetName = packageDir.PathCombine(sourceInfo.Name);
            if (File.Exists(targetName)) return targetName;
            using TemporaryFile decompressed = sourceInfo.Decompress();
            ApplicationPath.CreateSafeDirectory(packageDir);
            // Checked again after unpacking, since the cache file may have appeared in the
            // meantime; a failed publish is ignored and the path is still returned.
            if (File.Exists(targetName)) return targetName;
            try { decompressed.PublishToPath(targetName); }
            catch { }
            return targetName;
        }
        #endregion
    }
}
