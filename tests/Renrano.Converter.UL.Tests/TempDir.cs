/*
 * Creates a uniquely named folder under the temporary path on construction. Write puts text files
 * into it by name and returns their full paths, and Dispose deletes the folder recursively,
 * ignoring failures.
 */
using System;
using System.IO;

namespace Renrano.Converter.UL.Tests
{
    /// <summary>A folder of its own under the temporary path, deleted afterwards.</summary>
    internal sealed class TempDir : IDisposable
    {
        /// <summary>
        /// System.IO.Path is written out in full because the Path property hides the type name
        /// inside this class.
        /// </summary>
        public string Path { get; } = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "070t-" + Guid.NewGuid().ToString("N"));

        public TempDir() { Directory.CreateDirectory(Path); }

        public string Write(string name, string text)
        {
            var file = System.IO.Path.Combine(Path, name);
            File.WriteAllText(file, text);
            return file;
        }

        public void Dispose()
        {
            try { Directory.Delete(Path, true); } catch { }
        }
    }
}
