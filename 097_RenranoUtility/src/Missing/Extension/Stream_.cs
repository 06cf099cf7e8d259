using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Renrano.Utility.Extension
{
    public static class Stream_
    {
        /// <summary>
        /// Reads one line of text in the given encoding, up to and without its "\n" (a "\r" before
        /// it is dropped too). The stream is read byte by byte, so it stands just after the line and
        /// what follows can be copied on unchanged. Null at the end of the stream.
        /// </summary>
        public static string ReadLine(this Stream stream, Encoding encoding)
        {
            var bytes = new List<byte>();
            int b;
            while ((b = stream.ReadByte()) != -1)
            {
                if (b == '\n') break;
                bytes.Add((byte)b);
            }
            if (b == -1 && bytes.Count == 0) return null;
            if (bytes.Count > 0 && bytes[bytes.Count - 1] == '\r') bytes.RemoveAt(bytes.Count - 1);
            return encoding.GetString(bytes.ToArray());
        }
    }
}
