/*
 * Wraps one project file on disk. It opens the file through QFile, extracts an embedded compressed
 * database entry into a temporary file, and caches that file in _temporary_qdb. Every query calls
 * Setup first, then opens its own SQLite connection over the temporary file and closes it when
 * done. If the entry is missing or extraction fails, the cache stays null and queries return
 * nothing or false. Dispose releases the temporary file.
 */
using Renrano.Eye.Utility;
using Renrano.QFileCreator;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;

namespace Renrano.Eye.File
{
    public class Qproj
        : QFileBase
    {
        private string _path;

        public Qproj(string path)
            : base()
        {
            this._path = path;
        }

        public override void Dispose()
        {
            base.Dispose();

            // DisposeObject does nothing for null, so disposing before Setup, or after a failed
            // extraction, needs no check.
            this._temporary_qdb.DisposeObject();
            this._temporary_qdb = null;
        }

        private TemporaryFile _temporary_qdb;

        /// <summary>
        /// Returns null when the entry is absent or when any exception occurs while opening or
        /// extracting. On success the caller owns the returned file.
        /// </summary>
        public TemporaryFile CreateTemporaryCompressQdb()
        {
            try
            {
                using (QFile file = new QFile(this._path, QFile.CompressMode.CompressMode_ProjectFinder))
                {
                    if (file.IsEntry(EyeConst.QPROJ_ENTRY_NAME_COMPRESS_QDB))
                    {
                        var nitf1 = new TemporaryFile(false);
                        using (FileStream stream = nitf1.CreateStreamWriter())
                        {
                            file.ExtractFile(EyeConst.QPROJ_ENTRY_NAME_COMPRESS_QDB, stream);
                        }
                        return nitf1;
                    }
                }
            }
            catch(System.Exception)
            {

            }
            return null;
        }

        public void Setup()
        {
            // A null result is not cached, so each later Setup call retries the extraction.
            if (this._temporary_qdb == null)
            {
                this._temporary_qdb = this.CreateTemporaryCompressQdb();
            }
        }

        /// <summary>
        /// This is an iterator, so Setup and the connection only run once enumeration starts. The
        /// connection stays open until the caller finishes or disposes the enumerator.
        /// </summary>
        public IEnumerable<string> ComponentIDs()
        {
            this.Setup();
            if (this._temporary_qdb == null)
                yield break;

            using (var conn = Extension.SQLite.extension_sqlite_.CreateAndOpenSQLiteConnection(this._temporary_qdb.Path, false))
            {
                foreach(var component in Qdb.Object.All(conn, Qdb.Object.SubTypes.libraries))
                {
                    yield return component.ID;
                }
            }
        }

        /// <summary>
        /// Opens a fresh connection on each call, so repeated lookups each pay the cost of opening
        /// one.
        /// </summary>
        public bool Contains(string id)
        {
            this.Setup();
            if (this._temporary_qdb == null)
                return false;

            using (var conn = Extension.SQLite.extension_sqlite_.CreateAndOpenSQLiteConnection(this._temporary_qdb.Path, false))
            {
                return Qdb.Object.Contains(conn, id);
            }
        }

        public bool Search(string[] split)
        {
            this.Setup();
            if (this._temporary_qdb == null)
                return false;

            using (var conn = Extension.SQLite.extension_sqlite_.CreateAndOpenSQLiteConnection(this._temporary_qdb.Path, false))
            {
                return Qdb.Object.Contains_Search(conn, split);
            }
        }

        public FileInfo GetFileInfo()
        {
            return new FileInfo(this._path);
        }
    }
}
