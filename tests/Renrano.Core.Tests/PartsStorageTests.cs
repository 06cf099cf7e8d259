using System;
using System.IO;
using Renrano.Data.IO;
using Xunit;

namespace Renrano.Core.Tests
{
    /// <summary>The local parts storage (SQLite): built as the parts IO builds it, a part saved and found again.</summary>
    public class PartsStorageTests
    {
        [Fact]
        public void Part_saved_in_a_new_storage_is_found_again()
        {
            Directory.CreateDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("TempFile"));
            var folder = Path.Combine(Path.GetTempPath(), "071t-parts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, "parts.db");
            try
            {
                // a new storage is copied from the skeleton that the first Setup builds (migrated from no version)
                new PartsDefaultIO(path).Setup();

                var library = new Renrano.Data.Web.Library() { ID = Renrano.Data.Web.AbstractHeader.GenerateNewId(), Version = "1", Name = "LM358" };
                using (var db = SQLite.Create(path))
                {
                    db.Save(library);
                }
                using (var db = SQLite.CreateReadonly(path))
                {
                    var found = db.At(new SQLite.ObjectKey(library.ID, "1"));
                    var part = Assert.IsType<SQLite.SearchResult.Object>(found);
                    Assert.Equal("LM358", part.dbName);
                }
            }
            finally
            {
                try { Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
