/*
 * Upgrades an SQLite storage file from older stored version values to the current one, and writes
 * header records with their binaries inside transactions. Migrate takes the access and migrate
 * application locks for the current path and runs ApplyMigrations, which switches on the "version"
 * system value; each case ends with a goto into a later case, so one call applies every remaining
 * step in order. Each step rewrites tables inside a transaction and then stores the next version
 * value. BackupDatabase zips the database file with its same-named sibling folder and a generated
 * readme, and a local flag limits it to at most one backup per migration run. Compatible and
 * IsHEAD classify version strings, CreateSection_UseOriginModel scopes a static flag, and the Save
 * overloads dispatch on the record's runtime type.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.CSharp;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Data.Interface;
using UString = Renrano.Utility.Extension.String_;

namespace Renrano.Data.IO
{
    using System.Data.SQLite;

    public partial class SQLite : SQLiteBase
    {
        #region SQLite implements

        /// <summary>
        /// Storageが互換性がない場合、旧Storageから移行を試みます。
        /// </summary>
        /// <returns>互換なければfalse</returns>
        public bool Migrate(IPartsIO io)
        {
            // A storage that IsCompatible rejects is refused before any lock is taken, so nothing
            // is backed up or altered and the caller gets false.
            if (!this.IsCompatible())
            {
                return false;
            }

            // Both lock checks run before the sections below are opened, covering the migrate lock
            // first and then the access lock for the same path.
            ApplicationLock.IsLock_throwApplicationLockException(ApplicationLock.LockTypes.migrate_qdb, CurrentState.Path);
            ApplicationLock.IsLock_throwApplicationLockException(ApplicationLock.LockTypes.access_qdb, CurrentState.Path);

            // The access section is opened before the migrate section; the nested using blocks
            // release them in reverse order once ApplyMigrations returns or throws.
            using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.access_qdb, CurrentState.Path))
            using (ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.migrate_qdb, CurrentState.Path))
            {
                // Returning from inside both using blocks means the locks are held for the whole
                // migration and released only after it has finished.
                return this.ApplyMigrations(io);
            }
        }

        /// <summary>
        /// Reads the stored version once and enters the matching case; every upgrade case jumps
        /// onward with goto case, so a file at "KSohjy8u" runs the patch step, then the "p6XDryct"
        /// rebuild, then the "JfuKJQi8" link step, then the "JfuKJQi8.v7.0.0" rebuild, and finally
        /// reaches VERSION_HEAD and returns true. A missing version creates a new schema, and an
        /// unlisted non-null version returns false.
        /// </summary>
        bool ApplyMigrations(IPartsIO io)
        {
            {
                // Set to true by the first case that makes a backup, so later cases reached
                // through goto in the same call skip backing up again; the single backup therefore
                // captures the file before any step has altered it.
                var version_v609 = false;

                // The value read here is also passed to BackupDatabase by every later case, so the
                // readme names the starting version, not the step that made the backup.
                var version = GetSystemValue("version");
                switch (version)
                {
                    // Oldest handled version: backs up, rebuilds the schema, deduplicates
                    // symbol_alternates, adds a tag column to objects, and stores "KSohjy8u".
                    case "Qr6ixFPa":

                        if (!version_v609)
                        {
                            version_v609 = true;
                            // A backup result that String_.IsEmpty reports empty aborts the
                            // migration before the transaction opens, so the file is left
                            // untouched.
                            if (String_.IsEmpty(BackupDatabase(CurrentState.Path, version)))
                            {
                                throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                            }
                        }

                        using (var tx = BeginTransaction())
                        {
                            RebuildSchema();
                            // The new table has a primary key on (parent, symbol), so a pair can
                            // appear only once.
                            ExecuteNonQuery("create table symbol_alternates_tmp(\r\n" +
                                                "                            parent text not null,\r\n" +
                                                "                            symbol text not null,\r\n" +
                                                "                            primary key(parent, symbol)\r\n" +
                                                "                        )");
                            // The group by collapses duplicate (parent, symbol) rows into one,
                            // which keeps the copy from breaking the new primary key.
                            ExecuteNonQuery("insert into symbol_alternates_tmp(parent, symbol) select parent, symbol from symbol_alternates group by parent, symbol");
                            ExecuteNonQuery("drop table symbol_alternates");

                            // Renaming the deduplicated table to the old name lets later code keep
                            // using symbol_alternates unchanged.
                            ExecuteNonQuery("alter table symbol_alternates_tmp rename to symbol_alternates");

                            ExecuteNonQuery("alter table objects add tag text");

                            this.SetSystemValue("version", "KSohjy8u");

                            // Deleting before inserting keeps exactly one 'update table at' row;
                            // CURRENT_STRTIME is concatenated into the SQL text rather than bound
                            // as a parameter.
                            ExecuteNonQuery("delete from system where name ='update table at'");
                            ExecuteNonQuery("insert into system (name, value) values ('update table at', " + CURRENT_STRTIME + ")");

                            tx.Commit();
                        }

                        // Continues with the next step instead of returning, so a single call
                        // brings the file all the way to the current version.
                        goto case "KSohjy8u";

                    case "KSohjy8u":

                        // The "version.KSohjy8u.patch.v2.2" system value decides the path: while
                        // it is empty the model columns are added here, otherwise they are taken
                        // as already present.
                        if (String_.IsEmpty(this.GetSystemValue("version.KSohjy8u.patch.v2.2")))
                        {
                            if (!version_v609)
                            {
                                version_v609 = true;
                                var backuped = BackupDatabase(CurrentState.Path, version);
                                if (String_.IsEmpty(backuped))
                                {
                                    throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                                }
                            }

                            using (var tx = this.BeginTransaction())
                            {
                                ExecuteNonQuery("alter table objects add column model text");
                                // A newly added column is null in every existing row, so this
                                // update gives all of them the value 'ABC'.
                                ExecuteNonQuery("update objects set model = 'ABC' where model is null");

                                ExecuteNonQuery("alter table project_nodes add column model text");
                                ExecuteNonQuery("update project_nodes set model = 'ABC' where model is null");

                                ExecuteNonQuery("delete from system where name ='update table at'");
                                ExecuteNonQuery("insert into system (name, value) values ('update table at', " + CURRENT_STRTIME + ")");

                                this.SetSystemValue("version", "p6XDryct");

                                tx.Commit();
                            }
                        }
                        else
                        {
                            // Only the version value moves forward on this path; no backup is made
                            // and no table is touched.
                            this.SetSystemValue("version", "p6XDryct");
                        }
                        goto case "p6XDryct";

                    // Rebuilds directories, objects and project_nodes by renaming them aside,
                    // rebuilding the schema and copying the rows back, then stores "fcDNYfRw".
                    case "p6XDryct":

                        if (!version_v609)
                        {
                            version_v609 = true;
                            var backuped = BackupDatabase(CurrentState.Path, version);
                            if (String_.IsEmpty(backuped))
                            {
                                throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                            }
                        }

                        using (var tx = this.BeginTransaction())
                        {
                            // The three tables are renamed first so that RebuildSchema below works
                            // with tables of the original names, which the inserts then fill from
                            // the _tmp copies.
                            ExecuteNonQuery("alter table directories rename to directories_tmp");
                            ExecuteNonQuery("alter table objects rename to objects_tmp");
                            ExecuteNonQuery("alter table project_nodes rename to project_nodes_tmp");

                            RebuildSchema();

                            // Directory timestamps are not read from the old table; both
                            // modified_at and created_at of every copied directory are set to the
                            // current time through julianday('now').
                            ExecuteNonQuery("insert into directories (id, parent, name, modified_at, created_at) select id, parent, name, julianday('now'), julianday('now') from directories_tmp");
                            ExecuteNonQuery("insert into objects (id, model, directory, type, name, breath, tag, modified_at, created_at) select id, model, directory, type, name, breath, tag, modified_at, created_at from objects_tmp");
                            ExecuteNonQuery("insert into project_nodes (parent, id, model, breath, modified_at, created_at) select parent, id, model, breath, modified_at, created_at from project_nodes_tmp");

                            ExecuteNonQuery("drop table directories_tmp");
                            ExecuteNonQuery("drop table project_nodes_tmp");
                            ExecuteNonQuery("drop table objects_tmp");

                            this.SetSystemValue("version", "fcDNYfRw");

                            tx.Commit();
                            // VACUUM runs after Commit because SQLite refuses VACUUM inside an
                            // open transaction.
                            ExecuteNonQuery("vacuum");
                        }
                        // This jumps to "JfuKJQi8" directly, so the "fcDNYfRw" case is not run on
                        // this path even though "fcDNYfRw" is the version just stored.
                        goto case "JfuKJQi8";

                    // Same rebuild as the "p6XDryct" case, except that directories keep their
                    // stored modified_at and created_at; it then stores "JfuKJQi8".
                    case "fcDNYfRw":

                        if (!version_v609)
                        {
                            version_v609 = true;
                            var backuped = BackupDatabase(CurrentState.Path, version);
                            if (String_.IsEmpty(backuped))
                            {
                                throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                            }
                        }

                        using (var tx = this.BeginTransaction())
                        {
                            ExecuteNonQuery("alter table directories rename to directories_tmp");
                            ExecuteNonQuery("alter table objects rename to objects_tmp");
                            ExecuteNonQuery("alter table project_nodes rename to project_nodes_tmp");

                            RebuildSchema();

                            ExecuteNonQuery("insert into directories (id, parent, name, modified_at, created_at) select id, parent, name, modified_at, created_at from directories_tmp");
                            ExecuteNonQuery("insert into objects (id, model, directory, type, name, breath, tag, modified_at, created_at) select id, model, directory, type, name, breath, tag, modified_at, created_at from objects_tmp");
                            ExecuteNonQuery("insert into project_nodes (parent, id, model, breath, modified_at, created_at) select parent, id, model, breath, modified_at, created_at from project_nodes_tmp");

                            ExecuteNonQuery("drop table directories_tmp");
                            ExecuteNonQuery("drop table project_nodes_tmp");
                            ExecuteNonQuery("drop table objects_tmp");

                            this.SetSystemValue("version", "JfuKJQi8");

                            tx.Commit();
                            ExecuteNonQuery("vacuum");
                        }
                        goto case "JfuKJQi8";

                    // Renames user_metas aside, rebuilds the schema and copies each row's parent
                    // value into the new signature column.
                    case "aM4KDrb9":
                        if(!version_v609)
                        {
                            version_v609 = true;
                            var backuped = BackupDatabase(CurrentState.Path, version);
                            if (String_.IsEmpty(backuped))
                            {
                                throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                            }
                        }

                        // Any exception thrown by this step is caught and dropped, and the version
                        // is set to "JfuKJQi8" below either way, so the chain always goes on.
                        try
                        {
                            using (var tx = this.BeginTransaction())
                            {
                                this.ExecuteNonQuery("alter table user_metas rename to user_metas_tmp");
                                RebuildSchema();
                                this.ExecuteNonQuery("insert into user_metas (signature, name, value) select parent, name, value from user_metas_tmp");

                                this.ExecuteNonQuery("drop table user_metas_tmp");

                                this.SetSystemValue("version", "JfuKJQi8");

                                tx.Commit();
                                this.ExecuteNonQuery("vacuum");
                            }
                        }
                        catch
                        {
                        }
                        SetSystemValue("version", "JfuKJQi8");
                        goto case "JfuKJQi8";

                    // C# matches case labels regardless of their order, so this default is reached
                    // only for versions absent from every label, even though the "JfuKJQi8" cases
                    // appear after it.
                    default:

                        // A version value that exists but matches no case is reported as false,
                        // and the file is left unchanged.
                        if (version != null)
                        {
                            return false;
                        }

                        // A null version starts a new storage: it gets the full schema,
                        // VERSION_HEAD, and its creation and update timestamps.
                        using (var tx = this.BeginTransaction())
                        {
                            RebuildSchema();
                            SetSystemValue("version", VERSION_HEAD);
                            // A fresh GUID is written on every creation, so each new storage gets
                            // its own "storage.shadow" value.
                            SetSystemValue("storage.shadow", Guid.NewGuid().ToString());

                            // The null check runs after RebuildSchema but before Commit, so a null
                            // io throws out of the using block without Commit being called.
                            if (io == null) throw new ArgumentNullException("IPartsIO");

                            // Records the concrete IPartsIO type name under the interface's full
                            // name as key.
                            SetSystemValue(typeof(IPartsIO).FullName, io.GetType().FullName);
                            ExecuteNonQuery("delete from system where name ='create table at'");
                            ExecuteNonQuery("delete from system where name ='update table at'");
                            ExecuteNonQuery("insert into system (name, value) values ('create table at', " + CURRENT_STRTIME + ")");
                            ExecuteNonQuery("insert into system (name, value) values ('update table at', " + CURRENT_STRTIME + ")");

                            tx.Commit();
                        }
                        return true;

                    // Fills library_linked_objects for library objects that have no link rows yet,
                    // reading each library's header through io; when io is null or an
                    // AbstractParts4ceptIO, only the backup is made.
                    case "JfuKJQi8":
                    case "JfuKJQi8.v5.1":
                    case "JfuKJQi8.v6.0.1":

                        using (var navigator = ProgressNavigator.CreateNavigator())
                        {
                            if (io == null || io is AbstractParts4ceptIO)
                            {
                                using (var progress = navigator.CreateSubNavigator(1))
                                {
                                    if (!version_v609)
                                    {
                                        version_v609 = true;
                                        var backuped = BackupDatabase(CurrentState.Path, version);
                                        if (String_.IsEmpty(backuped))
                                        {
                                            throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Here the backup is done under a separate sub-navigator before
                                // the link rebuild gets its own.
                                using (navigator.CreateSubNavigator(.6))
                                {
                                    if (!version_v609)
                                    {
                                        version_v609 = true;
                                        var backuped = BackupDatabase(CurrentState.Path, version);
                                        if (String_.IsEmpty(backuped))
                                        {
                                            throw new Renrano.Utility.InvalidOperationException(System.Renrano_.Message(System.LM.Message.Mes_FailedDataBackup, CurrentState.Path));
                                        }
                                    }
                                }

                                using (var progress = navigator.CreateSubNavigator(1))
                                {
                                    using (var tx = this.BeginTransaction())
                                    {
                                        // The not exists filter picks only library objects without
                                        // any link row, so a library linked by an earlier run is
                                        // skipped rather than linked a second time.
                                        var sql = String_.F("select id from objects where type = {0} and not exists(select 1 from library_linked_objects lo where lo.parent = objects.id)", (int)Parts.Header.SubTypes.libraries);

                                        var isChanged = false;

                                        foreach (SQLiteDataReader row in extension_sqlite_.ExecuteReader(tx.Connection, sql))
                                        {
                                            var id = row.At<string>(0);

                                            // An empty id cannot form an ObjectKey, so that row is
                                            // skipped.
                                            if (String_.IsEmpty(id))
                                            {
                                                continue;
                                            }

                                            // NeedHead asks io for the header bytes, which
                                            // CreateHeader parses below; a null result or a header
                                            // that is not a Library skips the object.
                                            var args = new IPartsIO_ReadBinaryArgs() { key = new ObjectKey(id), NeedHead = true };

                                            using (var data = io.ReadBinary(args))
                                            {
                                                if (data == null)
                                                {
                                                    continue;
                                                }

                                                var header = Parts.CreateHeader(data.head) as Renrano.Data.Web.Library;
                                                if (header == null)
                                                {
                                                    continue;
                                                }

                                                // Distinct keeps one link row per object key for
                                                // each library; ExecuteNonQueryHatena fills the two
                                                // ? placeholders with the library key and the object
                                                // key, in that order.
                                                foreach (var @object in header.HasObjectKeys().Distinct())
                                                {
                                                    isChanged = true;
                                                    extension_sqlite_.ExecuteNonQueryHatena(this.Connection, String_.F("insert into library_linked_objects ({0}) values (?, ?)", COLUMNS_LIBRARY_LINKED_OBJECTS), args.key, @object);
                                                }
                                            }
                                        }

                                        // Commit is called only when at least one link row was
                                        // inserted; otherwise the transaction is left without
                                        // Commit.
                                        if (isChanged)
                                        {
                                            tx.Commit();
                                        }
                                    }
                                }
                            }

                            // The version moves to "JfuKJQi8.v7.0.0" on every path through this
                            // case, including when io is null and no links were built.
                            this.SetSystemValue("version", "JfuKJQi8.v7.0.0");
                        }
                        goto case "JfuKJQi8.v7.0.0";

                    // Rebuilds the objects table, copying the signature and auth columns as well,
                    // and stores VERSION_HEAD.
                    case "JfuKJQi8.v7.0.0":
                        // A failure here is caught and dropped, and control still reaches
                        // VERSION_HEAD; the version then stays "JfuKJQi8.v7.0.0", so the next
                        // migration runs this step again.
                        try
                        {
                            using (var tx = this.BeginTransaction())
                            {
                                ExecuteNonQuery("alter table objects rename to objects_tmp");
                                RebuildSchema();
                                // The column list includes tag, so tags are carried into the
                                // rebuilt objects table.
                                ExecuteNonQuery("insert into objects (id, model, directory, type, name, breath, tag, modified_at, modified_sig, created_at, owned_sig, auth) select id, model, directory, type, name, breath, tag, modified_at, modified_sig, created_at, owned_sig, auth from objects_tmp");

                                ExecuteNonQuery("drop table objects_tmp");

                                this.SetSystemValue("version", VERSION_HEAD);
                                tx.Commit();
                                this.ExecuteNonQuery("vacuum");
                            }
                        }
                        catch
                        {
                        }
                        goto case VERSION_HEAD;

                    // VERSION_HEAD is a constant, as a case label must be; reaching it means there
                    // are no steps left and the storage is current.
                    case VERSION_HEAD:      // ...Identified

                        return true;
                }
            }
        }

        /// <summary>
        /// <para>現在システムに使用されているリポジトリが、このリポジトリクラスと同じシグネチャ（バイナリ互換性に相当）を持つかを確認します。</para>
        /// <para>リポジトリのシグネチャは、リポジトリ生成後、リポジトリ毎に正しく識別可能な値が割り当てられます。</para>
        /// <para>既存のリポジトリファイルが存在している場合、システム上のリポジトリのシグネチャと、このメソッドの戻り値が合致しない場合、リポジトリ内のデータ形式が違う場合がありますのでご注意ください。</para>
        /// </summary>
        /// <returns>シグネチャ一致すればtrue</returns>
        public static bool IsHEAD(string version)
        {
            // Needs an exact match with no splitting at the dot, so a value such as
            // "JfuKJQi8.v7.0.0" is not HEAD even though Compatible accepts it.
            return version == VERSION_HEAD ||
                    version == "COMPATIBLE";
        }

        /// <summary>
        /// <para>引数で指定された文字列と、このリポジトリクラスが同じシグネチャ（バイナリ互換性に相当）を持つかを確認します。</para>
        /// <para>リポジトリのシグネチャは、リポジトリ生成後、リポジトリ毎に正しく識別可能な値が割り当てられます。</para>
        /// </summary>
        /// <param name="version">確認したいシグネチャ</param>
        /// <returns>シグネチャが一致すればtrue</returns>
        public static bool Compatible(string version)
        {
            // A version that String_.IsEmpty reports empty, for example one that was never stored,
            // is never compatible.
            if (String_.IsEmpty(version))
            {
                return false;
            }

            // Only the text before the first dot is compared: "JfuKJQi8.v6.0.1" becomes "JfuKJQi8"
            // and is accepted, while a value starting with a dot becomes an empty string and is
            // rejected.
            version = version.Split('.').FirstOrDefault();

            switch (version)
            {
                case "Qr6ixFPa":
                case "KSohjy8u":
                case "p6XDryct":
                case "fcDNYfRw":
                case "aM4KDrb9":
                case "JfuKJQi8":
                case "COMPATIBLE":
                    return true;
            }

            return false;
        }
        #endregion

        #region Backup

        /// <summary>
        /// Returns the zip's file name, not its full path, on success; "skip backup." when the
        /// database lies under the temporary folder; and null when the file does not exist or both
        /// save attempts fail. Callers throw when String_.IsEmpty reports the result empty.
        /// </summary>
        static string BackupDatabase(string path, string version)
        {
            var temporaryPath = ApplicationPath.GetProcessCurrentPath("temporary");
            // The prefix check ignores case, so a database inside the process's "temporary" path
            // is never backed up, and the non-empty marker string still passes the callers'
            // emptiness check.
            if (Object_.ToStringOrEmpty(path).StartsWith(temporaryPath, StringComparison.CurrentCultureIgnoreCase))
            {
                return "skip backup.";
            }

            // For "dir/store.db": name is "store.db", ext holds the directory "dir", folder is
            // "store", and folderName is the sibling folder "dir/store" that is zipped with the
            // file when it exists.
            var name = Path.GetFileName(path);
            var ext = Path.GetDirectoryName(path);

            var folder = Path.GetFileNameWithoutExtension(path);
            var folderName = Path.Combine(ext, folder);

            // The name has minute resolution, for example "store.db(backup.yyyy.MM.dd_HHmm).zip",
            // so two backups in the same minute share a name and the later one replaces the
            // earlier.
            var fileName = "{0}(backup.{1}).zip".F(name, DateTime.Now.ToString("yyyy.MM.dd_HHmm", DateTimeFormatInfo.InvariantInfo));

            var fileNameSrc = Path.Combine(Path.GetDirectoryName(path), fileName);

            // The readme text is built in memory and added to the zip as an entry, so no separate
            // file is written for it.
            using (var sw = new MemoryStream())
            using (var tw = new StreamWriter(sw, Encoding.UTF8))
            {
                tw.WriteLine("// ---------------------------------------------");
                tw.WriteLine("// Quadcept backup utility ");
                tw.WriteLine("//   v1.0   2012.08.31");
                tw.WriteLine("// ");
                tw.WriteLine("//   quadcept");
                tw.WriteLine("// ---------------------------------------------");
                tw.WriteLine("");
                tw.WriteLine(" {0} backup.", version);
                tw.WriteLine("");
                tw.WriteLine("backup date(UTC) = {0}", DateTime.UtcNow.ToString("u", DateTimeFormatInfo.InvariantInfo));
                tw.WriteLine("backup date      = {0}", DateTime.Now);
                tw.WriteLine("user             = {0}", ApplicationPath.CurrentUserID);
                tw.WriteLine("user(signature)  = {0}", ApplicationPath.CurrentUserSignature);
                tw.WriteLine("");

                var fileInfo = new FileInfo(path);

                // When the database file does not exist, nothing is zipped and the method falls
                // through to return null.
                if (fileInfo.Exists)
                {
                    tw.WriteLine("");
                    tw.WriteLine("{0}", fileInfo.FullName);
                    tw.WriteLine("--");
                    tw.WriteLine("CreationTime)    = {0}", fileInfo.CreationTime);
                    tw.WriteLine("LastWriteTime)   = {0}", fileInfo.LastWriteTime);
                    tw.WriteLine("LastAccessTime   = {0}", fileInfo.LastAccessTime);
                    tw.WriteLine("");

                    var dirInfo = new DirectoryInfo(folderName);

                    if (dirInfo.Exists)
                    {
                        tw.WriteLine("");
                        tw.WriteLine("{0}", dirInfo.FullName);
                        tw.WriteLine("--");
                        tw.WriteLine("CreationTime)    = {0}", dirInfo.CreationTime);
                        tw.WriteLine("LastWriteTime)   = {0}", dirInfo.LastWriteTime);
                        tw.WriteLine("LastAccessTime   = {0}", dirInfo.LastAccessTime);
                        tw.WriteLine("");
                    }

                    // Flush pushes the writer's buffered text into the MemoryStream; without it,
                    // sw.ToArray below could miss the readme's end.
                    tw.Flush();


                    try
                    {
                        // Deleting any existing zip first lets Save write a fresh archive under a
                        // name that may already be in use.
                        if (File.Exists(fileNameSrc))
                        {
                            File.Delete(fileNameSrc);
                        }

                        using (var progress = new SaveProgressListener())
                        using (var zip = new Ionic.Zip.ZipFile())
                        {
                            zip.SaveProgress += progress.OnSaveProgress;
                            // An empty directory path places the database file at the root of the
                            // archive, and the sibling folder's contents go under an entry folder
                            // named after the file's stem.
                            zip.AddFile(path, "");
                            if (Directory.Exists(folderName))
                            {
                                zip.AddDirectory(folderName, folder);
                            }
                            zip.AddEntry("readme.txt", sw.ToArray());
                            zip.Save(fileNameSrc);
                            zip.SaveProgress -= progress.OnSaveProgress;
                        }

                        // Returning from inside the try means the fallback location below is tried
                        // only when the first save throws.
                        return fileName;
                    }
                    catch (Exception ex)
                    {
                        // The error is only logged; control then goes on to retry in the
                        // application's backup folder.
                        Logger.Default.Out("SQLite#backupDb from:'{0}', to:'{1}', Error:{2}".F(
                                path, fileNameSrc, ex.Message));

                    }

                    // Second attempt: the same archive name in ApplicationPath.GetBackupPath()
                    // instead of next to the database.
                    fileNameSrc = Path.Combine(ApplicationPath.GetBackupPath(), fileName);

                    try
                    {
                        if (File.Exists(fileNameSrc))
                        {
                            File.Delete(fileNameSrc);
                        }

                        using (var progress = new SaveProgressListener())
                        using (var zip = new Ionic.Zip.ZipFile())
                        {
                            zip.SaveProgress += progress.OnSaveProgress;
                            zip.AddFile(path, "");
                            if (Directory.Exists(folderName))
                            {
                                zip.AddDirectory(folderName, folder);
                            }
                            zip.AddEntry("readme.txt", sw.ToArray());
                            zip.Save(fileNameSrc);
                            zip.SaveProgress -= progress.OnSaveProgress;
                        }

                        return fileName;
                    }
                    catch (Exception ex)
                    {
                        Logger.Default.Out("SQLite#backupDb from:'{0}', to:'{1}', Error:{2}".F(
                                path, fileNameSrc, ex.Message));
                    }
                }
            }

            // Reached when the file is missing or both save attempts have thrown.
            return null;
        }
        #endregion

        #region 

        /// <summary>
        /// ダウンロードした場合にはその場でモデルのオリジンに変更して良いかの明示
        /// </summary>
        /// <returns></returns>
        public static IDisposable CreateSection_UseOriginModel()
        {
            // Only the outermost request gets a section; a nested call while the flag is already
            // set returns null, which a using statement accepts, and leaves the reset to the outer
            // section.
            if (_use_origin_mode)
            {
                return null;
            }

            // The flag is static, so it is shared by every SQLite instance while the section is
            // open; disposing the returned CallbackSection clears it again.
            _use_origin_mode = true;
            return new CallbackSection(() =>
            {
                _use_origin_mode = false;
            });
        }
        #endregion

        #region Records

        public void Save(SQLite.SearchResult row)
        {
            try
            {
                using (var tx = this.BeginTransaction())
                {
                    if (row is SearchResult.Object)
                    {
                    }
                    else if (row is SearchResult.ProjectNode)
                    {
                    }
                    else if (row is SearchResult.Directory)
                    {
                    }
                    else
                    {
                        Setting.Break();
                    }
                    // Commit is reached for every row type, including an unmatched one after
                    // Setting.Break.
                    tx.Commit();
                }
            }
            catch
            {
                // A bare throw rethrows the original exception with its stack trace kept.
                throw;
            }
        }
        /// <summary>
        /// Writes the record for the header's runtime type and, when header bytes are given, its
        /// binary, all in one transaction; an unmatched type reaches Setting.Break and the
        /// transaction is still committed.
        /// </summary>
        public void Save(Renrano.Data.Web.AbstractHeader obj, TemporaryMemoryStore hBytes = null, TemporaryMemoryStore bBytes = null)
        {
            try
            {
                using (var tx = this.BeginTransaction())
                {
                    if (obj is Renrano.Data.Web.ProjectNode p4ceptObj)
                    {
                        // A project node gets a created body store only when header bytes come
                        // without a body.
                        if (hBytes != null && bBytes == null)
                        {
                            // The body store is keyed by project ID, project version and node ID,
                            // matching the key SaveBinary uses below.
                            bBytes = CreateMemoryStore_Body(p4ceptObj.ProjectID, p4ceptObj.ProjectVersion, p4ceptObj.ID);
                        }

                        this.SaveProjectNode(p4ceptObj);

                        if (hBytes != null)
                        {
                            this.SaveBinary(p4ceptObj.ProjectID, p4ceptObj.ProjectVersion, p4ceptObj.ID, hBytes, bBytes);
                        }
                    }
                    else if (obj is Renrano.Data.Web.PartsBase partsObj)
                    {
                        // Unlike the project node branch, a parts object gets a created body store
                        // whenever bBytes is null, even when no header bytes are given and no
                        // binary is saved.
                        if (bBytes == null)
                        {
                            bBytes = CreateMemoryStore_Body(partsObj.ID, partsObj.Version);
                        }

                        this.ReplacePartsObject(partsObj);


                        if (hBytes != null)
                        {
                            SaveBinary(partsObj.ID, partsObj.Version, hBytes, bBytes);
                        }
                    }
                    else if (obj is Renrano.Data.Web.Directory dirObj)
                    {
                        this.SaveDirectory(dirObj);

                        if (hBytes != null)
                        {
                            // Directories and cache objects have no version, so their binaries are
                            // saved with null as the version, and bBytes may still be null here.
                            this.SaveBinary(dirObj.ID, null, hBytes, bBytes);
                        }
                    }
                    else if (obj is Renrano.Data.Web.Cache casObj)
                    {
                        this.ReplaceObjectRow(casObj);
                        if (hBytes != null)
                        {
                            this.SaveBinary(casObj.ID, null, hBytes, bBytes);
                        }
                    }
                    else
                    {
                        Setting.Break();
                    }

                    // CurrentState.IsChanged is set only after Commit returns, so a failing save
                    // leaves the changed flag as it was and lets the exception propagate.
                    tx.Commit();
                    CurrentState.IsChanged = true;
                }
            }
            catch
            {
                throw;
            }
        }
        #endregion
    }
}
