/*
 * Each test makes a uniquely named folder under the temporary path, builds a parts storage in it,
 * and writes through one handle. It then reads back through a separately opened read-only handle
 * and deletes the folder in finally, whatever the outcome. The last test works through the static
 * Parts.QdbLocalIO instead. It disposes that IO and resets it to null in finally, so the static
 * state does not carry over to whatever runs next.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.IO;
using Renrano.Type;
using Renrano.Utility.Cache;
using Renrano.Utility.Extension;
using Xunit;
using Web = Renrano.Data.Web;

namespace Renrano.Core.Tests
{
    /// <summary>The local parts storage (SQLite): built as the parts IO builds it, parts saved and found again.</summary>
    public class PartsStorageTests
    {
        [Fact]
        public void Part_saved_in_a_new_storage_is_found_again()
        {
            // The process TempFile folder is created before any storage work, and CreateDirectory
            // does nothing if it already exists.
            Directory.CreateDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("TempFile"));
            var folder = Path.Combine(Path.GetTempPath(), "071t-parts-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, "parts.db");
            try
            {
                // a new storage is copied from the skeleton that the first Setup builds (migrated from no version)
                new PartsDefaultIO(path).Setup();

                var library = new Renrano.Data.Web.Library() { ID = Renrano.Data.Web.AbstractHeader.GenerateNewId(), Version = "1", Name = "LM358" };
                // The writing handle is disposed before the read-only one opens, so the save has
                // finished before it is read.
                using (var db = SQLite.Create(path))
                {
                    db.Save(library);
                }
                using (var db = SQLite.CreateReadonly(path))
                {
                    // The key is the library's id together with its version "1".
                    var found = db.At(new SQLite.ObjectKey(library.ID, "1"));
                    // At returns a search result. A saved library must come back as an Object
                    // whose dbName is the library's Name.
                    var part = Assert.IsType<SQLite.SearchResult.Object>(found);
                    Assert.Equal("LM358", part.dbName);
                }
            }
            finally
            {
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void An_environments_type_stays_when_a_storage_of_version_7_is_opened_and_migrated()
        {
            Directory.CreateDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("TempFile"));
            var folder = Path.Combine(Path.GetTempPath(), "071t-migrate-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, "parts.db");
            try
            {
                new PartsDefaultIO(path).Setup();
                var env = new Web.Environment() { ID = Web.AbstractHeader.GenerateNewId(), Version = "1", Name = "Rules", Type = "PCB" };
                using (var db = SQLite.Create(path))
                {
                    db.Save(env);
                    // The stored version value is overwritten after the save, so the next Setup
                    // takes the storage for an older one and migrates it.
                    db.SetSystemValue("version", "JfuKJQi8.v7.0.0");
                }

                // opening the storage again migrates it to the current layout
                new PartsDefaultIO(path).Setup();
                using (var db = SQLite.CreateReadonly(path))
                {
                    var found = Assert.IsType<SQLite.SearchResult.Object>(db.At(new SQLite.ObjectKey(env.ID, "1")));
                    // Tag carries the environment's Type, and it must still read PCB after
                    // migration.
                    Assert.Equal("PCB", found.Tag);
                }
            }
            finally
            {
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void Symbols_saved_one_after_another_into_a_library_folder_are_all_found_and_read_back()
        {
            Directory.CreateDirectory(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath("TempFile"));
            var folder = Path.Combine(Path.GetTempPath(), "071t-library-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // a new library as the library commands open it, and a folder in it
                Assert.True(Parts.__initializeQdbLocalIO_v7(Path.Combine(folder, "library.qdb"), isSilent: true));
                var io = Parts.QdbLocalIO;
                // Item1 is the spatial that the directory and symbol headers are built on.
                var spatial = io.GetSpatialAndIOShadow().Item1;
                var dir = new Web.Directory() { ID = Web.AbstractHeader.GenerateNewId(), Name = "OpAmps" };
                // The folder's path is built from the spatial and the folder's own id before it is
                // saved.
                dir.Path = new Parts.Header_directories(spatial, dir.ID, null).Path;
                io.Save(dir, null, null);

                var saved = new List<Web.Symbol>();
                foreach (var name in new[] { "LM358", "TL072" })
                {
                    // a symbol with one line, saved as the document save command saves a symbol
                    var symbol = new Symbol();
                    symbol.SharedInnerObjects.Add(new Line(LineType.Solid, 0xFF0000u, 2000, 0, 0, 500000, 250000));
                    // A symbol header with a new id is made from the IO and cast to Web.Symbol. It
                    // is then named and placed in the folder before the symbol takes it.
                    var header = (Web.Symbol)new Parts.Header_objs(spatial, Parts.Header.SubTypes.symbols).TouchSpatialAndIOShadow(io).CreateNotFoundObject();
                    header.Name = name;
                    header.Directory = dir;
                    symbol.Header = header;
                    // Inside the transaction, the validater gets the header and must ask for a
                    // confirmation before saving. The header's transaction is queued with Save
                    // priority, and then the body is saved. Commit on the chain runs only after
                    // the SQLite handle and the validater are disposed.
                    using (var chain = io.CreateSection_Transaction())
                    {
                        using (var sqlite = io.CreateSQLite())
                        using (var validater = sqlite.CreateValidater(io))
                        {
                            validater.Add(header);
                            Assert.True(validater.AnyConfirmBeforeSaveing());
                            chain.Add(header.CreateTransaction(), TransactionChain.Priorities.Save);
                            symbol.Save(io);
                        }
                        chain.Commit();
                    }
                    saved.Add(header);
                }

                // the readers see every save: the folder lists both, and each reads back with its line
                var rows = io.Search(new Parts.Header_objs(spatial, Parts.Header.SubTypes.symbols), new Web.Parameter() { Search = "-d=" + dir.ID });
                // Names are sorted, so the order of saving does not affect the check.
                Assert.Equal(new[] { "LM358", "TL072" }, rows.OfType<SQLite.SearchResult.Object>().Select(r => r.dbName).OrderBy(n => n));
                foreach (var header in saved)
                {
                    Assert.Equal(header.Name, io.At(header.Path)?.Name);
                    // Each body reads back with exactly one line, the one added before saving.
                    Assert.Single(Parts.LoadSchBody<Symbol>(header.Path, io).SharedInnerObjects.LineIDs);
                }
            }
            finally
            {
                // The IO is disposed before the static is set to null.
                Parts.QdbLocalIO.SafeDispose();
                Parts.SetQdbLocalIO(null);
                try { Directory.Delete(folder, true); } catch { }
            }
        }
    }
}
