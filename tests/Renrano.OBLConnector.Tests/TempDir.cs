/*
 * Gives each test class instance a fresh, uniquely named folder under the system temp path; the
 * constructor creates it, Write puts UTF-8 files in it, and Dispose deletes it.
 */
using System;
using System.IO;
using System.Text;

namespace Renrano.OBLConnector.Tests
{
    /// <summary>
    /// A folder of its own for each test, removed afterwards.
    /// </summary>
    public abstract class TempDir : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "obl-test-" + Guid.NewGuid().ToString("N"));

        protected TempDir()
        {
            Directory.CreateDirectory(Dir);
        }

        protected string Write(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            // Writing no byte-order mark means a reader sees the file's first characters exactly
            // as written.
            File.WriteAllText(path, text, new UTF8Encoding(false));
            return path;
        }

        public void Dispose()
        {
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
