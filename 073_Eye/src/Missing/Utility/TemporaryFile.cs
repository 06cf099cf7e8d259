using System;
using System.IO;

namespace Renrano.Eye.Utility
{
    /// <summary>
    /// A file of a new name in the temp folder; Dispose deletes it.
    /// </summary>
    public class TemporaryFile : IDisposable
    {
        public string Path { get; }

        /// <param name="touch">make the empty file now if true; only reserve the name if false</param>
        public TemporaryFile(bool touch = false)
        {
            string path;
            do
            {
                path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            } while (System.IO.File.Exists(path) || Directory.Exists(path));
            this.Path = path;
            if (touch)
                System.IO.File.WriteAllBytes(path, new byte[0]);
        }

        public FileStream CreateStreamWriter()
        {
            return System.IO.File.OpenWrite(this.Path);
        }

        void IDisposable.Dispose()
        {
            // A file still held open elsewhere stays behind.
            try { System.IO.File.Delete(this.Path); } catch { }
        }
    }
}
