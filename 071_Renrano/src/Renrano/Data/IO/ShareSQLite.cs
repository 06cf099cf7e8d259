/*
 * Builds and queries a set of SQLite files derived from a core database, used to search and browse
 * shared parts. Migration copies and reshapes the core tables into a .migrate work directory and
 * records which objects changed against the installed set. It then swaps the new files into the
 * base directory, backing up the old ones and restoring them on failure. Searches attach those
 * files to the in-memory CurrentState connection or to a per-query cache file, and build a
 * searched_ids table by intersecting one temporary id table per query condition. Per-grouping
 * filter files (suffix _m, _p, _c) derived from a cache back the grouping summaries and paging.
 * All paths come from the base directory passed to Create.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

using Renrano.Data.Extension;
using Renrano.Data.Interface;
using Renrano.Data.Web.Tools;
using Renrano.Utility.Const;
using Renrano.Utility.Debug;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using ObjectKey = Renrano.Data.IO.SQLite.ObjectKey;
using MatchOperatorType = Renrano.Type.MatchOperatorType;


/// SQLite#Search の表示画面転送用のIOクラス

namespace Renrano.Data.IO
{
    using SearchResult = Renrano.Data.IO.SQLite.SearchResult;
    /// <summary>
    /// Search and lookup methods attach share files to CurrentState under fixed schema names (oo,
    /// mm, loc) and query through the inherited Connection, so they all work on one connection.
    /// Attach names must not clash within a call.
    /// </summary>
    public class ShareSQLite : SQLiteBase
    {
        /// <summary>
        /// Select list that widens the six stored object columns into a thirteen-column row.
        /// Columns the share files do not keep become null, created_at repeats modified_at, and
        /// auth is fixed at -1. Export builds the same shape, except that it fills directory.
        /// </summary>
        private const string COLUMNS_OBJECTS = "id, model, null as directory, type, name, breath, null as tag, null as conflict_id, " +
                                              "modified_at, null as modified_sig, modified_at as created_at, null as owned_sig, -1 as auth";

        /// <summary>
        /// Same widening for project_nodes: six stored columns, with modified_sig as null and
        /// created_at copied from modified_at.
        /// </summary>
        private const string COLUMNS_PROJECT_NODES = "parent, id, model, name, breath, modified_at, null as modified_sig, modified_at as created_at";

        /// <summary>
        /// Root for every path below; the migration work area (.migrate) and the search cache
        /// (.searches) are subdirectories of it.
        /// </summary>
        private string _share_base_dir;
        /// <summary>
        /// Holds cache files named by query hash, plus their filter siblings with suffixes _m, _p
        /// and _c; ClearCache empties it.
        /// </summary>
        private string _cached_base_dir;

        /// マイグレーション実施時の作業ディレクトリ
        private string _sqlite_migrate_path;

        /// マイグレーション確認用のシステETリョン
        private string _sqlite_system_path;

        /// マイグレーション確認用の対象オブジェクトデータ
        private string _sqlite_objects_path;

        /// 高速検索用テーブル
        private string _sqlite_objects_path__ss;

        /// 高速検索用テーブル | ID検索専用の部分構成
        private string _sqlite_objects_path__ids;

        private string _sqlite_objects_path__fulltext;

        /// 高速検索用テーブル | ipn
        private string _sqlite_metas_path__ipn;

        /// 高速検索用テーブル | meta name, value の完全インデックス
        private string _sqlite_metas_path__in;

        /// 高速検索用テーブル | meta value の名義インデックス
        private string _sqlite_metas_path__iv;

        ///  ┼ Manufacturer Focus
        private string _sqlite_metas_path__manufacturer;

        ///  ┼ Pincount Focus
        private string _sqlite_metas_path__pincount;

        ///  ┼ Category Focus
        private string _sqlite_metas_path__category;




        //
        //
        //
        //
        //          Migration
        //
        //
        //
        //
        //
        #region

        /// <summary>
        /// 現DB構成からマイグレーションの場合は正(True)、
        /// それ以外の場合は負(False)を返す
        /// </summary>
        /// <param name="lwqdb_path"></param>
        /// <returns></returns>
        public bool Migrate(string lwqdb_path)
        {
            // Short-circuit order matters: Make runs only when UpdateCheck reports a change, and
            // MakeInstall only after Make has filled .migrate. A false from any stage stops the
            // chain, so false means either that nothing needed doing or that a stage failed.
            if (!(UpdateCheck(lwqdb_path)
                && Make(lwqdb_path)
                && this.MakeInstall(lwqdb_path)))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks the current SHARE database state.
        /// </summary>
        /// <param name="lwqdb_path">The lwqdb_path.</param>
        /// <returns>1. 更新が必要なDB変更が見つかった : True, 2. 利用可能なDBである : False</returns>
        public bool UpdateCheck(string lwqdb_path)
        {
            // Compares the shadow value of the core database with that of the installed share
            // system file as opaque strings; any difference asks for a migration. An incompatible
            // version on either side returns false, and no migration is attempted.
            string lwqdb_version, share_version, lwqdb_shadow, share_shadow;

            // Read

            if (File.Exists(lwqdb_path))
            {
                // The core file is opened read-only because it is only read here.
                using (var handle = SQLiteConnectionState.Create(lwqdb_path, readOnly: true, me: this))
                {
                    lwqdb_version = (string)handle.Connection.ExecuteScalar(@"select value from system where name = 'version'");
                    lwqdb_shadow = (string)handle.Connection.ExecuteScalar(@"select value from system where name = 'shadow'");
                    {
                        if (!Compatible(lwqdb_version))
                            return false;
                    }
                }
            }
            else
            {
                // With no core database there is nothing to migrate from.
                return false;
            }

            if (File.Exists(_sqlite_system_path))
            {
                using (var handle = SQLiteConnectionState.Create(_sqlite_system_path, readOnly: false, me: this))
                {
                    share_version = (string)handle.Connection.ExecuteScalar(@"select value from system where name = 'version'");
                    share_shadow = (string)handle.Connection.ExecuteScalar(@"select value from system where name = 'shadow'");
                    {
                        if (!Compatible(share_version))
                            return false;
                    }
                }
            }
            else
            {
                // With no installed system file the share shadow is null. A non-null core shadow
                // then compares unequal and forces a first build, but if the core shadow is also
                // null the check reports no update.
                share_shadow = null;
            }

            // Check

            if (share_shadow == lwqdb_shadow) // コアDBからの更新不要 : false
                return false;

            return true; // 更新要 : true
        }

        /// <summary>
        /// SHARE用のDBを作成します（マイグレーション）
        /// </summary>
        /// <param name="lwqdb_path"></param>
        /// <returns></returns>
        public bool Make(string lwqdb_path)
        {
            // The work directory is wiped first, so files left by an earlier failed run cannot mix
            // into the new set. The second instance created below is rooted there, so each of its
            // paths points inside .migrate.
            var workdir = Path.Combine(_share_base_dir, ".migrate");
            ApplicationPath.DeleteSafeDirectory(workdir);

            // ディレクトリを作成

            ApplicationPath.CreateSafeDirectory(workdir);

            // 対象オブジェクト等を抽出

            using (var ss = ShareSQLite.Create(workdir))
            {
                // Any exception is logged and turns into false. Partly built files stay in
                // .migrate until the next Make wipes it.
                try
                {
                    // Reused by each block; every using disposes the attach before the next block
                    // attaches again.
                    SQLiteConnectionState.AttachedState att;

                    // system
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_system_path, readOnly: false, me: this))
                    {
                        // The core file is attached as lwqdb so a single statement can copy across
                        // files. Table creation and copy commit together.
                        using (att = cs.CreateSection_AttachedOtherDb(lwqdb_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table system(
                            name text not null primary key, 
                            value text
                        )");

                            // Copies every system row, version and shadow included, so the next
                            // UpdateCheck compares against the shadow this build came from.
                            cs.Connection.ExecuteNonQuery(@"insert into main.system (name, value) select name, value from lwqdb.system");

                            trans.Commit();
                        }
                    }

                    // core
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_objects_path, readOnly: false, me: this))
                    {
                        using (att = cs.CreateSection_AttachedOtherDb(lwqdb_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table objects(
                            id text not null primary key,
                            model text,
                            type integer not null,
                            name text,
                            breath integer,
                            modified_at real not null
                        )");

                            cs.Connection.ExecuteNonQuery(@"create table project_nodes(
                            parent text not null,
                            id text not null,
                            model text,
                            name text,
                            breath integer,
                            modified_at real not null,
                            primary key(parent, id)
                        )");

                            cs.Connection.ExecuteNonQuery(@"create table library_linked_objects(
                            parent text not null,
                            object text not null,
                            primary key(parent, object)
                        )");

                            cs.Connection.ExecuteNonQuery(@"create table symbol_alternates(
                            parent text not null,
                            symbol text not null,
                            primary key(parent, symbol)
                        )");

                            // Only six object columns are copied; readers later pad the row with
                            // COLUMNS_OBJECTS.
                            cs.Connection.ExecuteNonQuery(@"insert into main.objects (id, model, type, name, breath, modified_at) select id, model, type, name, breath, modified_at from lwqdb.lw_objects");
                            cs.Connection.ExecuteNonQuery(@"insert into main.project_nodes (parent, id, model, name, breath, modified_at) select parent, id, model, name, breath, modified_at from lwqdb.lw_project_nodes");
                            // group by drops duplicate parent/object pairs in the source, which
                            // would otherwise violate the composite primary key and abort the
                            // insert.
                            cs.Connection.ExecuteNonQuery(@"insert into main.library_linked_objects (parent, object) select parent, object from lwqdb.lw_library_linked_objects group by parent, object");
                            cs.Connection.ExecuteNonQuery(@"insert into main.symbol_alternates (parent, symbol) select parent, symbol from lwqdb.lw_symbol_alternates group by parent, symbol");

                            trans.Commit();
                        }
                    }

                    // id index
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_objects_path__ids, readOnly: false, me: this))
                    {
                        // Attaches the objects file built just above, not the core file, so this
                        // block must run after the core block.
                        using (att = cs.CreateSection_AttachedOtherDb(ss._sqlite_objects_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table ids (id text primary key)");
                            cs.Connection.ExecuteNonQuery(@"insert into ids (id) select id from lwqdb.objects");

                            trans.Commit();
                        }
                    }

                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_objects_path__ss, readOnly: false, me: this))
                    {
                        // Also reads the freshly built objects file. It must come after the core
                        // block.
                        using (att = cs.CreateSection_AttachedOtherDb(ss._sqlite_objects_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            // Names are stored lower-cased so searches can match them against
                            // lower-cased patterns. The name and modified_at indexes back the
                            // free-word, file-name and date conditions of the search builder.
                            cs.Connection.ExecuteNonQuery(@"create table objects as select id, model, type, lower(name) as name, breath, modified_at from lwqdb.objects");
                            cs.Connection.ExecuteNonQuery(@"create table project_nodes as select * from lwqdb.project_nodes");
                            cs.Connection.ExecuteNonQuery(@"create table library_linked_objects as select * from lwqdb.library_linked_objects");
                            cs.Connection.ExecuteNonQuery(@"create table symbol_alternates as select * from lwqdb.symbol_alternates");
                            cs.Connection.ExecuteNonQuery(@"create index index_objects_modified_at on objects(modified_at)");
                            cs.Connection.ExecuteNonQuery(@"create index index_objects_name on objects(name)");
                            cs.Connection.ExecuteNonQuery(@"create index index_project_nodes_modified_at on project_nodes(modified_at)");
                            cs.Connection.ExecuteNonQuery(@"create index index_project_nodes_name on project_nodes(name)");
                            // The object and symbol indexes serve the reverse lookups that find
                            // which parents link to a requested id.
                            cs.Connection.ExecuteNonQuery(@"create index index_library_linked_objects_object on library_linked_objects(object)");
                            cs.Connection.ExecuteNonQuery(@"create index index_symbol_alternates_symbol on symbol_alternates(symbol)");

                            trans.Commit();
                        }
                    }

                    //  meta / full index
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_metas_path__ipn, readOnly: false, me: this))
                    {
                        // Full copy with the original-case values. Export and FindObjects read
                        // metas from this file, keyed by (parent, name).
                        using (att = cs.CreateSection_AttachedOtherDb(lwqdb_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table metas(
                            parent text not null,
                            name text,
                            value text,
                            primary key(parent, name)
                        )");

                            cs.Connection.ExecuteNonQuery(@"insert into main.metas (parent, name, value) select parent, name, value from lwqdb.lw_metas");
                            trans.Commit();
                        }
                    }

                    // meta / name index
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_metas_path__in, readOnly: false, me: this))
                    {
                        using (att = cs.CreateSection_AttachedOtherDb(lwqdb_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            // Name and value are lower-cased for matching, and origin_value keeps
                            // the original text for group summaries. meta_names counts rows per
                            // lower-cased name.
                            cs.Connection.ExecuteNonQuery(@"create table metas as select parent, lower(name) as name, lower(value) as value, value as origin_value from lwqdb.lw_metas");
                            cs.Connection.ExecuteNonQuery(@"create index happy on metas(name)");
                            cs.Connection.ExecuteNonQuery(@"create table meta_names as select name, count(*) as count from metas group by name");
                            trans.Commit();
                        }
                    }

                    // meta / value index
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_metas_path__iv, readOnly: false, me: this))
                    {
                        using (att = cs.CreateSection_AttachedOtherDb(lwqdb_path, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            // Same rows, indexed on value. meta_values holds each distinct
                            // lower-cased value with its count, and the free-word search scans it
                            // for candidate values before reading metas.
                            cs.Connection.ExecuteNonQuery(@"create table metas as select parent, lower(name) as name, lower(value) as value, value as origin_value from lwqdb.lw_metas");
                            cs.Connection.ExecuteNonQuery(@"create index happy on metas(value)");
                            cs.Connection.ExecuteNonQuery(@"create table meta_values as select value, count(*) as count from metas group by value");
                            trans.Commit();
                        }
                    }

                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_metas_path__manufacturer, readOnly: false, me: this))
                    {
                        // Reads from the name-index file built earlier, so focus values are
                        // lower-cased and this block depends on that step.
                        using (att = cs.CreateSection_AttachedOtherDb(ss._sqlite_metas_path__in, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table summary(value text, count int)");
                            cs.Connection.ExecuteNonQuery(@"create table focus(parent text, value text)");
                            cs.Connection.ExecuteNonQuery(@"insert into focus(parent, value) select parent, value from lwqdb.metas where name like 'manufacturer'");
                            cs.Connection.ExecuteNonQuery(@"create index happy on focus(value)");
                            cs.Connection.ExecuteNonQuery(@"create index happy2 on focus(parent)");
                            // Summary groups by the lower-cased value but shows origin_value. When
                            // one value appears in several spellings, SQLite takes origin_value
                            // from an arbitrary row of the group.
                            cs.Connection.ExecuteNonQuery(@"insert into summary(value, count) select origin_value, count(*) from lwqdb.metas where name like 'manufacturer' group by value order by value");
                            // Manufacturers with fewer than 32 parts are folded into one Others
                            // bucket. Example: counts A 100, B 5 and C 10 put the 15 parents of B
                            // and C into focus_others. An Others row of 15 is added, and the B and
                            // C rows are deleted, leaving A 100 and Others 15.
                            cs.Connection.ExecuteNonQuery(@"create table focus_others as select parent from focus where value in (select lower(value) from summary where count < 32)");
                            cs.Connection.ExecuteNonQuery(@"create index happy3 on focus_others(parent)");
                            // coalesce keeps an Others row with count 0 when no manufacturer is
                            // below the threshold, so exactly one Others row is added.
                            cs.Connection.ExecuteNonQuery(@"insert into summary(value, count) select 'Others', coalesce(sum(count), 0) from summary where count < 32");
                            // The Others row is kept even when its own total is below 32.
                            cs.Connection.ExecuteNonQuery(@"delete from summary where count < 32 and value <>'Others'");

                            trans.Commit();
                        }
                    }

                    // Pin counts and categories get the same focus and summary tables, but no
                    // threshold, no Others bucket and no focus_others table.
                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_metas_path__pincount, readOnly: false, me: this))
                    {
                        using (att = cs.CreateSection_AttachedOtherDb(ss._sqlite_metas_path__in, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table summary(value text, count int)");
                            cs.Connection.ExecuteNonQuery(@"create table focus(parent text, value text)");
                            cs.Connection.ExecuteNonQuery(@"insert into focus(parent, value) select parent, value from lwqdb.metas where name like 'pincount'");
                            cs.Connection.ExecuteNonQuery(@"create index happy on focus(value)");
                            cs.Connection.ExecuteNonQuery(@"create index happy2 on focus(parent)");
                            cs.Connection.ExecuteNonQuery(@"insert into summary(value, count) select origin_value, count(*) from lwqdb.metas where name like 'pincount' group by value");
                            trans.Commit();
                        }
                    }

                    using (var cs = SQLiteConnectionState.Create(ss._sqlite_metas_path__category, readOnly: false, me: this))
                    {
                        using (att = cs.CreateSection_AttachedOtherDb(ss._sqlite_metas_path__in, "lwqdb"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table summary(value text, count int)");
                            cs.Connection.ExecuteNonQuery(@"create table focus(parent text, value text)");
                            cs.Connection.ExecuteNonQuery(@"insert into focus(parent, value) select parent, value from lwqdb.metas where name like 'category'");
                            cs.Connection.ExecuteNonQuery(@"create index happy on focus(value)");
                            cs.Connection.ExecuteNonQuery(@"create index happy2 on focus(parent)");
                            cs.Connection.ExecuteNonQuery(@"insert into summary(value, count) select origin_value, count(*) from lwqdb.metas where name like 'category' group by value");
                            trans.Commit();
                        }
                    }

                    // diff Table
                    using (var ms = SQLiteConnectionState.Create(ss._sqlite_migrate_path, readOnly: false, me: this))
                    {
                        // Diff tables recording how the new objects differ from the installed
                        // ones; GetMigrateTouchedIds reads them after install.
                        ms.Connection.ExecuteNonQuery(@"create table update_objects(id text primarty key, old_modified_at real not null, new_modified_at real not null)");
                        ms.Connection.ExecuteNonQuery(@"create table remove_objects(id text primarty key)");
                        ms.Connection.ExecuteNonQuery(@"create table append_objects(id text primarty key)");

                        // The diff compares the installed objects file (this instance's path) with
                        // the new build (ss's path). On a first build there is no installed file,
                        // so the three tables stay empty.
                        if (System.IO.File.Exists(_sqlite_objects_path))
                        {
                            using (att = ms.CreateSection_AttachedOtherDb(ss._sqlite_objects_path, "new"))
                            using (ms.CreateSection_AttachedOtherDb(_sqlite_objects_path, "old"))
                            using (var trans = ms.Connection.BeginTransaction())
                            {
                                // An object counts as updated when its id exists on both sides and
                                // modified_at differs. Ids only in old go to remove_objects and
                                // ids only in new go to append_objects, each computed with EXCEPT.
                                ms.Connection.ExecuteNonQuery(@"insert into update_objects (id, old_modified_at, new_modified_at)
                                        select 
                                            new.objects.id, 
                                            old.objects.modified_at, 
                                            new.objects.modified_at
                                        from 
                                            new.objects 
                                                inner join old.objects
                                            on 
                                                new.objects.id = old.objects.id 
                                        where
                                            new.objects.modified_at <> old.objects.modified_at
                                ");

                                ms.Connection.ExecuteNonQuery(@"insert into remove_objects (id)
                                          select old.objects.id as id from old.objects 
                                      except 
                                          select new.objects.id as id from new.objects 
                                ");

                                ms.Connection.ExecuteNonQuery(@"insert into append_objects (id)
                                          select new.objects.id as id from new.objects 
                                      except 
                                          select old.objects.id as id from old.objects 
                                ");

                                trans.Commit();
                            }
                        }
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    Logger.Default.Out(ex.ToString());
                }
            }

            return false;
        }

        /// <summary>
        ///  Makeで作成したSHAREのDBをインストールします。
        ///  既存のファイルは一時ディレクトリに退避し、失敗した場合は元に戻します。
        /// </summary>
        /// <param name="lwqdb_path"></param>
        /// <returns></returns>
        public bool MakeInstall(string lwqdb_path)
        {
            // Install swaps files between three directories: the fresh build in .migrate, the live
            // base directory, and .migrate\tmp for backups.
            try
            {
                var workdir_old = Path.Combine(_share_base_dir, ".migrate");
                var workdir_share = _share_base_dir;
                // The backup folder sits inside .migrate, but Directory.GetFiles lists files only,
                // so tmp itself is never taken for a file to install.
                var workdir_something = Path.Combine(_share_base_dir, ".migrate\\tmp");

                // First moves each live file that a new file will replace into dir_to, then moves
                // the new files into place. A failed backup pass is retried after waits of 1, 2
                // and 4 seconds. The fourth failure (retry 3) takes the default branch, moves the
                // backed-up files back and returns false.
                bool Backup(string dir_from, string dir_share, string dir_to)
                {
                    ApplicationPath.CreateSafeDirectory(dir_to);
                    for (int retry = 0; retry < 4; retry++)
                    {
                        try
                        {
                            // If a pass throws partway through, the files already moved stay in
                            // dir_to. The next attempt moves only those still present in
                            // dir_share.
                            foreach (var file in Directory.GetFiles(dir_from))
                            {
                                var name = Path.GetFileName(file);
                                var dest = Path.Combine(dir_share, name);
                                var backup = Path.Combine(dir_to, name);

                                if (File.Exists(dest))
                                    File.Move(dest, backup);
                            }
                            // Leaves the retry loop only after every existing target has been
                            // moved. The breaks inside the switch end only the switch, so the loop
                            // goes on to the next attempt.
                            break;
                        }
                        catch (System.Exception ex)
                        {
                            Logger.Default.Out(ex.ToString());
                            switch (retry)
                            {
                                default:
                                    Logger.Default.Out("rollback make-install");
                                    foreach (var file in Directory.GetFiles(dir_from))
                                    {
                                        var name = Path.GetFileName(file);
                                        var dest = Path.Combine(dir_share, name);
                                        var backup = Path.Combine(dir_to, name);

                                        // Only files that reached the backup are restored. The
                                        // live copy is deleted first because File.Move throws when
                                        // the destination already exists.
                                        if (File.Exists(backup))
                                        {
                                            File.Delete(dest);
                                            File.Move(backup, dest);
                                        }
                                    }
                                    return false;

                                case 0:
                                    Logger.Default.Out("sleep(1000); retry make-install");
                                    Thread.Sleep(1000);
                                    break;

                                case 1:
                                    Logger.Default.Out("sleep(2000); retry make-install");
                                    Thread.Sleep(2000);
                                    break;
                                case 2:
                                    Logger.Default.Out("sleep(4000); retry make-install");
                                    Thread.Sleep(4000);
                                    break;
                            }
                        }
                    }

                    // This install step is not retried; an exception here reaches the outer catch
                    // and returns false. File.Delete does nothing when dest is absent, and
                    // deleting first lets File.Move succeed.
                    foreach (var file in Directory.GetFiles(dir_from))
                    {
                        var name = Path.GetFileName(file);
                        var dest = Path.Combine(dir_share, name);

                        File.Delete(dest);

                        File.Move(file, dest);
                    }

                    // Backups are discarded only after every new file is in place.
                    ApplicationPath.DeleteSafeDirectory(dir_to);
                    return true;
                }

                if (!Backup(workdir_old, workdir_share, workdir_something))
                    return false;
                // The migrate diff file was moved into the base directory along with the others,
                // so deleting .migrate loses nothing that GetMigrateTouchedIds reads.
                ApplicationPath.DeleteSafeDirectory(workdir_old);

                return true;
            }
            catch (System.Exception exception)
            {
                Logger.Default.Out(exception.ToString());
            }

            return false;
        }

        /// <summary>
        /// SHARE検索用のキャッシュを事前に作成します
        /// </summary>
        /// <returns></returns>
        public bool MakeSetup()
        {
            // Any exception from a search stops the remaining warm-ups and yields false.
            try
            {
                // Each call uses use_query_to_cache, which writes the query's cache file and its
                // filter files before the first user search. The loop gives symbols and libraries
                // separate queries, each carrying only its own subtype.
                var q = new QueryParser();
                foreach (Parts.Header.SubTypes st in new Parts.Header.SubTypes[] { Parts.Header.SubTypes.symbols, Parts.Header.SubTypes.libraries })
                {
                    q.AddSubtype(st);

                    Search(new IPartsIO_SearchArgs()
                    {
                        ope = IPartsIO_SearchArgs.operations.use_query_to_cache,
                        query = q,
                        subtypes = st.ToSubTypes(false),
                    });

                    // A fresh parser per iteration keeps the previous subtype out of the next
                    // query.
                    q = new QueryParser();
                }

                var q2 = new QueryParser();
                q2.AddSubtype(Parts.Header.SubTypes.symbols);

                Search(new IPartsIO_SearchArgs()
                {
                    ope = IPartsIO_SearchArgs.operations.use_query_to_cache,
                    query = q2,
                    subtypes = Parts.Header.SubTypes.symbols.ToSubTypes(false),
                });

                // Footprints get their own cached query with that single subtype.
                var q3 = new QueryParser();
                q3.AddSubtype(Parts.Header.SubTypes.foot_prints);

                Search(new IPartsIO_SearchArgs()
                {
                    ope = IPartsIO_SearchArgs.operations.use_query_to_cache,
                    query = q3,
                    subtypes = Parts.Header.SubTypes.foot_prints.ToSubTypes(false),
                });

                return true;
            }
            catch (System.Exception ex)
            {
                Logger.Default.Out(ex.ToString());
            }

            return false;
        }
        #endregion
        //
        //
        //
        //
        //      SHAREインポートの提案用 Adapter
        //
        //
        //
        //
        #region

        /// <summary>
        /// 指定したテーブルにオブジェクトを渡されたキーまで、export
        /// </summary>
        /// <param name="dst"></param>
        /// <param name="ids"></param>
        /// <returns></returns>
        public bool Export(SQLite dst, IEnumerable<ObjectKey> ids)
        {
            try
            {
                // The HashSet drops duplicate keys, so each object is copied once. Chunks of 512
                // keep each statement's placeholders well under SQLite's default host-parameter
                // limit.
                var get_ids = new HashSet<ObjectKey>(ids);
                // The share objects file is attached to dst as oo and the full metas file as mm.
                // Rows go into dst's own tables of the same names, which must already have the
                // listed columns.
                using (var attached_ss = dst.CreateSection_AttachedOtherDb(
                    _sqlite_objects_path, "oo"))
                {
                    using (var attached_mm = dst.CreateSection_AttachedOtherDb(
                        _sqlite_metas_path__ipn, "mm"))
                    using (var trans = dst.Connection.BeginTransaction())
                    {
                        // Runs inside the transaction before any row is copied. Every copied
                        // object then gets this directory's ID in its directory column.
                        dst.Save(
                            Renrano.Data.Web.Directory.TemporaryImportDirectory);

                        foreach (var ek in get_ids.ChunkBy(512))
                        {
                            // Same shape as COLUMNS_OBJECTS, except that directory is filled with
                            // the import directory's ID as a literal.
                            var ccc = string.Join(",", new[]
                            {
                                "id",
                                "model",
                                String_.F("'{0}' as directory", Renrano.Data.Web.Directory.TemporaryImportDirectory.ID),
                                "type",
                                "name",
                                "breath",
                                "null as tag",
                                "null as conflict_id",
                                "modified_at",
                                "null as modified_sig",
                                "modified_at as created_at",
                                "null as owned_sig",
                                "-1 as auth"
                            });
                            // In each insert below, {3} is the table, {0} the destination columns,
                            // {1} the select list and {2} one ? per key in the chunk. The chunk's
                            // keys bind to those placeholders in order.
                            var tbl = "objects";

                            // objects
                            dst.Connection.ExecuteNonQueryHatena(String_.F(@"insert into {3} ({0}) select {1} from oo.{3} where id in ({2})",
                                    "id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, created_at, owned_sig, auth",
                                    ccc,
                                    string.Join(",", ek.Formats<ObjectKey>("?").ToArray()),
                                    tbl),
                                ek);

                            // metas
                            var ccc2 = string.Join(",", new[]
                            {
                                    "parent",
                                    "name",
                                    "value"
                            });
                            // Copies every meta row of the chunk's objects, with original-case
                            // values, from the full metas file.
                            var tbl2 = "metas";
                            dst.Connection.ExecuteNonQueryHatena(String_.F(@"insert into {3} ({0}) select {1} from mm.{3} where parent in ({2})",
                                    "parent, name, value",
                                    ccc2,
                                    string.Join(",", ek.Formats<ObjectKey>("?").ToArray()),
                                    tbl2),
                                ek);

                            // symbol_alternates
                            {
                                // Links, alternates and project nodes are copied only for the
                                // chunk's parents. Linked targets are copied only if their keys
                                // are also in ids.
                                var ccc4 = string.Join(",", new[] { "parent", "symbol", });
                                var tbl4 = "symbol_alternates";
                                dst.Connection.ExecuteNonQueryHatena(String_.F(@"insert into {3} ({0}) select {1} from oo.symbol_alternates where parent in ({2})",
                                        "parent, symbol",
                                        ccc4,
                                        string.Join(",", ek.Formats<ObjectKey>("?").ToArray()),
                                        tbl4),
                                    ek);
                            }

                            // library links
                            //   parent <-> objects
                            {
                                var ccc3 = string.Join(",", new[] { "parent", "object" });
                                var tbl3 = "library_linked_objects";
                                dst.Connection.ExecuteNonQueryHatena(String_.F(@"insert into {3} ({0}) select {1} from oo.library_linked_objects where parent in ({2})",
                                        "parent, object",
                                        ccc3,
                                        string.Join(",", ek.Formats<ObjectKey>("?").ToArray()),
                                        tbl3),
                                    ek);
                            }

                            // project_nodes
                            {
                                var ccc5 = string.Join(",", new[]
                                {
                                    "parent",
                                    "id",
                                    "model",
                                    "name",
                                    "breath",
                                    "modified_at",
                                    "null as modified_sig",
                                    "modified_at as created_at"
                                });
                                var tbl5 = "project_nodes";
                                dst.Connection.ExecuteNonQueryHatena(String_.F(@"insert into {3} ({0}) select {1} from oo.{3} where parent in ({2})",
                                        "parent, id, model, name, breath, modified_at, modified_sig, created_at",
                                        ccc5,
                                        string.Join(",", ek.Formats<ObjectKey>("?").ToArray()),
                                        tbl5),
                                    ek);
                            }
                        }
                        // One commit covers all chunks, so a failure in any chunk leaves the
                        // transaction uncommitted and returns false.
                        trans.Commit();
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.Default.Out(ex.ToString());
                return false;
            }

            return true;
        }
        #endregion
        //
        //
        //
        //
        //      SHAREの表示系
        //
        //
        //
        //
        #region
        /// <summary>
        /// SHAREと互換性があるかの確認
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static bool Compatible(string version)
        {
            // Null or empty versions are rejected.
            if ((version is null) || String_.IsEmpty(version))
                return false;

            // Only the part before the first dot is compared with a fixed marker, so any suffix
            // after the dot is accepted.
            if (version.Split('.')[0] == "a4X7Z1li")
                return true;

            return false;
        }

        /// <summary>
        /// データベースを作成します
        /// </summary>
        /// <param name="share_base_dir"></param>
        /// <returns></returns>
        public static ShareSQLite Create(string share_base_dir)
        {
            // Each file name is fixed relative to share_base_dir, so two instances on one
            // directory read the same files. Make relies on this to build into .migrate with a
            // second instance.
            var me = new ShareSQLite()
            {
                _share_base_dir = share_base_dir,
                _cached_base_dir = Path.Combine(share_base_dir, ".searches"),
                _sqlite_migrate_path = Path.Combine(share_base_dir, "migrate"),
                _sqlite_system_path = Path.Combine(share_base_dir, "system"),
                _sqlite_objects_path = Path.Combine(share_base_dir, "objects"),
                _sqlite_objects_path__ss = Path.Combine(share_base_dir, "objects_for_search"),
                _sqlite_objects_path__ids = Path.Combine(share_base_dir, "objects_ids"),
                _sqlite_objects_path__fulltext = Path.Combine(share_base_dir, "objects_ft"),

                _sqlite_metas_path__ipn = Path.Combine(share_base_dir, "metas"),
                _sqlite_metas_path__in = Path.Combine(share_base_dir, "metas_for_name_index"),
                _sqlite_metas_path__iv = Path.Combine(share_base_dir, "metas_for_value_index"),
                _sqlite_metas_path__manufacturer = Path.Combine(share_base_dir, "metas_of_manufacturer"),
                _sqlite_metas_path__pincount = Path.Combine(share_base_dir, "metas_of_pincount"),
                _sqlite_metas_path__category = Path.Combine(share_base_dir, "metas_of_category"),

                CurrentState = SQLiteConnectionState.CreateMemory()
            };

            // Makes LIKE on the in-memory connection case-sensitive. A failure here is ignored and
            // the instance is still returned.
            try
            {
                me.CurrentState.Connection.ExecuteNonQuery(@"pragma case_sensitive_like = true");
            }
            catch { }

            return me;
        }

        /// <summary>
        /// キャッシュをクリアします。
        /// </summary>
        public void ClearCache()
        {
            // Deleting and recreating the directory drops every cached query and its filter files;
            // the next cached search rebuilds them.
            ApplicationPath.DeleteSafeDirectory(_cached_base_dir);
            ApplicationPath.CreateSafeDirectory(_cached_base_dir);
        }

        /// <summary>
        /// Lazily yields the ids in update_objects, then those in remove_objects, from the last
        /// installed migration; appended ids are not included. The connection stays open while the
        /// caller enumerates and closes when enumeration ends or is disposed. With no migrate file
        /// the sequence is empty.
        /// </summary>
        public IEnumerable<string> GetMigrateTouchedIds()
        {
            if (File.Exists(_sqlite_migrate_path))
            {
                using (var mss = SQLiteConnectionState.Create(_sqlite_migrate_path, readOnly: false, me: this))
                {
                    foreach (var reader in mss.Connection.ExecuteReader(@"select id from update_objects"))
                    {
                        yield return reader.At<string>(0);
                    }
                    foreach (var reader in mss.Connection.ExecuteReader(@"select id from remove_objects"))
                    {
                        yield return reader.At<string>(0);
                    }
                }
            }
        }

        /// <summary>
        /// Returns one object from the share objects file attached as oo, with its
        /// SharedProjectNodes filled from project_nodes rows whose parent is the key. Null or empty
        /// keys return null without touching the database.
        /// </summary>
        public SearchResult.Object At(ObjectKey key)
        {
            if (key is null)
                return null;
            if (key.IsEmpty())
                return null;

            SearchResult.Object me = null;
            using (var cs = CurrentState.CreateSection_AttachedOtherDb(_sqlite_objects_path, "oo"))
            {
                // An attach section without a signature ends the lookup with null.
                if (cs.signature is null)
                    return null;

                foreach (var reader in Connection.ExecuteReaderHatena(
                    @"select {0} from oo.objects where id = ?".F(COLUMNS_OBJECTS), key))
                {
                    me = SearchResult.Object.CreateFromDb(reader);

                    // Child nodes are loaded only when the result exposes a SharedProjectNodes
                    // list.
                    if (me is not null && me.SharedProjectNodes is not null)
                    {
                        foreach (var child_reader in Connection.ExecuteReaderHatena(
                            @"select {0} from oo.project_nodes where parent = ?".F(COLUMNS_PROJECT_NODES), key))
                        {
                            var v = SearchResult.ProjectNode.CreateFromDb(child_reader);
                            if (v is not null)
                                me.SharedProjectNodes.Add(v);
                        }
                    }
                }
            }

            // Null when no row matched.
            return me;
        }

        public SearchResult At(Parts.Header ioheader)
        {
            SearchResult me = null;
            if (ioheader is null)
                return null;

            // The key joins the header's ID and Version. Setting types are read as objects, and
            // obj or environment types as project nodes.
            var h = new ObjectKey(ioheader.ID, ioheader.Version);

            switch (ioheader.Type)
            {
                case Parts.Header.Types.setting:
                case Parts.Header.Types.settings:
                    using (var cs = CurrentState.CreateSection_AttachedOtherDb(_sqlite_objects_path, "oo"))
                    {
                        if (cs.signature is not null)
                        {

                            var q = Connection.ExecuteReaderHatena(
                                @"select {0} from oo.objects where id = ?".F(COLUMNS_OBJECTS),
                                h);

                            var r = q.FirstOrDefault();
                            if (r is not null)
                            {
                                return SearchResult.Object.CreateFromDb(r);
                            }
                        }
                    }
                    break;

                case Parts.Header.Types.obj:
                case Parts.Header.Types.objs:
                case Parts.Header.Types.environment:
                case Parts.Header.Types.environments:
                    // When the header maps to a project node, only a node row (parent = key, id =
                    // SubID) is accepted, and no match returns null. Without a project node, the
                    // header is looked up as a plain object through At(ObjectKey).
                    var pn = ioheader.ToProjectNode();
                    if (pn is not null)
                    {
                        using (var cs = CurrentState.CreateSection_AttachedOtherDb(_sqlite_objects_path, "oo"))
                        {
                            if (cs.signature is not null)
                            {
                                var q = Connection.ExecuteReaderHatena(
                                    @"select {0} from oo.project_nodes where parent = ? and id = ?".F(COLUMNS_PROJECT_NODES),
                                    h, pn.SubID);

                                var r = q.FirstOrDefault();
                                if (r is not null)
                                {
                                    return SearchResult.ProjectNode.CreateFromDb(r);
                                }
                            }
                        }
                        break;
                    }

                    return At(h);

                case Parts.Header.Types.directory:
                case Parts.Header.Types.directories:
                    // The share files keep no directories.
                    return null;

                default:
                    break;
            }

            // Reached for unmatched settings and unlisted types; me is never assigned, so this
            // returns null.
            return me;
        }

        /// <summary>
        /// Uses the ids-only file, so the check reads a single-column table. Returns false when the
        /// file cannot be attached.
        /// </summary>
        public bool Exists(ObjectKey key)
        {
            using (var cs = CurrentState.CreateSection_AttachedOtherDb(_sqlite_objects_path__ids, "oo"))
            {
                if (cs.signature is not null)
                {
                    //contains 
                    var r = Connection.ExecuteScalarHatena(
                        @"select id from oo.ids where id = ?",
                        key);

                    return r is not null;
                }
            }

            return false;
        }

        public IList<SearchResult> FindObjects(
            IEnumerable<ObjectKey> keys,
            IList<string> need_metas
            )
        {
            // Results follow the order of the input keys, chunk by chunk. Keys without a row are
            // skipped, and a key repeated within a chunk appears once per occurrence, because the
            // dictionary is read once per input key.
            List<SearchResult> mes = new List<SearchResult>();

            using (var cs = CurrentState.CreateSection_AttachedOtherDb(_sqlite_objects_path, "oo"))
            {

                foreach (var ek in keys.ChunkBy(512))
                {
                    var ek_in_array = ek.ToArray();

                    // Kept so the meta query binds the same key placeholders as the object query.
                    var ccc = string.Join(",", ek_in_array.Formats<ObjectKey>("?").ToArray());
                    var sql = String_.F(@"select {0} from objects where id in ({1})",
                        COLUMNS_OBJECTS,
                        ccc);

                    var dict = new Dictionary<ObjectKey, SearchResult>(ek_in_array.Length);

                    foreach (var reader in Connection.ExecuteReaderHatena(sql, ek_in_array))
                    {
                        var me = SearchResult.Object.CreateFromDb(reader);
                        if (me is null)
                            continue;

                        // Keyed by the row's own ID and Version, so the loop below can map input
                        // keys back to rows.
                        dict.Add(new ObjectKey(me.ID, me.Version), me);

                        if (me.SharedProjectNodes is not null)
                        {
                            foreach (var child_reader in Connection.ExecuteReaderHatena(
                                @"select {0} from oo.project_nodes where parent = ?".F(COLUMNS_PROJECT_NODES), new ObjectKey(me.ID, me.Version)))
                            {
                                var v = SearchResult.ProjectNode.CreateFromDb(child_reader);
                                if (v is not null)
                                    me.SharedProjectNodes.Add(v);
                            }
                        }
                    }

                    foreach (var key in ek_in_array)
                    {
                        var me = dict.At(key);

                        if (me != null)
                            mes.Add(me);
                    }

                    if (need_metas != null)
                    {
                        using (var cs2 = CurrentState.CreateSection_AttachedOtherDb(
                            _sqlite_metas_path__ipn, "mm"))
                        {
                            var sql2 = String_.F(@"select m.parent, m.name, m.value from mm.metas m where m.parent in ({0}) and m.name in({1})",
                                    ccc,
                                    string.Join(",", need_metas.Formats<string>("?").ToArray()));

                            // Keys are bound first and names second, matching the two placeholder
                            // groups in sql2. Example: 3 keys and 2 names bind ?1 to ?3 for parent
                            // and ?4 to ?5 for name.
                            var a = new List<object>();
                            foreach (var ok in ek_in_array)
                                a.Add(ok);
                            foreach (var name in need_metas)
                                a.Add(name);

                            foreach (var reader in Connection.ExecuteReaderHatena(
                                sql2,
                                a.ToArray()))
                            {
                                var parent = reader.At<string>(0);
                                var name = reader.At<string>(1);
                                var value = reader.At<string>(2);

                                if (parent is not null)
                                {
                                    // Rows are matched back by a key built from the parent string
                                    // alone. Entries that are not SearchResult.Object become null
                                    // in the cast and are skipped by ?..
                                    var key = new ObjectKey(parent);
                                    var me = dict.At(key) as SearchResult.Object;

                                    me?.AddMeta(name, value);
                                }
                            }
                        }
                    }
                }
            }

            return mes;
        }

        /// <summary>
        /// Hands out sequential temporary-table names, one per distinct needle. With format
        /// id_ands{0}, the needles pincount=, name= and pincount= get id_ands0, id_ands1 and
        /// id_ands0. Conditions that share a needle fill one table (OR), and separate tables are
        /// intersected later (AND).
        /// </summary>
        class TempNameAllocator
        {
            private string _format = "idgen_{0}";
            private List<string> _needles = new List<string>();
            private List<string> _ids = new List<string>();

            public TempNameAllocator(string format)
            {
                // A null format keeps the default idgen_{0}.
                _format = format ?? _format;
            }

            public string GetOrAddTempName(string needle)
            {
                // Lookup is a linear scan of the needles seen so far; a hit returns the alias
                // given the first time.
                var index = _needles.IndexOf(needle);
                if (index != -1)
                    return _ids[index];

                var alias = String_.F(_format, _ids.Count);
                _ids.Add(alias);
                _needles.Add(needle);

                return alias;
            }

            public IEnumerable<string> GetIds()
            {
                return _ids;
            }
        }

        /// <summary>
        /// Lazily yields, for each chunk of 512 parents, first the objects they link in
        /// library_linked_objects and then their symbol alternates. Empty ids are dropped,
        /// duplicates are not removed, and nothing is yielded when the objects file is not
        /// attached.
        /// </summary>
        public IEnumerable<ObjectKey> Links(IEnumerable<ObjectKey> ids)
        {
            using (var cs = CurrentState.CreateSection_AttachedOtherDb(_sqlite_objects_path, "oo"))
            {
                if (cs.is_attached)
                {
                    foreach (var ek in ids.ChunkBy(512))
                    {
                        {
                            var ccc = string.Join(",", ek.Formats<ObjectKey>("?").ToArray());
                            var sql = String_.F(@"select object from oo.library_linked_objects where parent in ({0})", ccc);
                            foreach (var reader in Connection.ExecuteReaderHatena(sql, ek))
                            {
                                var id = reader.At<string>(0);

                                if (String_.IsEmpty(id))
                                    continue;

                                yield return new ObjectKey(id);
                            }
                        }

                        {
                            var ccc = string.Join(",", ek.Formats<ObjectKey>("?").ToArray());
                            var sql = String_.F(@"select symbol from oo.symbol_alternates where parent in ({0})", ccc);
                            foreach (var reader in Connection.ExecuteReaderHatena(sql, ek))
                            {
                                var id = reader.At<string>(0);

                                if (String_.IsEmpty(id))
                                    continue;

                                yield return new ObjectKey(id);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only find_ids is supported, and args may be strings (converted to ObjectKey) or
        /// ObjectKey values. Other options throw NotSupportedException. Args that fit neither form
        /// give an empty array.
        /// </summary>
        public IList<SearchResult> Search(SQLite.Ops option, params object[] args)
        {
            switch (option)
            {
                case SQLite.Ops.find_ids:
                    IEnumerable<ObjectKey> idlist = null;
                    {
                        // The string form is tried first; a null from that conversion makes the
                        // ObjectKey form the fallback.
                        var sa = SQLite.ToEnumerable<string>(args);
                        if (sa != null)
                        {
                            var list = new List<ObjectKey>();

                            foreach (var a in sa)
                                list.Add(new ObjectKey(a));

                            idlist = list;
                        }
                        else
                        {
                            idlist = SQLite.ToEnumerable<ObjectKey>(args);
                        }
                    }

                    if (idlist != null)
                        return FindObjects(idlist, null);
                    break;

                default:
                    throw new NotSupportedException("Share#Search({0})".F(option));
            }

            return new SearchResult[] { };
        }

        public IPartsIO_SearchResult Search(IPartsIO_SearchArgs args)
        {
            // Dispatches on args.ope: a direct query, building or probing a cache file, grouping
            // summaries, or paging through a cache's filter file.
            var mes = new IPartsIO_SearchResult();

            // Settings database path, attached as loc. The search builder reads favorites from it.
            var share_dir = Parts.SettingIO.GetSQLitePath(false);

            // Filter-file path: the cache key plus _m, _p or _c. Example: cache key .../abc with
            // grouping Manufacturer gives .../abc_m. A grouping op overrides the filter's
            // grouping. With neither, loc stays null and File.Exists(null) is false.
            string loc = null;
            if (args.filter?.Grouping is not null)
            {
                switch (args.filter.Grouping)
                {
                    case "Manufacturer":
                        loc = (args.cache_key ?? string.Empty) + "_m";
                        break;
                    case "PinCount":
                        loc = (args.cache_key ?? string.Empty) + "_p";
                        break;
                    case "Category":
                        loc = (args.cache_key ?? string.Empty) + "_c";
                        break;
                }
            }
            switch (args.ope)
            {
                case IPartsIO_SearchArgs.operations.group_by_manufacturers:
                    loc = (args.cache_key ?? string.Empty) + "_m";
                    break;
                case IPartsIO_SearchArgs.operations.group_by_pincounts:
                    loc = (args.cache_key ?? string.Empty) + "_p";
                    break;
                case IPartsIO_SearchArgs.operations.group_by_categories:
                    loc = (args.cache_key ?? string.Empty) + "_c";
                    break;
            }

            switch (args.ope)
            {
                // Unknown triggers a debug break, then runs as use_query.
                case IPartsIO_SearchArgs.operations.unknown:
                    Renrano.Utility.Debug.Setting.Break();
                    goto case IPartsIO_SearchArgs.operations.use_query;

                case IPartsIO_SearchArgs.operations.use_query:
                    // searched_ids is built in the in-memory connection, read joined with
                    // oo.objects, then dropped before returning.
                    using (var ss = CreateSection_AttachedOtherDb(share_dir, "loc"))
                    {
                        using (var ss2 = CreateSection_AttachedOtherDb(
                            _sqlite_objects_path, "oo"))
                        {
                            // A failed attach of the objects file returns null rather than an
                            // empty result.
                            if (ss2.signature is null)
                                return null;

                            // A missing query acts as an empty parser, which matches every object
                            // of the requested subtypes.
                            var query = args.query ?? new QueryParser();

                            _create_searched_ids_table(CurrentState, args.subtypes, query, ss2, ss);

                            var res = new List<SearchResult>();
                            foreach (var reader in Connection.ExecuteReader(@"select {0} from searched_ids inner join oo.objects o using (id)".F(COLUMNS_OBJECTS)))
                            {
                                var me = SearchResult.Object.CreateFromDb(reader);
                                if (me is not null)
                                    res.Add(me);
                            }
                            mes.results = res;

                            Connection.ExecuteNonQuery(@"drop table if exists searched_ids");
                        }
                    }
                    break;

                case IPartsIO_SearchArgs.operations.use_query_to_cache__dryrun:
                    ApplicationPath.CreateSafeDirectory(_cached_base_dir);

                    {
                        var query = args.query ?? new QueryParser();

                        // The cache file is named by the query's MD5 under a fixed salt, so equal
                        // queries map to one file. The dry run only reports an existing cache and
                        // never builds one.
                        var md5 = query.MD5(@"e8cf42d2-197a-4a26-9040-7aedb7792d1e");
                        var cache = Path.Combine(_cached_base_dir, md5);

                        if (File.Exists(cache))
                            mes.cache_key = cache;
                    }
                    break;

                case IPartsIO_SearchArgs.operations.use_query_to_cache:
                    ApplicationPath.CreateSafeDirectory(_cached_base_dir);

                    {
                        var query = args.query ?? new QueryParser();

                        var md5 = query.MD5(@"e8cf42d2-197a-4a26-9040-7aedb7792d1e");
                        var cache = Path.Combine(_cached_base_dir, md5);

                        // The search is written to a temporary file and moved to the cache name
                        // only after its connection closes, so a file under that name holds a
                        // finished searched_ids table.
                        if (!File.Exists(cache))
                        {
                            var temp = ApplicationPath.GetTemporaryFile(null);
                            {
                                using (var me = SQLiteConnectionState.Create(temp, false, this))
                                {
                                    using (me.CreateSection_AttachedOtherDb(null, "dummy"))
                                    using (var loc_state = me.CreateSection_AttachedOtherDb(share_dir, "loc"))
                                    using (var ss = me.CreateSection_AttachedOtherDb(
                                        _sqlite_objects_path, "oo"))
                                    {
                                        // If the objects file cannot be attached, this returns
                                        // null and the temporary file is not moved.
                                        if (ss.signature is null)
                                            return null;

                                        _create_searched_ids_table(me, args.subtypes, query, ss, loc_state);
                                    }
                                }
                                File.Move(temp, cache);
                            }

                            // Filters are built only for a new cache. With no filter all three
                            // groupings are built; otherwise only the requested one is.
                            if (args.filter is not null)
                                _create_filters(cache, args.filter.Grouping);
                            else
                                _create_filters(cache, grouping: null);
                        }

                        // cache_key is returned whether the cache was just built or already
                        // existed.
                        mes.cache_key = cache;
                    }

                    break;

                case IPartsIO_SearchArgs.operations.group_by_manufacturers:

                    // With a cache key, this cache's manufacturer filter is built if missing and
                    // its summary is read. Without one, loc names no file and the global
                    // manufacturer summary, covering all objects, is used.
                    if (args.cache_key != null)
                        _create_filters(args.cache_key, "Manufacturer");

                    var cache_path = System.IO.File.Exists(loc) ?
                        loc : _sqlite_metas_path__manufacturer;

                    using (var cs = CreateSection_AttachedOtherDb(cache_path, "mm"))
                    {
                        if (cs.signature is null)
                            return null;

                        var res = new List<SearchResult>();

                        foreach (var reader in Connection.ExecuteReader(@"select * from mm.summary"))
                        {
                            res.Add(SearchResult.GroupBy.CreateFromDb(reader, "Manufacturer"));
                        }
                        mes.results = res;
                    }

                    break;

                case IPartsIO_SearchArgs.operations.group_by_pincounts:

                    if (args.cache_key != null)
                        _create_filters(args.cache_key, "PinCount");

                    var cache_path2 = System.IO.File.Exists(loc) ?
                        loc : _sqlite_metas_path__pincount;

                    using (var cs = CreateSection_AttachedOtherDb(cache_path2, "mm"))
                    {
                        if (cs.signature is null)
                            return null;

                        var res = new List<SearchResult>();

                        // Pin-count rows are sorted through sortable_str; the other groupings
                        // return summary rows in stored order.
                        foreach (var reader in Connection.ExecuteReader(@"select * from mm.summary order by sortable_str(value)"))
                        {
                            res.Add(SearchResult.GroupBy.CreateFromDb(reader, "PinCount"));
                        }
                        mes.results = res;
                    }

                    break;

                case IPartsIO_SearchArgs.operations.group_by_categories:

                    if (args.cache_key != null)
                        _create_filters(args.cache_key, "Category");

                    var cache_path3 = System.IO.File.Exists(loc) ?
                        loc : _sqlite_metas_path__category;

                    using (var cs = CreateSection_AttachedOtherDb(cache_path3, "mm"))
                    {
                        if (cs.signature is null)
                            return null;

                        var res = new List<SearchResult>();

                        foreach (var reader in Connection.ExecuteReader(@"select * from mm.summary"))
                        {
                            res.Add(SearchResult.GroupBy.CreateFromDb(reader, "Category"));
                        }
                        mes.results = res;
                    }

                    break;

                // Reads a page of parent ids from the filter file at loc, so a cache key and a
                // grouping must be set, then loads them through FindObjects with the requested
                // metas. args.filter must be non-null: a null or empty Name reads focus, Others
                // reads focus_others, and any other name reads one lower-cased value.
                case IPartsIO_SearchArgs.operations.paging_from_cache:

                    if (File.Exists(loc))
                    {
                        IEnumerable<string> list;
                        SQLiteConnectionState cs = null;
                        try
                        {
                            cs = SQLiteConnectionState.Create(loc, readOnly: true, me: this);

                            var limit = args.limit;
                            var ids = string.Empty;
                            // On the first page with a target id, the target's position is found
                            // so the page can be widened to include it.
                            if (args.offset == 0 && !args.target_id.IsEmpty())
                            {
                                int i;
                                switch (args.filter.Name)
                                {
                                    case null:
                                    case "":
                                        // The position is the target's rowid in focus, and rowids
                                        // follow the insertion order of the filter file's
                                        // create-as-select. In descending order the position
                                        // counts from the end: row count minus rowid.
                                        var id = "select _ROWID_  from focus where parent = ?";
                                        var st = cs.Connection.ExecuteScalarInt32Hatena(id,
                                            args.target_id);

                                        if (args.desc)
                                            i = cs.Connection.ExecuteScalarInt32Hatena(@"select count(*) from focus") - st;
                                        else
                                            i = st;
                                        break;

                                    case "Others":
                                        var id2 = "select _ROWID_  from focus_others where parent = ?";
                                        var st2 = cs.Connection.ExecuteScalarInt32Hatena(id2,
                                            args.target_id);

                                        // For Others in descending order, the total is counted
                                        // from focus_others rows whose value equals the
                                        // lower-cased filter name.
                                        if (args.desc)
                                            i = cs.Connection.ExecuteScalarInt32Hatena(@"select count(*) from focus_others where value = ?",
                                                args.filter.Name.ToLower()) - st2;
                                        else
                                            i = st2;
                                        break;

                                    default:
                                        var ne = "select _ROWID_  from focus where value = ? and parent = ?";
                                        var st3 = cs.Connection.ExecuteScalarInt32Hatena(ne,
                                            args.filter.Name.ToLower(),
                                            args.target_id);

                                        // Counts the rows with the same value before the target
                                        // (ascending) or after it (descending) by copying them
                                        // into a temporary table, then drops it. The count is the
                                        // target's offset within that value.
                                        var qe = "create temporary table _counting_ as select 1 from focus where value = ?";
                                        if (args.desc)
                                            cs.Connection.ExecuteScalarInt32Hatena($"{qe} and _ROWID_ > ?",
                                                args.filter.Name.ToLower(),
                                                st3);
                                        else
                                            cs.Connection.ExecuteScalarInt32Hatena($"{qe} and _ROWID_ < ?",
                                                args.filter.Name.ToLower(),
                                                st3);

                                        i = cs.Connection.ExecuteScalarInt32Hatena(@"select count(*) from _counting_");
                                        cs.Connection.ExecuteNonQuery(@"drop table _counting_");

                                        break;
                                }

                                // Widening applies only to positions under 256 when the limit is
                                // smaller than the position. Example: limit 50 and target position
                                // 120 give limit 130; at position 300 the page stays at 50.
                                if ((i < 256) && (limit < i))
                                {
                                    limit = i + 10;
                                }
                            }

                            ids = string.Empty;
                            if (args.desc)
                                ids = " order by _ROWID_ desc";
                            else
                                ids = " order by _ROWID_ asc";

                            // The limit clause is added only when args.limit is positive, and it
                            // uses the possibly widened limit. A non-positive args.limit returns
                            // every row, with no offset applied.
                            if (0 < args.limit)
                                ids = $"{ids} limit {limit} offset {args.offset}";

                            switch (args.filter.Name)
                            {
                                case null:
                                case "":
                                    list = cs.Connection.Query<string>("select parent from focus" + ids).ToArray();
                                    break;

                                case "Others":
                                    list = cs.Connection.Query<string>("select parent from focus_others" + ids).ToArray();
                                    break;

                                default:
                                    // The filter name is lower-cased because focus values come
                                    // from the lower-cased name index.
                                    list = cs.Connection.Query<string>("select parent from focus where value = ?" + ids, new object[] { args.filter.Name.ToLower() }).ToArray();
                                    break;
                            }
                        }
                        finally
                        {
                            ((IDisposable)cs)?.Dispose();
                        }

                        // The ids were copied into arrays, so the filter file is already closed
                        // before objects are loaded.
                        var searchedId = new List<ObjectKey>();

                        foreach (var item in list)
                        {
                            searchedId.Add(new ObjectKey(item));
                        }

                        mes.results = FindObjects(searchedId, args.need_metas);
                    }

                    break;

                default:
                    break;
            }

            return mes;
        }

        #region (Internal) filter generating | Singlethread
        /// <summary>
        /// Timing wrapper that logs how long the filter build took.
        /// </summary>
        private void _create_filters(string select_path, string grouping)
        {
            var sw = Stopwatch.StartNew();

            var t = sw.ElapsedMilliseconds;
            _create_filters_core(select_path, grouping);
            Logger.Default.Out("_create_filters : {0}ms", sw.ElapsedMilliseconds - t);
        }
        private void _create_filters_core(string select_path, string grouping)
        {
            // Each grouping writes select_path plus its suffix once. An existing file is reused as
            // is until ClearCache removes it.
            switch (grouping)
            {
                case "Manufacturer":
                case "Manufacturers":
                    if (File.Exists(select_path + "_m"))
                        return;

                    using (var cs = SQLiteConnectionState.Create(select_path + "_m", readOnly: false, me: this))
                    {
                        using (var att_ss = cs.CreateSection_AttachedOtherDb(select_path, "ss"))
                        using (var att_mm = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__manufacturer, "mm"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            // focus and focus_others keep only the rows of objects in the cache's
                            // searched_ids. summary starts as the global summary and gets its
                            // counts recomputed for this subset.
                            cs.Connection.ExecuteNonQuery(@"create table focus as select f.* from ss.searched_ids s inner join mm.focus f on f.parent = s.id");
                            cs.Connection.ExecuteNonQuery(@"create table focus_others as select f.* from ss.searched_ids s inner join mm.focus_others f on f.parent = s.id");
                            cs.Connection.ExecuteNonQuery(@"create index happy on focus(value)");
                            cs.Connection.ExecuteNonQuery(@"create table summary as select * from mm.summary");
                            // Compares lower(summary.value) with focus.value because summary shows
                            // original case while focus holds lower case; rows with no match get
                            // count 0. The next statement overwrites the Others row with the size
                            // of its subset, so it must run after this one.
                            cs.Connection.ExecuteNonQuery(@"update summary set count = (select count(*) from focus where value = lower(summary.value))");
                            cs.Connection.ExecuteNonQuery(@"update summary set count = (select count(*) from mm.focus_others f inner join ss.searched_ids s on f.parent = s.id) where summary.value = 'Others'");

                            trans.Commit();
                        }
                    }
                    break;

                case "PinCount":
                case "PinCounts":
                    if (File.Exists(select_path + "_p"))
                        return;

                    using (var cs = SQLiteConnectionState.Create(select_path + "_p", readOnly: false, me: this))
                    {
                        using (var att_ss = cs.CreateSection_AttachedOtherDb(select_path, "ss"))
                        using (var att_mm = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__pincount, "mm"))
                        using (var trans = cs.Connection.BeginTransaction())
                        {
                            cs.Connection.ExecuteNonQuery(@"create table focus as select f.* from ss.searched_ids s inner join mm.focus f on f.parent = s.id");
                            cs.Connection.ExecuteNonQuery(@"create index happy on focus(value)");
                            cs.Connection.ExecuteNonQuery(@"create table summary as select * from mm.summary");
                            cs.Connection.ExecuteNonQuery(@"update summary set count = (select count(*) from focus where value = lower(summary.value))");

                            trans.Commit();
                        }
                    }
                    break;

                case "Category":
                case "Categories":
                    if (File.Exists(select_path + "_c"))
                        return;
                    {
                        using (var cs = SQLiteConnectionState.Create(select_path + "_c", readOnly: false, me: this))
                        {
                            using (var att_ss = cs.CreateSection_AttachedOtherDb(select_path, "ss"))
                            using (var att_mm = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__category, "mm"))
                            using (var trans = cs.Connection.BeginTransaction())
                            {
                                cs.Connection.ExecuteNonQuery(@"create table focus as select f.* from ss.searched_ids s inner join mm.focus f on f.parent = s.id");
                                cs.Connection.ExecuteNonQuery(@"create index happy on focus(value)");
                                cs.Connection.ExecuteNonQuery(@"create table summary as select * from mm.summary");
                                cs.Connection.ExecuteNonQuery(@"update summary set count = (select count(*) from focus where value = lower(summary.value))");

                                trans.Commit();
                            }
                        }
                    }
                    break;

                // Without a grouping, all three filter files are built for the cache.
                case null:
                    _create_filters_core(select_path, "PinCount");
                    _create_filters_core(select_path, "Manufacturer");
                    _create_filters_core(select_path, "Category");
                    break;

                // An unrecognised grouping only triggers a debug break; no file is made.
                default:
                    Renrano.Utility.Debug.Setting.Break();
                    break;
            }
        }

        /// <summary>
        /// Logs the build time. cs receives searched_ids, state_ss is the attach of the full
        /// objects file used for joins and forward links, and attachedv is the settings attach used
        /// for favorites.
        /// </summary>
        private void _create_searched_ids_table(SQLiteConnectionState cs,
            Parts.Header.SubTypes[] subtypes, QueryParser query,
            SQLiteConnectionState.AttachedState state_ss,
            SQLiteConnectionState.AttachedState attachedv)
        {
            var es = System.Diagnostics.Stopwatch.StartNew();
            var ti = es.ElapsedMilliseconds;
            _create_searched_ids_table_core(cs, subtypes, query, state_ss, attachedv);
            Renrano.Utility.Debug.Logger.Default.Out("_create_searched_ids_table : {0}ms", es.ElapsedMilliseconds- ti );
        }
        private void _create_searched_ids_table_core(SQLiteConnectionState cs,
            Parts.Header.SubTypes[] subtypes, QueryParser query,
            SQLiteConnectionState.AttachedState state_ss,
            SQLiteConnectionState.AttachedState attachedv)
        {
            // Derived files are attached under fixed schema names that the SQL below uses. The
            // build runs in one transaction, and every per-condition table is temporary, so only
            // searched_ids remains in cs's main schema.
            using (var att_ss = cs.CreateSection_AttachedOtherDb(_sqlite_objects_path__ss, "oo_ss"))
            using (var att_mm_name_it = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__ipn, "mm_ipn"))
            using (var att_mm_name_in = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__in, "mm_in"))
            using (var att_mm_name_iv = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__iv, "mm_iv"))
            using (var att_mm_pincount = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__pincount, "mm_pincount"))
            using (var att_mm_manufacturer = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__manufacturer, "mm_manufacturer"))
            using (var att_mm_category = cs.CreateSection_AttachedOtherDb(_sqlite_metas_path__category, "mm_category"))
            using (var trans = cs.Connection.BeginTransaction())
            {
                // Each condition group writes ids into a temporary table named by the allocator.
                // The tables are intersected at the end, so an object must satisfy every group.
                var idgenerator = new TempNameAllocator("id_ands{0}");

                foreach (var pair in query.GetAttributes())
                {
                    // The needle is the attribute name plus '=', so repeated uses of one attribute
                    // share a table and act as alternatives. Example: manufacturer=a and
                    // manufacturer=b fill one table, giving objects from either.
                    var and_parameter_name = String_.F("{0}=", pair.Type1);

                    ////  query.id="abcd"
                    var id = idgenerator.GetOrAddTempName(and_parameter_name);
                    var name = pair.Type1.ToLower();
                    var value = pair.Type2;
                    // name and the LIKE pattern are lower-cased to match the name index. The
                    // pattern comes from the attribute's match operator. op, built below, is the
                    // clause from EscapableLikeWord appended after each pattern.
                    var cond = pair.Type3.ToLike(value.ToLower());

                    // if not exists lets a repeated attribute append to the table already created.
                    cs.Connection.ExecuteNonQuery(
                        String_.F("create temporary table if not exists {0}(id text)", id));

                    //   SMPL: query.cond(id.eq("abcd"))

                    var op = MatchOperatorType.EscapableLikeWord(pair.Type2);

                    switch (pair.Type1)
                    {
                        case @"pincount":
                        case @"PinCount":
                            // Pin count is matched by equality with the value as given, not
                            // through the LIKE pattern.
                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {1}(id) select parent from mm_pincount.focus where value = ? {0}", op, id),
                                value);
                            break;

                        case @"manufacturer":
                        case @"Manufacturer":
                            {
                                switch (value.ToLower())
                                {
                                    // others and other select the parents gathered in focus_others
                                    // rather than a literal value.
                                    case "others":
                                    case "other":
                                        cs.Connection.ExecuteNonQueryHatena(
                                            String_.F(@"insert into {1}(id) select parent from mm_manufacturer.focus_others", op, id));
                                        break;

                                    default:
                                        cs.Connection.ExecuteNonQueryHatena(
                                            String_.F(@"insert into {1}(id) select parent from mm_manufacturer.focus where value like ? {0}", op, id),
                                            cond);
                                        break;
                                }
                            }
                            break;

                        case @"category":
                        case @"Category":
                            {
                                switch (value.ToLower())
                                {
                                    case "others":
                                    case "other":
                                        cs.Connection.ExecuteNonQueryHatena(
                                            String_.F(@"insert into {1}(id) select parent from mm_category.focus_others", op, id));
                                        break;

                                    default:
                                        cs.Connection.ExecuteNonQueryHatena(
                                            String_.F(@"insert into {1}(id) select parent from mm_category.focus where value like ? {0}", op, id),
                                            cond);
                                        break;
                                }
                            }
                            break;

                        default:
                            // Any other attribute searches the name index. An empty value only
                            // requires the meta name to exist; otherwise both name and value must
                            // match.
                            if (value.IsEmpty())
                            {
                                cs.Connection.ExecuteNonQueryHatena(
                                    String_.F(@"insert into {1}(id) select parent from mm_in.metas where name like ?", op, id),
                                    name);
                            }
                            else
                            {
                                cs.Connection.ExecuteNonQueryHatena(
                                    String_.F(@"insert into {1}(id) select parent from mm_in.metas where name like ? and value like ? {0}", op, id),
                                    name, cond);
                            }
                            break;
                    }
                }

                {
                    // File-name conditions are OR'ed into one table against the lower-cased name
                    // column of the search copy. Each condition gets named parameters name_0,
                    // name_1 and so on, so pattern and escape clause line up by index.
                    var mparameter = new List<string>();
                    var mparams = new List<SQLiteParameter>();

                    // ファイル名を取得する条件文
                    foreach (var file in query.GetFileNames().ToArray().ToIndexPair())
                    {
                        mparameter.Add(
                            String_.F("name like @name_{0} {1}", file.Type1, MatchOperatorType.EscapableLikeWord(file.Type2.Type1)));

                        mparams.Add(new SQLiteParameter
                        {
                            ParameterName = String_.F("name_{0}", file.Type1),
                            DbType = DbType.String,
                            Value = file.Type2.Type2.ToLike(file.Type2.Type1.ToLower()),
                        });
                    }

                    if (0 < mparameter.Count)
                    {
                        // A fixed needle puts all file-name conditions in a single table.
                        var idgen = idgenerator.GetOrAddTempName(@"##file-name##");

                        cs.Connection.ExecuteNonQuery(
                            String_.F(@"create temporary table if not exists {0}(id text)", idgen));

                        cs.Connection.ExecuteNonQuery(
                            String_.F(@"insert into {0}(id) select id from oo_ss.objects where {1}",
                                idgen, String.Join(" or ", mparameter.ToArray())),
                            mparams.ToArray());
                    }
                }

                {
                    // Each requested id adds itself, the parents that link it or list it as a
                    // symbol alternate, and the objects and symbols it links to, all in one table.
                    // The HashSet drops repeated ids first. Example: asking for symbol S also
                    // matches libraries that link S.
                    var includes = new HashSet<string>(query.GetIds());
                    if (0 < includes.Count)
                    {
                        var idgen = idgenerator.GetOrAddTempName(@"##ids##");
                        cs.Connection.ExecuteNonQuery(
                            String_.F(@"create temporary table if not exists {0}(id text)", idgen));

                        foreach (var id in includes)
                        {
                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) values (?)", idgen),
                                id);

                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) select parent from oo_ss.library_linked_objects where object = ?", idgen),
                                id);

                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) select parent from oo_ss.symbol_alternates where symbol = ?", idgen),
                                id);

                            // Forward links are read through state_ss's schema (the full objects
                            // file), while reverse links use the indexed search copy.
                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) select object from {1}.library_linked_objects where parent = ?", idgen, state_ss.signature),
                                id);

                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) select symbol from {1}.symbol_alternates where parent = ?", idgen, state_ss.signature),
                                id);
                        }
                    }
                }

                {
                    var conds = new List<string>();
                    var conds_sql = new List<SQLiteParameter>();
                    // Each range becomes a between clause with its own pair of named parameters,
                    // and the ranges are OR'ed. Bounds are converted to Julian day numbers, so
                    // modified_at must hold the same unit; between includes both ends.
                    foreach (var range in query.GetModifireDate().ToIndexPair())
                    {
                        conds.Add(
                            String_.F("modified_at between @modified_at_from_{0} and @modified_at_to_{0}", range.Type1));

                        conds_sql.Add(new SQLiteParameter
                        {
                            ParameterName = String_.F("modified_at_from_{0}", range.Type1),
                            DbType = DbType.Double,
                            Value = SQLiteConvert.ToJulianDay(range.Type2.Type1),
                        });

                        conds_sql.Add(new SQLiteParameter
                        {
                            ParameterName = String_.F("modified_at_to_{0}", range.Type1),
                            DbType = DbType.Double,
                            Value = SQLiteConvert.ToJulianDay(range.Type2.Type2),
                        });
                    }

                    if (0 < conds.Count)
                    {
                        var idgen = idgenerator.GetOrAddTempName(@"##modified_at##");

                        cs.Connection.ExecuteNonQuery(
                            String_.F(@"create temporary table if not exists {0}(id text)", idgen));

                        cs.Connection.ExecuteNonQuery(
                            String_.F(@"insert into {0}(id) select id from oo_ss.objects where {1}",
                                idgen, String.Join(" or ", conds.ToArray())),
                            conds_sql.ToArray());
                    }
                }

                // Favorites apply only when the settings database is attached and the query asks
                // for favorites only.
                if (attachedv.signature is not null && query.IsFavoriteOnly())
                {
                    var idgen = idgenerator.GetOrAddTempName("##favorites##");

                    cs.Connection.ExecuteNonQuery(
                        String_.F(@"create temporary table if not exists {0}(id text)", idgen));

                    cs.Connection.ExecuteNonQuery(
                        String_.F(@"insert into {0}(id) select parent from {1}.favorites", idgen, attachedv.signature));
                }

                // Each word gets its own table keyed by the word text, so distinct words are
                // AND'ed. Meta matches and name matches for one word are OR'ed into the same
                // table.
                foreach (var word in query.GetFreeWords())
                {
                    var idname = word.Type1;
                    var id = idgenerator.GetOrAddTempName(idname);

                    cs.Connection.ExecuteNonQuery(
                        String_.F(@"create temporary table if not exists {0}(id text)", id));

                    var op = word.Type2;
                    var value = word.Type1.ToLower();

                    // fact : 代表値： SMPL-R830, DELTA-35V20A, METALSILVER30X5L ..
                    var ll_value = MatchOperatorType.EscapableLikeWord(value);

                    // fact : 代表値（検索対象）
                    var like_value = word.Type2.ToLike(value);

                    // Runs at most once, because every path through the body ends in break; the
                    // loop is a block that can be left early. It is entered only when the
                    // requested subtypes have meta attributes.
                    while (subtypes.HasMetaAttributes(true)) // 行けそうだったら行きます
                    {
                        // 以下は行ける範囲の条件
                        if (op == MatchOperatorType.Contains)
                        {
                            // For a contains search, a prefix match is tried first against the
                            // distinct values. If any value starts with the word, only prefix
                            // matches are inserted and the wider contains scan is skipped.
                            var starts_with = MatchOperatorType.StartWith.ToLike(word.Type1);

                            var ss = cs.Connection.ExecuteScalarInt32Hatena(
                                String_.F(@"select count(*) from mm_iv.meta_values where value like ? {0}", ll_value),
                                starts_with);

                            if (0 < ss) // バンダリメンテのため、close検索
                            {
                                cs.Connection.ExecuteNonQueryHatena(
                                    String_.F(@"insert into {0}(id) select parent from mm_iv.metas where value like ? {1}", id, ll_value),
                                    starts_with);

                                break;
                            }
                        }

                        // dots.startwith | dots.equals
                        if (op == MatchOperatorType.StartWith || op == MatchOperatorType.Equals)
                        {
                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) select parent from mm_iv.metas where value like ? {1}", id, ll_value),
                                like_value);

                            break;
                        }

                        // fact : もっかい
                        List<string> similar_condition = new List<string>();
                        // Otherwise matching distinct values are collected first, stopping after
                        // at most 256.
                        foreach (var reader in cs.Connection.ExecuteReaderHatena(
                            @"select value from mm_iv.meta_values where value like ? {0}".F(ll_value), like_value))
                        {
                            similar_condition.Add(reader.At<string>(0));
                            if (255 < similar_condition.Count)
                                break;
                        }

                        // No matching value means no meta row can match.
                        if (similar_condition.Count == 0)
                            break;

                        // More than 255 values fall back to a subquery; fewer are bound as an
                        // explicit IN list. Example: 300 candidates stop the read at 256 and use
                        // the subquery, while 40 candidates bind 40 parameters.
                        if (255 < similar_condition.Count)
                        {
                            cs.Connection.ExecuteNonQueryHatena(
                                    String_.F(@"insert into {0}(id) select parent from mm_iv.metas where value in (select m.value from mm_iv.meta_values m where m.value like ? {1})", id, ll_value),
                                    like_value);
                            break;
                        }

                        // special case
                        {
                            // Times yields one index per value, each formatted as ?. The unnamed
                            // parameters bind in list order.
                            var sss = string.Join(",", 
                                similar_condition.Count.Times().Formats<int>("?").ToArray());
                            var parameters = new List<SQLiteParameter>();

                            foreach (var p in similar_condition)
                            {
                                parameters.Add(new SQLiteParameter() { DbType = DbType.String, Value = p });
                            }

                            cs.Connection.ExecuteNonQueryHatena(
                                String_.F(@"insert into {0}(id) select parent from mm_iv.metas where value in ({1})",
                                    id, sss),
                                parameters.ToArray());
                            break;
                        }
                    }

                    // Whatever the meta outcome, the word is also matched against the lower-cased
                    // object names in the search copy.
                    cs.Connection.ExecuteNonQueryHatena(
                        @"insert into {0}(id) select id from oo_ss.objects where name like ? {1}".F(id, ll_value),
                        like_value);
                }

                // The intersection of distinct ids across all tables becomes __tmp__. Example:
                // tables {a,b,c} and {b,c,d} leave {b,c}. The per-condition tables are dropped
                // afterwards.
                if (idgenerator.GetIds().Any())
                {
                    var queries = new List<string>();
                    foreach (var table in idgenerator.GetIds())
                    {
                        queries.Add(string.Format("select distinct id from {0}", table));
                    }
                    var qqq = string.Join(" intersect ", queries.ToArray());

                    cs.Connection.ExecuteNonQuery("drop table if exists __tmp__");
                    cs.Connection.ExecuteNonQuery("create temporary table __tmp__ as " + qqq);

                    foreach (var table in idgenerator.GetIds())
                    {
                        cs.Connection.ExecuteNonQuery(
                                String_.F("drop table {0}", table));
                    }
                }
                else
                {
                    // With no conditions, every id in the search copy is a candidate.
                    cs.Connection.ExecuteNonQuery("drop table if exists __tmp__");
                    cs.Connection.ExecuteNonQuery(
                            String_.F(@"create temporary table __tmp__ as select id from {0}.objects",
                                att_ss.signature));
                }

                // Joining the full objects file keeps only ids that exist there and lets the type
                // filter and ordering read each object's columns.
                var wheres = String_.F(@"select __tmp__.id from __tmp__ inner join {0}.objects o on __tmp__.id = o.id", state_ss.signature);
                if (subtypes != null)
                {
                    // Subtypes are cast to their integer values and inlined in an IN list; an
                    // empty array skips the type filter.
                    var ints = subtypes.Cast<int>().Formats("{0}").ToArray();
                    if (ints.Length != 0)
                    {
                        wheres = String_.F(@"{0} and o.type in({1})", wheres, string.Join(",", ints));
                    }
                }

                // Only the first OrderBy entry is used. Type2 of 0 means ascending and any other
                // value descending.
                var order = query.OrderBy().FirstOrDefault();
                if (order is null)
                {
                    // searched_ids is a regular table in cs's main schema, so on the cache path it
                    // persists in the cache file.
                    cs.Connection.ExecuteNonQuery(@"create table searched_ids as {0}"
                        .F(wheres));
                }
                else
                {
                    var da = order.Type2 == 0 ? "asc" : "desc";

                    switch (order.Type1.ToLower())
                    {
                        // Name order uses lower(o.name), so case does not affect it.
                        case "name":
                            cs.Connection.ExecuteNonQuery(
                                @"create table searched_ids as {0} order by lower(o.name) {1}"
                                .F(wheres, da));
                            break;

                        case "id":

                            cs.Connection.ExecuteNonQuery(
                                @"create table searched_ids as {0} order by o.id {1}"
                                .F(wheres, da));
                            break;

                        case "type":
                            cs.Connection.ExecuteNonQuery(
                                @"create table searched_ids as {0} order by o.type {1}"
                                .F(wheres, da));
                            break;

                        case "crt":
                        case "upt":
                        case "create":
                        case "update":
                        case "createdat":
                        case "updatedat":
                        case "modified":
                        case "modifiedat":
                            cs.Connection.ExecuteNonQuery(
                                @"create table searched_ids as {0} order by o.modified_at {1}"
                                .F(wheres, da));
                            break;

                        // Favorite order joins the favorites table but still sorts by modified_at.
                        // Without the settings attach, the table is built with no ordering.
                        case "fav":
                        case "favorite":
                            if (attachedv.signature is not null)
                            {
                                cs.Connection.ExecuteNonQuery(
                                    @"create table searched_ids as {0} left outer join {2}.favorites t1 on __tmp__.id = t1.parent order by o.modified_at {1}"
                                    .F(wheres, da, attachedv.signature));
                            }
                            else
                                cs.Connection.ExecuteNonQuery(
                                    @"create table searched_ids as {0}".F(wheres));

                            break;

                        // These keys are accepted, but no ordering is applied.
                        case "breath":
                        case "directory":
                        case "modifiedcount":
                            cs.Connection.ExecuteNonQuery(
                                @"create table searched_ids as {0}".F(wheres));
                            break;

                        default:
                            // Attribute order keys are accepted with no ordering. Any other key
                            // also builds the table unordered and then triggers a debug break.
                            if (order.Type1.StartsWith("attr#"))
                            {
                                cs.Connection.ExecuteNonQuery(
                                    @"create table searched_ids as {0}".F(wheres));
                                break;
                            }
                            else
                            {
                                // 不適切なクエリ値が渡されてきている
                                cs.Connection.ExecuteNonQuery(
                                    @"create table searched_ids as {0}".F(wheres));
                                Renrano.Utility.Debug.Setting.Break();
                                break;
                            }
                    }
                }

                // __tmp__ is dropped before the commit, so only searched_ids remains.
                cs.Connection.ExecuteNonQuery(@"drop table if exists __tmp__");
                trans.Commit();
            }
        }
        #endregion

        /// <summary>
        /// Leaves every path field null; instances that touch files should come from Create.
        /// </summary>
        public ShareSQLite()
        { }
        #endregion
    }
}
