using System.IO;
using System.Security.Cryptography;
using System.Text;
using Renrano.Utility.Cache;

namespace Renrano.Utility.Extension
{
    /// <summary>
    /// MD5 digests as 32 lower-case hex digits (the form Registry.String2Md5 writes).
    /// </summary>
    public static class Md5_
    {
        public static string ToMD5(this byte[] bytes)
        {
            using (var md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(bytes ?? new byte[0]));
            }
        }

        /// <summary>
        /// The digest of the text's UTF-8 bytes.
        /// </summary>
        public static string ToMD5(this string text) => Encoding.UTF8.GetBytes(text ?? string.Empty).ToMD5();

        public static string ToMD5(this StringBuilder text) => (text?.ToString()).ToMD5();

        /// <summary>
        /// The digest of the stream from its current position to its end.
        /// </summary>
        public static string ToMD5(this Stream stream)
        {
            using (var md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(stream));
            }
        }

        public static string ToMD5(this TemporaryMemoryStore store)
        {
            using (var stream = store.CreateStreamReader())
            {
                return stream.ToMD5();
            }
        }

        static string ToHex(byte[] hash)
        {
            var builder = new StringBuilder(hash.Length * 2);
            foreach (var b in hash)
            {
                builder.Append(b.ToString("x2"));
            }
            return builder.ToString();
        }
    }
}
