using System;
using System.IO;

namespace Renrano.UI.Maintenance.Tests
{
    /// <summary>
    /// A folder of its own for each test, removed afterwards.
    /// </summary>
    public abstract class TempDir : IDisposable
    {
        protected readonly string Dir = Path.Combine(Path.GetTempPath(), "maint-test-" + Guid.NewGuid().ToString("N"));

        protected TempDir()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            try { Directory.Delete(Dir, true); } catch { }
        }
    }
}
