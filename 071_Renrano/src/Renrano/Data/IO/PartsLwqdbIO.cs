/*
 * Opens a .lwqdb file as a parts source backed by its own SQLite database. On the Setup that first
 * creates that database, it attaches the lwqdb file and copies its lw_objects rows of types 3, 4
 * and 9 into three fixed directories. Other behaviour comes from PartsDefaultIO.
 */
using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Utility.CSharp;
using Renrano.Utility.Extension.SQLite;
using System;
using System.Data.SQLite;
using System.IO;

namespace Renrano.Data.IO
{
    public class PartsLwqdbIO : PartsDefaultIO
    {
        private String _lwqdb_path;

        public static Boolean Supported(String path) => Supported(path, out _);

        /// <summary>
        /// Checks only the extension, with an ordinal and case-sensitive comparison, and that the
        /// file exists. InvalidDBVersionException is rethrown, while any other exception yields
        /// false.
        /// </summary>
        public static Boolean Supported(String path, out String version)
        {
            version = null;
            try {
                if (Path.GetExtension(path) != ".lwqdb") return false;
                if (!File.Exists(path)) return false;

                version = "COMPATIBLE";
                return true;
            } catch (Utility.InvalidDBVersionException) {
                throw;
            } catch { }
            return false;
        }

        protected PartsLwqdbIO() { }

        public PartsLwqdbIO(String lwqdb_path)
        {
            _lwqdb_path = lwqdb_path;

            this.__cons_sub(lwqdb_path + "-qdb-journal");
        }

        public override IPartsIO Setup()
        {
            var path = this.GetSQLitePath(false);
            // Existence is read before opening, so the import runs only for a newly created
            // database and only when Migrate succeeds.
            var noneDb = !File.Exists(path);
            using (var sqlite = SQLite.CreateSafeMode(path))
                if (sqlite != null && sqlite.Migrate(this) && noneDb) {
                    using (var section = sqlite.CreateSection_AttachedOtherDb(_lwqdb_path, "lwqdb")) {
                        // One transaction covers the directory rows and all object copies; if any
                        // statement throws, the transaction is disposed uncommitted and nothing is
                        // kept.
                        using (var tr = sqlite.Connection.BeginTransaction()) {
                            sqlite.Connection.ExecuteNonQuery(@"insert into directories(id, name, modified_at, created_at) values ('000000000000000000000003', 'components', 0, 0)");
                            sqlite.Connection.ExecuteNonQuery(@"insert into directories(id, name, modified_at, created_at) values ('000000000000000000000004', 'symbols', 0, 0)");
                            sqlite.Connection.ExecuteNonQuery(@"insert into directories(id, name, modified_at, created_at) values ('000000000000000000000009', 'footprints', 0, 0)");
                            // Each type is filed under its matching directory. created_at takes
                            // modified_at, tag, conflict_id, modified_sig and owned_sig are null,
                            // and auth is -1.
                            sqlite.Connection.ExecuteNonQuery($@"insert into {"objects"}({"id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, created_at, owned_sig, auth"}) select {"id, model, '000000000000000000000003', type, name, breath, null, null, modified_at, null, modified_at, null, -1"} from {section.signature}.{"lw_objects"} where type = 3");
                            sqlite.Connection.ExecuteNonQuery($@"insert into {"objects"}({"id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, created_at, owned_sig, auth"}) select {"id, model, '000000000000000000000004', type, name, breath, null, null, modified_at, null, modified_at, null, -1"} from {section.signature}.{"lw_objects"} where type = 4");
                            sqlite.Connection.ExecuteNonQuery($@"insert into {"objects"}({"id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, created_at, owned_sig, auth"}) select {"id, model, '000000000000000000000009', type, name, breath, null, null, modified_at, null, modified_at, null, -1"} from {section.signature}.{"lw_objects"} where type = 9");
                            tr.Commit();
                        }
                    }
                }
            return this;
        }

        protected override IPartsIO_SaveResult Save(IPartsIO_SaveArgs args)
        {
            // Saving is left entirely to PartsDefaultIO.
            return base.Save(args);
        }
    }
}
