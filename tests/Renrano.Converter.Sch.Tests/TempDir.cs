/*
 * Gives each test class its own uniquely named folder under the system temporary path. The
 * constructor creates the folder, Write stores UTF-8 text in it without a byte-order mark, and
 * Dispose deletes the folder with its contents.
 */
using System;
using System.IO;
using System.Text;

namespace Renrano.Converter.Sch.Tests
{
    /// <summary>
    /// A folder of its own for each test, removed afterwards.
    /// </summary>
    public abstract class TempDir : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "sch-test-" + Guid.NewGuid().ToString("N"));

        protected TempDir()
        {
            Directory.CreateDirectory(Dir);
        }

        protected string Write(string name, string text)
        {
            string path = Path.Combine(Dir, name);
            File.WriteAllText(path, text, new UTF8Encoding(false));
            return path;
        }

        public void Dispose()
        {
            // Any failure to delete is swallowed, so cleanup never turns a finished test into a
            // failing one.
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
