/*
 * Maps string keys to file paths under a root directory, can hash keys with MD5 first, and can
 * spread files into two-character subfolders. It also lists and deletes those files. GetFileInfo
 * hashes the key when UseMd5Key is set and passes it to GetCacheFilePath, which also creates any
 * needed folders. Delete and EnumerateFileInfo follow the same folder layout. Folder creation and
 * deletions are guarded by the shared _lock object, and the existence check is repeated inside the
 * lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Renrano.Soap
{
    public partial class Serializer
    {
        /// <summary>
        /// The constructor sets nothing, so these fields keep their defaults (null root, NotUsed,
        /// no hashing) until assigned.
        /// </summary>
        internal string RootPath;
        internal SlicingModes SlicingMode;
        internal bool UseMd5Key;
        /// <summary>
        /// Shared by folder creation and every delete, so those steps do not overlap on one
        /// instance.
        /// </summary>
        internal object _lock = new object();

        public enum SlicingModes
        {
            NotUsed = 0,
            Prefix2Char = 1,
            Suffix2Char = 2
        }

        public Serializer()
        {
        }

        /// <summary>
        /// Example: with Prefix2Char, key "abcdef" and extension ".dat", this gives
        /// RootPath/ab/abcdef.dat. The extension is appended as is, so it must bring its own dot.
        /// </summary>
        public FileInfo GetFileInfo(string key, string extension = null)
        {
            if (UseMd5Key)
            {
                key = GetMd5String(key);
            }
            string path = GetCacheFilePath(key, extension);
            // A null path comes only from a null key in a sliced mode, so a fixed file name under
            // the root is returned instead.
            if (path == null)
            {
                return new FileInfo(Path.Combine(RootPath, "@@@@@@@@@@@@@@@@"));
            }
            return new FileInfo(path);
        }

        /// <summary>
        /// Files are yielded lazily. In sliced modes only files one level down are listed, so files
        /// placed directly in the root are skipped.
        /// </summary>
        public IEnumerable<FileInfo> EnumerateFileInfo()
        {
            SlicingModes slicingMode = SlicingMode;
            DirectoryInfo directoryInfo = new DirectoryInfo(RootPath);
            switch (slicingMode)
            {
                case SlicingModes.NotUsed:
                    {
                        if (directoryInfo.Exists)
                        {
                            foreach (FileInfo file in directoryInfo.EnumerateFiles("*", SearchOption.TopDirectoryOnly))
                            {
                                yield return file;
                            }
                        }
                        yield break;
                    }
                case SlicingModes.Prefix2Char:
                case SlicingModes.Suffix2Char:
                    {
                        if (directoryInfo.Exists)
                        {
                            DirectoryInfo[] directories = directoryInfo.GetDirectories("*");
                            for (int i = 0; i < directories.Length; i++)
                            {
                                DirectoryInfo subDirectory = directories[i];
                                foreach (FileInfo file in subDirectory.EnumerateFiles("*", SearchOption.TopDirectoryOnly))
                                {
                                    yield return file;
                                }
                            }
                        }
                        yield break;
                    }
            }
        }

        /// <summary>
        /// Errors of any kind are swallowed, so a missing or locked file leaves no trace.
        /// </summary>
        public void Delete(string key, string extension = null)
        {
            try
            {
                FileInfo fileInfo = this.GetFileInfo(key, extension);
                if (fileInfo.Exists)
                {
                    lock (this._lock)
                    {
                        // Refresh reloads the cached state, since another caller may have deleted
                        // the file between the first check and taking the lock.
                        fileInfo.Refresh();
                        if (fileInfo.Exists)
                        {
                            fileInfo.Delete();
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the root and every slice folder in it. Later path lookups create the folders
        /// again as needed.
        /// </summary>
        public void DeleteAll()
        {
            try
            {
                lock (this._lock)
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(this.RootPath);
                    if (directoryInfo.Exists)
                    {
                        directoryInfo.Delete(true);
                    }
                }
            }
            catch
            {
            }
        }

        internal string GetCacheFilePath(string key, string extension = null)
        {
            SlicingModes slicingMode = this.SlicingMode;
            int startIndex = 0;
            switch (slicingMode)
            {
                case Serializer.SlicingModes.NotUsed:
                    {
                        if (!Directory.Exists(this.RootPath))
                        {
                            lock (this._lock)
                            {
                                if (!Directory.Exists(this.RootPath))
                                {
                                    Directory.CreateDirectory(this.RootPath);
                                }
                            }
                        }
                        // In this mode the key becomes the file name without its invalid
                        // characters being replaced.
                        return Path.Combine(this.RootPath, key + extension);
                    }
                case Serializer.SlicingModes.Prefix2Char:
                case Serializer.SlicingModes.Suffix2Char:
                    break;
                default:
                    // Undefined enum values fail here, before any folder is touched.
                    throw new NotImplementedException();
            }
            if (key == null)
            {
                return null;
            }
            if (slicingMode == Serializer.SlicingModes.Suffix2Char)
            {
                // Suffix2Char takes the last two characters, so "abcdef" goes into folder "ef".
                startIndex = key.Length - 2;
            }
            // Invalid file name characters become underscores before slicing, so the folder name
            // is cleaned too. Replacing keeps the length, so startIndex stays valid.
            char[] invalidPathChars = Path.GetInvalidFileNameChars();
            for (int i = 0; i < invalidPathChars.Length; i++)
            {
                char oldChar = invalidPathChars[i];
                key = key.Replace(oldChar, '_');
            }
            string sliceFolderName = string.Empty + '\0' + '\0' + '\0' + '\0';
            // Keys shorter than two characters all share one fixed fallback folder.
            if (key.Length >= 2)
            {
                sliceFolderName = key.Substring(startIndex, 2).Replace('/', '_');
            }
            string directoryPath = Path.Combine(this.RootPath, sliceFolderName);
            if (!Directory.Exists(directoryPath))
            {
                lock (this._lock)
                {
                    if (!Directory.Exists(directoryPath))
                    {
                        Directory.CreateDirectory(directoryPath);
                    }
                }
            }
            return Path.Combine(directoryPath, key + extension);
        }

        /// <summary>
        /// Returns the 16 MD5 bytes as 32 uppercase hex digits. A null input is hashed as an empty
        /// string, so hashed keys are never null.
        /// </summary>
        internal static string GetMd5String(string input)
        {
            byte[] bytes = Encoding.UTF8.GetBytes((input == null) ? "" : input);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] hash = md5.ComputeHash(bytes);
            if (hash == null)
            {
                return null;
            }
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                stringBuilder.Append(hash[i].ToString("X2"));
            }
            return stringBuilder.ToString();
        }
    }
}
