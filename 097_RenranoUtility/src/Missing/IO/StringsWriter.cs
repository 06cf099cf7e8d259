using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Renrano.Utility.IO
{
    /// <summary>
    /// Writes and reads text files as lines. Lines end with CR LF.
    /// </summary>
    public class StringsWriter
    {
        public static StringsWriter Instance { get; } = new StringsWriter();

        /// <summary>
        /// Writes the lines; UTF-8 when no encoding is given. False when the file cannot be written.
        /// </summary>
        public bool Write(string path, IEnumerable<string> lines, Encoding encoding = null)
        {
            var text = new StringBuilder();
            if (lines != null)
            {
                foreach (var line in lines)
                    text.Append(line).Append("\r\n");
            }
            return Write(path, text, encoding);
        }

        /// <summary>
        /// Writes the text as it is.
        /// </summary>
        public bool Write(string path, StringBuilder text, Encoding encoding = null)
        {
            try
            {
                File.WriteAllText(path, text?.ToString() ?? string.Empty, encoding ?? new UTF8Encoding(false));
                return true;
            }
            catch (IOException) { return false; }
            catch (System.UnauthorizedAccessException) { return false; }
            catch (System.ArgumentException) { return false; }
            catch (System.NotSupportedException) { return false; }
        }

        /// <summary>
        /// The lines of the file (encoding by its byte order mark, else UTF-8), or null when it
        /// cannot be read.
        /// </summary>
        public List<string> Read(string path)
        {
            try
            {
                if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
                return new List<string>(File.ReadAllLines(path, Encoding.UTF8));
            }
            catch (IOException) { return null; }
            catch (System.UnauthorizedAccessException) { return null; }
            catch (System.ArgumentException) { return null; }
            catch (System.NotSupportedException) { return null; }
        }
    }
}
