/*
 * Serves share data from a local folder instead of a remote service, and only in debug builds.
 * Create finds a folder that holds index.lwqdb.zip and keeps its path, and the interface methods
 * then read files below that folder. The index and additions methods copy a zip to a new temp file
 * stamped with the source's UTC modification time. The ids method packs the matching per-id zips
 * into a new temp archive. Each returned path is a fresh temp file for the caller.
 */
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Ionic.Zip;
using Ionic.Zlib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.IO;

namespace Renrano.Data.IO
{
    public class ShareAPI_LocalStab :IShareAPI
    {
        /// <summary>
        /// Folder found by Create; each interface method builds its file paths from it.
        /// </summary>
        private string _test_datas_dir;

        public static IShareAPI Create()
        {
            string r_path = null
                , exe_path = System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location).PathCombine("@share")
                , desktop_path = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory).PathCombine("@share");

            r_path =
                getExistedPath(exe_path)
                ?? getExistedPath(desktop_path);

            return (null != r_path)
                ? new ShareAPI_LocalStab { _test_datas_dir = r_path }
                : null;
        }

        /// <summary>
        /// Depth-first search. Returns root itself when it directly holds index.lwqdb.zip,
        /// otherwise the first match among subfolders in GetDirectories order. Outside debug
        /// builds, or on any exception, it yields null.
        /// </summary>
        private static string getExistedPath(string root)
        {
            if (ApplicationPath.IS_DEBUG)
            {
                try
                {
                    DirectoryInfo di = new DirectoryInfo(root);
                    if (di.Exists)
                    {
                        if (di.GetFiles("index.lwqdb.zip").Any())
                        {
                            return di.FullName;
                        }
                        else
                        {
                            foreach (var sub in di.GetDirectories())
                            {
                                var t = getExistedPath(sub.FullName);
                                if (null != t)
                                {
                                    return t;
                                }
                            }
                        }
                    }
                }
                catch { }
            }
            return null;
        }

        /// <summary>
        /// Private, so instances come only from Create, which sets the folder.
        /// </summary>
        private ShareAPI_LocalStab() { }

        string IShareAPI.api_share_index()
        {
            string path = Path.GetTempFileName();
            File.Copy(_test_datas_dir.PathCombine("index.lwqdb.zip"), path, true);
            // Gives the copy the source's timestamp rather than the temp file's creation time.
            File.SetLastWriteTimeUtc(path, ((IShareAPI)this).api_share_index_modified_at().Value);
            return path;
        }

        string IShareAPI.api_share_additions()
        {
            string path = Path.GetTempFileName();
            File.Copy(_test_datas_dir.PathCombine("additions.zip"), path, true);
            File.SetLastWriteTimeUtc(path, ((IShareAPI)this).api_share_additions_modified_at().Value);
            return path;
        }

        DateTime? IShareAPI.api_share_index_modified_at()
        {
            if (File.Exists(_test_datas_dir.PathCombine("index.lwqdb.zip")))
            {
                return File.GetLastWriteTimeUtc(_test_datas_dir.PathCombine("index.lwqdb.zip"));
            }
            else
            {
                // Fixed fallback date for a missing file. ToUniversalTime treats this
                // unspecified-kind value as local time.
                return new DateTime(1981, 12, 31).ToUniversalTime();
            }
        }

        DateTime? IShareAPI.api_share_additions_modified_at()
        {
            if (File.Exists(_test_datas_dir.PathCombine("additions.zip")))
            {
                return File.GetLastWriteTimeUtc(_test_datas_dir.PathCombine("additions.zip"));
            }
            else
            {
                return new DateTime(1981, 12, 31).ToUniversalTime();
            }
        }
        /// <summary>
        /// Lowercase only, which works because ids are lowercased before the check.
        /// </summary>
        private const string OK_HEX = "0123456789abcdef";
        string IShareAPI.api_share_ids(IEnumerable<string> ids)
        {
            string path = Path.GetTempFileName();
            // Removes the empty temp file so ZipFile creates a new archive at that name.
            File.Delete(path);
            using (ZipFile fileZip = new ZipFile(path, Encoding.UTF8))
            {
                // Entries are stored without compression.
                fileZip.CompressionLevel = CompressionLevel.None;
                foreach (var id in ids)
                {
                    string id_lower = (id ?? string.Empty).ToLower() + ".zip";
                    string path_src = null;

                    // A length above 4 means the id is non-empty. A null id becomes empty and
                    // yields just ".zip".
                    if (4 < id_lower.Length)
                    {
                        if (
                            OK_HEX.Contains(id_lower[0])
                            && OK_HEX.Contains(id_lower[1])
                            && OK_HEX.Contains(id_lower[2])
                            && OK_HEX.Contains(id_lower[3])
                            )
                        {
                            // For example, "ABCD12" becomes index/ab/cd/abcd12.zip. Ids shorter
                            // than four characters fail the hex check because the "." of ".zip"
                            // falls within the first four characters.
                            path_src = Path.Combine(_test_datas_dir, "index", id_lower.Substring(0, 2), id_lower.Substring(2, 2), id_lower);
                        }

                        // path_src stays null for non-hex ids, and File.Exists(null) is false.
                        // Such ids and missing files are skipped without error.
                        if (File.Exists(path_src))
                        {
                            // Adds the file at the archive root under its own file name.
                            fileZip.AddFile(path_src, "/");
                        }
                    }
                }
                fileZip.Save();
            }
            return path;
        }
    }
}
