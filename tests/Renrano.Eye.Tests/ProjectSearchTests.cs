/*
 * Exercises the disk side of project search on a per-test temp folder. MakeProject builds each
 * project as a real archive through QFile. Qprojs then scans the folder, shallow or recursive, and
 * a found Qproj unpacks its compress.qdb into a temporary database that Qdb.Object queries over a
 * read-only connection. An archive with no database, a file that is not an archive, a missing
 * folder and a cancelled token must each end with nothing found rather than an exception.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading;
using Renrano.Eye.File;
using Renrano.QFileCreator;
using Xunit;

namespace Renrano.Eye.Tests
{
    /// <summary>
    /// The search window's disk read: Qprojs finds the project archives under a folder, and each
    /// Qproj unpacks the component database of its archive, which Qdb.Object then reads.
    /// </summary>
    public class ProjectSearchTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "eye-test-" + Guid.NewGuid().ToString("N"));

        public ProjectSearchTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The recursive delete also removes every archive and work folder. Failures are
            // ignored so cleanup never fails a test.
            try { Directory.Delete(_dir, true); } catch { }
        }

        /// <summary>
        /// A project archive written the way the program writes one, holding compress.qdb with one
        /// object row, or holding only a text file when id is null.
        /// </summary>
        private string MakeProject(string relativePath, string id)
        {
            string path = Path.Combine(_dir, relativePath);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Each call uses its own work folder, so the archive entry always has the bare name
            // compress.qdb or readme.txt and two calls never collide.
            string work = Path.Combine(_dir, "work-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            string entry;
            if (id != null)
            {
                entry = Path.Combine(work, "compress.qdb");
                using (var conn = new SQLiteConnection("Data Source=" + entry))
                {
                    conn.Open();
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = "CREATE TABLE objects(id TEXT, model TEXT, directory TEXT, name TEXT, type INTEGER, conflict_id TEXT, breath TEXT, tags TEXT)";
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "INSERT INTO objects VALUES(@id, 'M1', 'lib', 'R1', 3, '', '', '')";
                        cmd.Parameters.AddWithValue("@id", id);
                        cmd.ExecuteNonQuery();
                    }
                }
                // Pooled connections can hold the database file open; clearing them lets QFile
                // read the file and lets the work folder be deleted below.
                SQLiteConnection.ClearAllPools();
            }
            else
            {
                entry = Path.Combine(work, "readme.txt");
                System.IO.File.WriteAllText(entry, "no database");
            }
            using (var qfile = new QFile(path, QFile.CompressMode.CompressMode_ProjectFinder))
            {
                qfile.CompressFile(entry);
            }
            Directory.Delete(work, true);
            return path;
        }

        [Fact]
        public void FolderScanFindsProjectsAndUnpacksTheirComponentDatabase()
        {
            const string id = "0123456789abcdef01234567";
            string top = MakeProject("a.qproj", id);
            string nested = MakeProject(Path.Combine("sub", "b.qproj"), id);
            System.IO.File.WriteAllText(Path.Combine(_dir, "c.txt"), "not a project");

            // The scan is held as IDisposable so the using block can dispose it, and it is cast
            // back to reach Files. With false, only the top-level archive may be found, not
            // sub/b.qproj and not c.txt.
            using (var shallow = new Qprojs(_dir, false, CancellationToken.None) as IDisposable)
            {
                var files = ((Qprojs)shallow).Files.OfType<Qproj>().Select(q => q.GetFileInfo().FullName).ToList();
                Assert.Equal(new[] { top }, files);
            }

            var all = new Qprojs(_dir, true, CancellationToken.None);
            try
            {
                var found = all.Files.OfType<Qproj>().ToList();
                // The recursive scan's order is not relied on: both sides are sorted by full path
                // before comparing.
                Assert.Equal(new[] { top, nested }.OrderBy(p => p), found.Select(q => q.GetFileInfo().FullName).OrderBy(p => p));

                var project = found.First();
                // The temporary database is disposable. The inner using ends the connection first,
                // then the database is disposed, and the pool clear afterwards releases any handle
                // still held.
                var qdb = project.CreateTemporaryCompressQdb();
                Assert.NotNull(qdb);
                using (qdb)
                using (var conn = new SQLiteConnection("Data Source=" + qdb.Path + ";Read Only=True"))
                {
                    conn.Open();
                    Assert.True(Qdb.Object.Contains(conn, id));
                    Assert.False(Qdb.Object.Contains(conn, "fedcba9876543210fedcba98"));
                }
                SQLiteConnection.ClearAllPools();
            }
            finally
            {
                ((IDisposable)all).Dispose();
            }
        }

        [Fact]
        public void ArchivesWithoutTheDatabaseAndUnreadableFilesGiveNothingToSearch()
        {
            var noDatabase = new Qproj(MakeProject("empty.qproj", null));
            string broken = Path.Combine(_dir, "broken.qproj");
            System.IO.File.WriteAllText(broken, "this is not an archive");
            var unreadable = new Qproj(broken);

            // A valid archive without compress.qdb and a plain text file named .qproj must both
            // give null instead of throwing.
            Assert.Null(noDatabase.CreateTemporaryCompressQdb());
            Assert.Null(unreadable.CreateTemporaryCompressQdb());
            // With nothing unpacked the lookups answer false before any database is opened.
            Assert.False(noDatabase.Contains("0123456789abcdef01234567"));
            Assert.False(unreadable.Search(new[] { "R1" }));
            Assert.Empty(noDatabase.ComponentIDs());

            // A folder that does not exist and a token cancelled before the scan both yield an
            // empty Files list.
            Assert.Empty(new Qprojs(Path.Combine(_dir, "missing"), true, CancellationToken.None).Files);
            var cancelled = new CancellationTokenSource();
            cancelled.Cancel();
            Assert.Empty(new Qprojs(_dir, true, cancelled.Token).Files);
        }
    }
}
