using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Renrano.Utility.CSharp
{
    /// <summary>
    /// Hashes of files, for naming the caches made from them.
    /// </summary>
    public static class FileHasher
    {
        /// <summary>
        /// A hex SHA-256 of the file's metadata (name, size and last write time), so the same file gives the same
        /// hash until it is changed, without reading its content.
        /// </summary>
        public static string ComputeMetaHash(string file_path)
        {
            var info = new FileInfo(file_path);
            var meta = string.Join("|", info.Name.ToUpperInvariant(), info.Length.ToString(CultureInfo.InvariantCulture),
                info.LastWriteTimeUtc.Ticks.ToString(CultureInfo.InvariantCulture));
            using (var sha = SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(meta));
                var text = new StringBuilder(hash.Length * 2);
                foreach (var b in hash)
                    text.Append(b.ToString("x2", CultureInfo.InvariantCulture));
                return text.ToString();
            }
        }
    }
}
