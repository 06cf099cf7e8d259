/*
 * Keeps per-file cache entries as files named "<key>.cache" in a folder under the cache base, the
 * current workspace ID and CacheID, fixed when the instance is built. BinaryKey turns a numeric
 * file ID into the name stem; GetFileInfo and Have look entries up, Delete removes one, and
 * ClearCache prunes all but a given set. A static lock, shared by every instance, guards directory
 * creation and deletion.
 */
using Renrano.Utility.Extension;
using System;
using System.Collections.Generic;
using System.Linq;
using Renrano.Soap.Force;
using Renrano.Soap.Interface;

namespace Renrano.Soap.CPM
{
    internal sealed partial class CadItemCache
    {
        private static readonly object ___lock = new();
        /// <summary>
        /// Stays null when no workspace was enabled at construction; GetFileInfo then returns null,
        /// and ClearCache ends in its discarded exception because DirectoryInfo rejects a null
        /// path.
        /// </summary>
        private string __directory;

        internal CadItemCache()
        {
            if (!Helper.Workspace.EnableCurrentWorkspace())
            {
                return;
            }

            var workspace = Helper.Workspace.GetCurrentWorkspaceID();
            __directory = Helper.GetCacheBaseDir().PathCombine(workspace).PathCombine(BinaryKey.CacheID);
        }

        /// <summary>
        /// 別スレッドから変更される可能性があるため、利用には注意してください。
        /// スレッドセーフが保障されますが、ファイルの存在が確認された時点で更新される、などは無いかもしれません。
        /// </summary>
        internal System.IO.FileInfo GetFileInfo(BinaryKey key)
        {
            if (!Helper.Workspace.EnableCurrentWorkspace())
            {
                return null;
            }

            if (__directory.IsEmpty())
            {
                return null;
            }

            // Building the name also creates the folder if it is missing, so a lookup for key 42
            // leaves the folder in place and points at id_42.cache whether or not that file
            // exists.
            return new System.IO.FileInfo(GetCachedFileName(key.ToString(), ".cache"));
        }

        internal bool Have(BinaryKey key)
        {
            var info = GetFileInfo(key);
            return info?.Exists ?? false;
        }

        internal void ClearCache(IEnumerable<BinaryKey> keys)
        {
            try
            {
                // The keys name the files to keep: with keys 3 and 7, id_3.cache and id_7.cache
                // survive and every other .cache file is deleted. Any exception, including one
                // from a failed delete, ends the loop and is discarded.
                var filenames = keys.Select(k => k.ToString() + ".cache").ToHashSet();

                var system = new System.IO.DirectoryInfo(__directory);
                var infos = system.Exists ? system.GetFiles("*.cache") : default;
                for (var i = 0; infos is not null && i < infos.Length; i += 1)
                {
                    var i_info = infos[i];

                    if (filenames.Contains(i_info.Name))
                    {
                        continue;
                    }

                    i_info.Delete();
                }
            }
            catch
            {
            }
        }

        internal void Delete(BinaryKey key)
        {
            try
            {
                var information = GetFileInfo(key);

                if (information is null)
                {
                    return;
                }

                if (!information.Exists)
                {
                    return;
                }

                lock (___lock)
                {
                    // FileInfo caches its state, so it is refreshed under the lock to see whether
                    // another caller removed the file after the first Exists check.
                    information.Refresh();

                    if (information.Exists)
                    {
                        information.Delete();
                    }
                }
            }
            catch
            {
            }
        }

        private string GetCachedFileName(string key, string extension = null)
        {
            if (!System.IO.Directory.Exists(__directory))
            {
                lock (___lock)
                {
                    if (!System.IO.Directory.Exists(__directory))
                    {
                        System.IO.Directory.CreateDirectory(__directory);
                    }
                }
            }

            return System.IO.Path.Combine(__directory, $"{key}{extension}");
        }

        internal partial class BinaryKey
        {
            private string __key;

            public BinaryKey(IForceCpmFileId file_id)
            {
                __key = ___get_key(file_id.Id);
            }

            public BinaryKey(int id)
            {
                __key = ___get_key(id);
            }

            private static string ___get_key(int id)
            {
                // File ID 42 gives the key "id_42", which both ToString and the implicit string
                // conversion return.
                return $"id_{id}";
            }

            public static implicit operator string(BinaryKey key)
            {
                return key.__key;
            }

            public override string ToString()
            {
                return __key;
            }
        }
    }
}
