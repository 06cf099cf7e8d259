/*
 * Builds a small SQLite component database in a temp file, holding one library object and one
 * symbol object, and checks Qdb.Object's static lookups against it. xUnit creates a fresh instance
 * for every test, so each test gets its own file. Dispose closes the connection before the file is
 * removed.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace Renrano.Eye.Tests
{
    /// <summary>
    /// Qdb.Object's lookups on a component database with its objects and sigs tables.
    /// </summary>
    public class ComponentDatabaseTests : IDisposable
    {
        private readonly string _path = Path.Combine(Path.GetTempPath(), "eye-qdb-" + Guid.NewGuid().ToString("N") + ".qdb");
        private readonly SQLiteConnection _conn;

        public ComponentDatabaseTests()
        {
            _conn = new SQLiteConnection("Data Source=" + _path);
            _conn.Open();
            using (var cmd = _conn.CreateCommand())
            {
                // The type column holds 3 for the library row and 4 for the symbol row, which the
                // libraries filter must tell apart. The tags column gives the library row the tag
                // that the search test looks for.
                cmd.CommandText =
                    "CREATE TABLE sigs(id TEXT, sig TEXT, at REAL, flag INTEGER);" +
                    "CREATE TABLE objects(id TEXT, model TEXT, directory TEXT, name TEXT, type INTEGER, conflict_id TEXT, breath TEXT, tags TEXT, modified_sig_id TEXT, owned_sig_id TEXT, auth_id TEXT);" +
                    "INSERT INTO sigs VALUES('s1', 'me', 1.0, 0);" +
                    "INSERT INTO objects VALUES('lib1', 'M1', 'lib', 'Resistors', 3, '', '', 'smd', 's1', 's1', 's1');" +
                    "INSERT INTO objects VALUES('sym1', 'M2', 'sym', 'R1', 4, '', '', '', 's1', 's1', 's1');";
                cmd.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            _conn.Dispose();
            // Pooled connections can keep the file open, so pools are cleared before the delete. A
            // failed delete is swallowed so cleanup never fails a test.
            SQLiteConnection.ClearAllPools();
            try { System.IO.File.Delete(_path); } catch { }
        }

        [Fact]
        public void AllListsTheObjectsOfTheAskedType()
        {
            Assert.Equal(new[] { "lib1" }, Qdb.Object.All(_conn, Qdb.Object.SubTypes.libraries).Select(o => o.ID));
            Assert.Equal(new[] { "lib1", "sym1" }, Qdb.Object.All(_conn).Select(o => o.ID).OrderBy(id => id));
        }

        [Fact]
        public void SearchFindsAnObjectByTheStartOfItsNameOrTag()
        {
            Assert.True(Qdb.Object.Contains_Search(_conn, new[] { "Resist" }));
            Assert.True(Qdb.Object.Contains_Search(_conn, new[] { "smd" }));
            Assert.False(Qdb.Object.Contains_Search(_conn, new[] { "Capacitor" }));
        }
    }
}
