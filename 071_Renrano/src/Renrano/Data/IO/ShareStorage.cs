/*
 * Keeps a local, file-based copy of a shared parts catalogue and answers searches over it. Setup
 * compares server modification times with installed files, downloads the zipped index and
 * additions archives into BackupDir, and derives SQLite databases in a temporary directory:
 * objects, metas, attribute group tables, full-text indexes and a migration diff. It then swaps
 * those databases into CurrentDir. Search runs in two stages: CreateCacheKey runs a full-text
 * query once and stores the matching ids in a file named by a hash of the query under SearchesDir.
 * Later paging and grouping calls reopen that file by key and build per-grouping cache files
 * beside it. Per-object payload archives are fetched on demand into a sharded downloads directory,
 * and the migration diff tells VacuumCacheFiles which of them went stale.
 */
using Path = System.IO.Path;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Renrano.Data.Extension.Share;
using Renrano.Data.Web.Tools;
using Renrano.QFileCreator;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Cache;
using Renrano.Utility.Const;
using Renrano.Utility.Extension;
using Renrano.Utility.Extension.SQLite;
using Renrano.Utility.IO;
using Renrano.Data.Web;
using Renrano.Data.Interface;
using Directory = System.IO.Directory;
using Renrano.Utility.Debug;
using Setting = Renrano.Utility.Debug.Setting;
using Parts = Renrano.Data.IO.Parts;

namespace Renrano.Data.IO
{
	public class ShareStorage
	{
		/// <summary>
		/// Shared default instance rooted at a "share" folder beside the entry assembly; it is
		/// built when the class is first used, so the entry assembly location and ShareAPI.Current
		/// must be available at that moment.
		/// </summary>
		public static readonly ShareStorage Current = new ShareStorage(ShareAPI.Current, String_.PathCombine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "share"));
		public string BaseDir { get; private set; }
		public string BackupDir { get; private set; }
		public string CurrentDir { get; private set; }
		public string DownloadsDir { get; private set; }
		public string SearchesDir { get; private set; }
		public IShareAPI API { get; private set; }
		/// <summary>
		/// These paths are recomputed from CurrentDir on every access and point at the installed
		/// databases; Make builds files of the same names inside a temporary directory before they
		/// are installed here.
		/// </summary>
		public string SQLite_lwqdb => String_.PathCombine(CurrentDir, ShareStorage.LWQDB_NAME);
		public string SQLite_additions => String_.PathCombine(CurrentDir, ShareStorage.ADDITIONS_NAME);
		public string SQLite_objects => String_.PathCombine(CurrentDir, ShareStorage.OBJECTS_NAME);
		public string SQLite_objects_fulltext => String_.PathCombine(CurrentDir, ShareStorage.OBJECTS_FULLTEXT_NAME);
		public string SQLite_metas => String_.PathCombine(CurrentDir, ShareStorage.METAS_NAME);
		public string SQLite_metas_in => String_.PathCombine(CurrentDir, ShareStorage.METAS_NAME__index_name);
		public string SQLite_metas_iv => String_.PathCombine(CurrentDir, ShareStorage.METAS_NAME__index_value);
		public string SQLite_metas_of_category => String_.PathCombine(CurrentDir, ShareStorage.METAS_OF_CATEOGRY_NAME);
		public string SQLite_metas_of_pincount => String_.PathCombine(CurrentDir, ShareStorage.METAS_OF_PINCOUNT_NAME);
		public string SQLite_metas_of_manufacturer => String_.PathCombine(CurrentDir, ShareStorage.METAS_OF_MANUFACTURER_NAME);
		public string SQLite_migration => String_.PathCombine(CurrentDir, ShareStorage.MIGRATION);

		/// <summary>
		/// Only computes the four subdirectories of basedir; nothing is created on disk until Setup
		/// runs.
		/// </summary>
		public ShareStorage(IShareAPI shareAPI, string basedir)
		{
			this.API = shareAPI;
			this.BaseDir = basedir;
			this.BackupDir = String_.PathCombine(basedir, "backup");
			this.CurrentDir = String_.PathCombine(basedir, "current");
			this.DownloadsDir = String_.PathCombine(basedir, "downloads");
			this.SearchesDir = String_.PathCombine(basedir, "searches");
		}
		/// <summary>
		/// Set only as the last step of a Setup that did not throw; volatile so other threads see
		/// the write. Touch, Touches, Export, ObjectsAt, MetasAt and LinksAt throw while it is
		/// false, and OpenXmlFile returns false.
		/// </summary>
		private volatile bool _setup_finished = false;

		/// <summary>
		/// Gathers leftover migrate_* and tmp_* directories directly under BaseDir, the prefixes
		/// used for scratch areas in this class, and deletes them on a background task so the
		/// caller does not wait for large trees to go.
		/// </summary>
		private void _cleanup_temporaries()
		{
			var scratches = new List<string>()
			{
				/* will be empty */
			};

			// GetDirectories throws if BaseDir does not exist; Setup creates the subdirectories,
			// and with them BaseDir, before calling this.
			foreach (string dir in Directory.GetDirectories(this.BaseDir, "migrate_*", SearchOption.TopDirectoryOnly))
			{
				scratches.Add(dir);
			}
			foreach (string dir in Directory.GetDirectories(this.BaseDir, "tmp_*", SearchOption.TopDirectoryOnly))
			{
				scratches.Add(dir);
			}

			if (scratches.Any())
			{
				/* Runs on the other thread */
				Task.Run(() =>
					{
						Logger.Default.Out("ShareStorage#_cleanup_temporaries @start (count={0})", scratches.Count);
						// The try wraps the whole loop, so the first directory that cannot be
						// deleted ends this pass and the remaining ones are left for a later
						// cleanup.
						try
						{
							foreach (var dir in scratches)
							{
								Directory.Delete(dir, true);
							}
						}
						catch (System.Exception ex)
						{
							Logger.Default.Out("ShareStorage#_cleanup_temporaries @exception \r\n{0}", ex.ToString());
						}
						Logger.Default.Out("ShareStorage#_cleanup_temporaries @end");
					});
			}
		}

		/// <summary>
		/// Brings the local store up to date and must finish before the guarded readers are used.
		/// Directories exist before cleanup scans BaseDir; the index is installed before additions
		/// because MakeAdditons copies the freshly installed full-text files; cache vacuuming runs
		/// last so it reads the migration tables the index install just produced. A failed index
		/// update throws and leaves _setup_finished false, while a failed additions update is only
		/// logged.
		/// </summary>
		public void Setup()
		{
			Logger.Default.TraceFunctionEntry();
			{
				/* force deletion search cache */
				bool done = ApplicationPath.DeleteSafeDirectory(this.SearchesDir);
			}
			// The searches directory was deleted just above because cached searches refer to data
			// the update may replace; it is recreated here along with any other missing folder.
			if (!Directory.Exists(BackupDir))
			{
				Directory.CreateDirectory(BackupDir);
			}
			if (!Directory.Exists(CurrentDir))
			{
				Directory.CreateDirectory(CurrentDir);
			}
			if (!Directory.Exists(DownloadsDir))
			{
				Directory.CreateDirectory(DownloadsDir);
			}
			if (!Directory.Exists(SearchesDir))
			{
				Directory.CreateDirectory(SearchesDir);
			}
			this._cleanup_temporaries();

			// Each stage either returns false, which is turned into an exception, or throws
			// itself; the using releases the migrate_ temporary either way, and one left by an
			// abrupt exit is removed by _cleanup_temporaries on the next start.
			if (this.UpdateCheckIndex())
			{
				using (var temporary = new TemporaryDirectory(this.BaseDir, "migrate_"))
				{
					if (!this.DownloadIndex(temporary))
					{
						throw new System.Exception("failed download index file");
					}
					if (!this.Make(temporary))
					{
						throw new System.Exception("failed make");
					}
					if (!this.MakeInstall(temporary))
					{
						throw new System.Exception("failed make install");
					}
				}
			}
			// Additions failures are caught and logged, so Setup still completes with the index
			// data in place and the full-text files without the additions patch.
			if (this.UpdateCheckAdditions())
			{
				try
				{
					using (var temporary = new TemporaryDirectory(this.BaseDir, "migrate_"))
					{
						if (!this.DownloadAdditions(temporary))
						{
							throw new System.Exception("failed download index file(additions)");
						}
						if (!this.MakeAdditons(temporary))
						{
							throw new System.Exception("failed make(additions)");
						}
						if (!this.MakeInstallAdditions(temporary))
						{
							throw new System.Exception("failed make install(additions)");
						}
					}
				}
				catch(Exception e)
				{
					Logger.Default.Out(e.ToString());
				}
			}
			this.VacuumCacheFiles();

			this._setup_finished = true;
			Logger.Default.TraceFunctionExit();
		}

		/// <summary>
		/// True when either archive needs refreshing; both checks memoise their answer, so after
		/// the first call no further server requests are made.
		/// </summary>
		public bool UpdateCheck()
		{
			return this.UpdateCheckIndex() || this.UpdateCheckAdditions();
		}
		/// <summary>
		/// Per-instance memo of the index check: once set it is returned for the life of the
		/// object, so a later Setup on the same instance sees the first answer.
		/// </summary>
		private bool? _updateCheck_index = null;
		public bool UpdateCheckIndex()
		{
			if (this._updateCheck_index.HasValue)
			{
				return this._updateCheck_index.Value;
			}
			// A null server time is treated as no update, so Setup skips the download and keeps
			// the installed index.
			var modified_at = this.API.api_share_index_modified_at();
			if (modified_at == null)
			{
				this._updateCheck_index = false;
				return this._updateCheck_index.Value;
			}
			// For a missing file GetLastWriteTimeUtc returns a fixed placeholder time instead of
			// throwing, so a first run compares unequal and reports an update. The test is plain
			// inequality, so a server time that is earlier or later than the file's both trigger a
			// reinstall.
			var last_write_time_utc = File.GetLastWriteTimeUtc(String_.PathCombine(CurrentDir, ShareStorage.LWQDB_NAME));

			this._updateCheck_index = modified_at != last_write_time_utc;
			return this._updateCheck_index.Value;
		}
		private bool? _updateCheck_additions = null;
		public bool UpdateCheckAdditions()
		{
			if (this._updateCheck_additions.HasValue)
			{
				return this._updateCheck_additions.Value;
			}
			var modified_at = this.API.api_share_additions_modified_at();
			if (modified_at == null)
			{
				this._updateCheck_additions = false;
				return this._updateCheck_additions.Value;
			}
			var last_write_time_utc = File.GetLastWriteTimeUtc(String_.PathCombine(CurrentDir, ShareStorage.ADDITIONS_NAME));

			this._updateCheck_additions = modified_at != last_write_time_utc;
			return this._updateCheck_additions.Value;
		}

		/// <summary>
		/// Produces index.lwqdb inside the temporary directory. The zip in BackupDir is reused when
		/// its write time equals the server time, otherwise it is deleted and fetched again; with a
		/// null server time whatever backup exists is kept. Returns false only when a needed
		/// download yields no file; a zip without index.lwqdb throws.
		/// </summary>
		public bool DownloadIndex(TemporaryDirectory temporary)
		{
			string backed_lwqdb_zip = String_.PathCombine(this.BackupDir, ShareStorage.LWQDB_ZIP_NAME);

			FileInfo fi = new FileInfo(backed_lwqdb_zip);
			if (fi.Exists)
			{
				var last_write_time_utc = this.API.api_share_index_modified_at();
				if (last_write_time_utc != null)
				{
					if (fi.LastWriteTimeUtc != last_write_time_utc)
					{
						fi.Delete();
					}
				}
			}

			if (!File.Exists(backed_lwqdb_zip))
			{
				var tmp = this.API.api_share_index();
				if (tmp == null)
				{
					return false;
				}

				// Deleting first lets the following File.Move succeed, since Move does not
				// overwrite an existing target; File.Delete does nothing when the file is absent.
				File.Delete(backed_lwqdb_zip);
				File.Move(tmp, backed_lwqdb_zip);
			}
			using (var qf = new QFile(backed_lwqdb_zip, QFile.CompressMode.CompressMode_Normal))
			{
				qf.Extract(temporary.BaseDir);
			}
			if (!File.Exists(temporary.Combine(LWQDB_NAME)))
			{
				throw new Exception("file not found 'index.lwqdb' from index.lwqdb.zip");
			}

			// The extracted database takes the zip's write time; once installed, UpdateCheckIndex
			// compares this stamp with the server time on later runs.
			var last_write_time_utc2 = File.GetLastWriteTimeUtc(backed_lwqdb_zip);
			File.SetLastWriteTimeUtc(temporary.Combine(LWQDB_NAME), last_write_time_utc2);

			return true;
		}

		/// <summary>
		/// Same flow as DownloadIndex, applied to the additions archive and its extracted additions
		/// database, with the additions server time as the freshness test.
		/// </summary>
		public bool DownloadAdditions(TemporaryDirectory temporary)
		{
			string backed_additions_zip = String_.PathCombine(this.BackupDir, ShareStorage.ADDITIONS_ZIP_NAME);

			FileInfo fi = new FileInfo(backed_additions_zip);
			if (fi.Exists)
			{
				var last_write_time_utc = this.API.api_share_additions_modified_at();
				if (last_write_time_utc != null)
				{
					if (fi.LastWriteTimeUtc != last_write_time_utc)
					{
						fi.Delete();
					}
				}
			}

			if (!File.Exists(backed_additions_zip))
			{
				var tmp = this.API.api_share_additions();
				if (tmp == null)
				{
					return false;
				}

				File.Delete(backed_additions_zip);
				File.Move(tmp, backed_additions_zip);
			}
			using (var qf = new QFile(backed_additions_zip, QFile.CompressMode.CompressMode_Normal))
			{
				qf.Extract(temporary.BaseDir);
			}
			if (!File.Exists(temporary.Combine(ADDITIONS_NAME)))
			{
				throw new Exception("file not found 'index.lwqdb' from index.lwqdb.zip");
			}

			var last_write_time_utc2 = File.GetLastWriteTimeUtc(backed_additions_zip);
			File.SetLastWriteTimeUtc(temporary.Combine(ADDITIONS_NAME), last_write_time_utc2);

			return true;
		}

		/// <summary>
		/// Derives every installed database from the raw index in the temporary directory, each in
		/// its own file and transaction: objects with relations, metas, a lowercased metas copy,
		/// three attribute group files, a full-text index plus per-subtype copies, and a migration
		/// diff. Later blocks attach files written by earlier ones, so the block order must be
		/// kept. Returns false only for a null temporary or a missing index.lwqdb; SQL errors
		/// propagate.
		/// </summary>
		public bool Make(TemporaryDirectory temporary)
		{
			if (temporary == null)
			{
				return false;
			}

			string lwqdb = temporary.Combine(ShareStorage.LWQDB_NAME);
			if (!File.Exists(lwqdb))
			{
				return false;
			}

			// The raw index is attached under the alias lwqdb only inside the using section, which
			// lets the statements below read its lw_* tables while writing into the new file's
			// main schema.
			using (var conn = temporary.Combine(OBJECTS_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(lwqdb, "lwqdb"))
				{
					var trans = conn.BeginTransaction();

					conn.ExecuteNonQuery(
						@"create table objects(
                            id text not null primary key,
                            model text,
                            type integer not null,
                            name text,
                            breath integer,
                            modified_at real not null
                        )");
					conn.ExecuteNonQuery(
						@"create table project_nodes(
                            parent text not null,
                            id text not null,
                            model text,
                            name text,
                            breath integer,
                            modified_at real not null,
                            primary key(parent, id)
                        )");
					conn.ExecuteNonQuery(
						@"create table library_linked_objects(
                            parent text not null,
                            object text not null,
                            primary key(parent, object)
                        )");
					conn.ExecuteNonQuery(
						@"create table symbol_alternates(
                            parent text not null,
                            symbol text not null,
                            primary key(parent, symbol)
                        )");
					{
						// Objects and project nodes are copied as is; the two relation copies use
						// group by so repeated parent pairs in the raw index cannot violate the
						// composite primary keys.
						conn.ExecuteNonQuery("insert into main.objects (id, model, type, name, breath, modified_at) select id, model, type, name, breath, modified_at from lwqdb.lw_objects");
						conn.ExecuteNonQuery("insert into main.project_nodes (parent, id, model, name, breath, modified_at) select parent, id, model, name, breath, modified_at from lwqdb.lw_project_nodes");
						conn.ExecuteNonQuery("insert into main.library_linked_objects (parent, object) select parent, object from lwqdb.lw_library_linked_objects group by parent, object");
						conn.ExecuteNonQuery("insert into main.symbol_alternates (parent, symbol) select parent, symbol from lwqdb.lw_symbol_alternates group by parent, symbol");
					}
					trans.Commit();
				}
			}
			using (var conn = temporary.Combine(METAS_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(lwqdb, "lwqdb"))
				{
					var trans = conn.BeginTransaction();
					conn.ExecuteNonQuery(
						@"create table metas(
                            parent text not null,
                            name text,
                            value text,
                            primary key(parent, name)
                        )");
					conn.ExecuteNonQuery("insert into main.metas (parent, name, value) select parent, name, value from lwqdb.lw_metas");
					trans.Commit();
				}
			}

			using (var conn = temporary.Combine(ShareStorage.METAS_NAME__index_name).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(lwqdb, "lwqdb"))
				{
					var trans = conn.BeginTransaction();
					// metas_in keeps lowercased name and value for case-insensitive matching plus
					// origin_value for display, with an index on name for the name filters below;
					// meta_names counts the rows per lowercased name.
					conn.ExecuteNonQuery("create table metas as select parent, lower(name) as name, lower(value) as value, value as origin_value from lwqdb.lw_metas");
					conn.ExecuteNonQuery("create index happy on metas(name)");
					conn.ExecuteNonQuery("create table meta_names as select name, count(*) as count from metas group by name");
					trans.Commit();
				}
			}
			// Group files read from metas_in, so focus.value is lowercase while summary.value
			// keeps one original spelling chosen by the group by; per-search grouping later
			// matches them with lower(summary.value).
			using (var conn = temporary.Combine(ShareStorage.METAS_OF_MANUFACTURER_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(METAS_NAME__index_name), "lwqdb"))
				{
					var trans = conn.BeginTransaction();
					conn.ExecuteNonQuery("create table summary(value text, count int)");
					conn.ExecuteNonQuery("create table focus(parent text, value text)");
					conn.ExecuteNonQuery("insert into focus(parent, value) select parent, value from lwqdb.metas where name like 'manufacturer'");
					conn.ExecuteNonQuery("create index happy on focus(value)");
					conn.ExecuteNonQuery("create index happy2 on focus(parent)");

					// Manufacturers with fewer than 32 parts are folded into one Others row and
					// their parents listed in focus_others. Example: A=100, B=5, C=10 leave
					// summary rows A=100 and Others=15, and focus_others holds those 15 parents.
					// With no small manufacturers coalesce still writes Others=0; the delete keeps
					// it through its value test, and per-search grouping later drops zero counts.
					conn.ExecuteNonQuery("insert into summary(value, count) select origin_value, count(*) from lwqdb.metas where name like 'manufacturer' group by value order by value");
					conn.ExecuteNonQuery("create table focus_others as select parent from focus where value in (select lower(value) from summary where count < 32)");
					conn.ExecuteNonQuery("create index happy3 on focus_others(parent)");
					conn.ExecuteNonQuery("insert into summary(value, count) select 'Others', coalesce(sum(count), 0) from summary where count < 32");
					conn.ExecuteNonQuery("delete from summary where count < 32 and value <>'Others'");

					trans.Commit();
				}
			}
			// Pin counts and categories use the same focus and summary layout but without an
			// Others bucket, so every distinct value keeps its own summary row.
			using (var conn = temporary.Combine(ShareStorage.METAS_OF_PINCOUNT_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(METAS_NAME__index_name), "lwqdb"))
				{
					var trans = conn.BeginTransaction();
					conn.ExecuteNonQuery("create table summary(value text, count int)");
					conn.ExecuteNonQuery("create table focus(parent text, value text)");
					conn.ExecuteNonQuery("insert into focus(parent, value) select parent, value from lwqdb.metas where name like 'pincount'");
					conn.ExecuteNonQuery("create index happy on focus(value)");
					conn.ExecuteNonQuery("create index happy2 on focus(parent)");

					conn.ExecuteNonQuery("insert into summary(value, count) select origin_value, count(*) from lwqdb.metas where name like 'pincount' group by value");

					trans.Commit();
				}
			}
			using (var conn = temporary.Combine(ShareStorage.METAS_OF_CATEOGRY_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(METAS_NAME__index_name), "lwqdb"))
				{
					var trans = conn.BeginTransaction();
					conn.ExecuteNonQuery("create table summary(value text, count int)");
					conn.ExecuteNonQuery("create table focus(parent text, value text)");
					conn.ExecuteNonQuery("insert into focus(parent, value) select parent, value from lwqdb.metas where name like 'category'");
					conn.ExecuteNonQuery("create index happy on focus(value)");
					conn.ExecuteNonQuery("create index happy2 on focus(parent)");

					conn.ExecuteNonQuery("insert into summary(value, count) select origin_value, count(*) from lwqdb.metas where name like 'category' group by value");

					trans.Commit();
				}
			}
			// Builds the FTS4 index with one row per object: id and name come from objects, and
			// the manufacturer, part-number, value and description columns are filled from that
			// object's metas, all lowercased. The temporary objects and metas files are attached
			// as oo and mm.
			using (var conn = temporary.Combine(ShareStorage.OBJECTS_FULLTEXT_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(OBJECTS_NAME), "oo"))
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(METAS_NAME), "mm"))
				{
					var trans = conn.BeginTransaction();

					conn.ExecuteNonQuery("create virtual table objects using fts4 (" + String.Join(", ", "id", "name", "manufacturer", "partnumber", "digikey_id", "c1s_id", "rs_id", "mouser_id", "corestaff_id", "value", "description", "modified_at") + ")");
					using (var cmd = conn.CreateCommand())
					{
						// The twelve parameters are added once and reused for every row; their
						// order must match the column list of the insert text, since the
						// placeholders are positional.
						var param_id = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_name = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_manufacturer__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_partnumber__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_digikey__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_c1s__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_rs__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_mouser__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_corestaff__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_value__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_description__2 = new SQLiteParameter() { DbType = System.Data.DbType.String };
						var param_modified_at__2 = new SQLiteParameter() { DbType = System.Data.DbType.Double };

						cmd.CommandText = "insert into objects (id, name, manufacturer, partnumber, digikey_id, c1s_id, rs_id, mouser_id, corestaff_id, value, description, modified_at) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)";
						cmd.Parameters.Add(param_id);
						cmd.Parameters.Add(param_name);
						cmd.Parameters.Add(param_manufacturer__2);
						cmd.Parameters.Add(param_partnumber__2);
						cmd.Parameters.Add(param_digikey__2);
						cmd.Parameters.Add(param_c1s__2);
						cmd.Parameters.Add(param_rs__2);
						cmd.Parameters.Add(param_mouser__2);
						cmd.Parameters.Add(param_corestaff__2);
						cmd.Parameters.Add(param_value__2);
						cmd.Parameters.Add(param_description__2);
						cmd.Parameters.Add(param_modified_at__2);

						int count = 0;

						foreach (var reader in conn.ExecuteReader("select id, name, modified_at from oo.objects"))
						{
							count++;
							// Progress output: with the mask 4095 the test holds at counts 4095,
							// 8191, 12287 and so on, once per 4096 objects.
							if ((count & (4096 - 1 /* 4096 */)) == (4096 - 1 /* 4096 */))
							{
								Console.WriteLine("object_fs count={0}", count);
							}

							var id = reader.At<string>(0);
							var name = reader.At<string>(1);
							var modified_at = reader.At<double>(2);

							param_id.Value = id;
							param_name.Value = name;
							// Every column except id and name is reset to null before the metas
							// are read, so values from the previous object cannot carry over into
							// this row.
							param_manufacturer__2.Value = (string)null;
							param_partnumber__2.Value = (string)null;
							param_digikey__2.Value = (string)null;
							param_c1s__2.Value = (string)null;
							param_rs__2.Value = (string)null;
							param_mouser__2.Value = (string)null;
							param_corestaff__2.Value = (string)null;
							param_value__2.Value = (string)null;
							param_description__2.Value = (string)null;
							param_modified_at__2.Value = (double?)null;

							// Only the exact attribute names in the switch are indexed, other
							// names are ignored, and blank values are skipped before the switch.
							foreach (var reader2 in conn.ExecuteReaderHatena("select parent, name, value from mm.metas where mm.metas.parent = ?", id))
							{
								var parent = reader2.At<string>(0);
								var _name = reader2.At<string>(1);
								var _value = reader2.At<string>(2);

								if (String_.IsEmpty(_value))
								{
									continue;
								}
								switch (_name)
								{
									case "Description":
										param_description__2.Value = _value.ToLower();
										break;
									case "Digi-Key Part Number":
										param_digikey__2.Value = _value.ToLower();
										break;
									case "Chip1Stop Part Number":
										param_c1s__2.Value = _value.ToLower();
										break;
									case "RS Components Part Number":
										param_rs__2.Value = _value.ToLower();
										break;
									case "Mouser Part Number":
										param_mouser__2.Value = _value.ToLower();
										break;
									case "CoreStaff Part Number":
										param_corestaff__2.Value = _value.ToLower();
										break;
									case "Manufacturer":
										param_manufacturer__2.Value = _value.ToLower();
										break;
									case "Manufacturer Part Number":
										param_partnumber__2.Value = _value.ToLower();
										break;
									case "Value":
										param_value__2.Value = _value.ToLower();
										break;
								}
							}

							cmd.ExecuteNonQuery();
						}
					}
					trans.Commit();
				}
			}

			// Each subtype gets a copy of the full index trimmed to objects of that type and then
			// vacuumed so the file shrinks; CreateCacheKey uses one of these when a query names a
			// subtype. File.Copy fails on an existing target, which the fresh migrate_ directory
			// does not hold.
			foreach (var subtype in new[] { Parts.Header.SubTypes.libraries, Parts.Header.SubTypes.foot_prints, Parts.Header.SubTypes.symbols })
			{
				string subpath = temporary.Combine(OBJECTS_FULLTEXT_NAME + String_.F("({0})", subtype));
				File.Copy(
					temporary.Combine(OBJECTS_FULLTEXT_NAME),
					subpath);
				using (var conn = temporary.Combine(OBJECTS_FULLTEXT_NAME + String_.F("({0})", subtype)).CreateAndOpenSQLiteConnection(true))
				{
					using (conn.CreateSection_AttachedOtherDb(temporary.Combine(OBJECTS_NAME), "oo"))
					{
						var trans = conn.BeginTransaction();
                        // The subtype is written as its integer value so it compares with the type
                        // column copied from the raw index.
                        conn.ExecuteNonQuery(String_.F("delete from objects where not exists(select 1 from oo.objects o where objects.id = o.id and o.type = {0})", (int)subtype));
						trans.Commit();
						conn.ExecuteNonQuery("VACUUM");
					}
				}
			}

			// Records how this build differs from the installed objects: ids whose modified_at
			// changed, ids only in the old set and ids only in the new set. The vacuum flag starts
			// at 0 and VacuumCacheFiles sets it to 1 once stale payloads are handled. On a first
			// install there is no old objects file, so the tables stay empty.
			using (var conn = temporary.Combine(MIGRATION).CreateAndOpenSQLiteConnection(true))
            {
                conn.ExecuteNonQuery("create table update_objects(id text primarty key, vacuum tinyint not null default 0, old_modified_at real not null, new_modified_at real not null)");
                conn.ExecuteNonQuery("create table remove_objects(id text primarty key, vacuum tinyint not null default 0)");
                conn.ExecuteNonQuery("create table append_objects(id text primarty key, vacuum tinyint not null default 0)");

                if (System.IO.File.Exists(String_.PathCombine(this.CurrentDir, OBJECTS_NAME)))
                {
                    using (conn.CreateSection_AttachedOtherDb(String_.PathCombine(this.CurrentDir, OBJECTS_NAME), "old"))
                    using (conn.CreateSection_AttachedOtherDb(temporary.Combine(OBJECTS_NAME), "new"))
                    {
                        var trans = conn.BeginTransaction();
                        // Example: old holds a at t1 and b at t2, new holds a at t3 and c at t4;
                        // update_objects gets a with t1 and t3, remove_objects gets b,
                        // append_objects gets c.
                        conn.ExecuteNonQuery(
                            @"insert into update_objects (id, old_modified_at, new_modified_at)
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
                                "
                            );
                        conn.ExecuteNonQuery(
                            @"insert into remove_objects (id)
                                          select old.objects.id as id from old.objects 
                                      except 
                                          select new.objects.id as id from new.objects 
                                "
                            );
                        conn.ExecuteNonQuery(
                            @"insert into append_objects (id)
                                          select new.objects.id as id from new.objects 
                                      except 
                                          select old.objects.id as id from old.objects 
                                "
                            );
                        trans.Commit();
                    }
                }
            }
			return true;
		}

		/// <summary>
		/// Patches the additions data into copies of the installed full-text index and its
		/// libraries subset inside the temporary directory. It needs the extracted additions
		/// database and both installed files; when any of them is absent it returns false before
		/// anything is copied or written.
		/// </summary>
		public bool MakeAdditons(TemporaryDirectory temporary)
		{
			if (temporary == null)
			{
				return false;
			}
			if (!File.Exists(temporary.Combine(ADDITIONS_NAME)))
			{
				return false;
			}
			if (!File.Exists(this.SQLite_objects_fulltext))
			{
				return false;
			}
			if (!File.Exists(this.SQLite_objects_fulltext + String_.F("({0})", Parts.Header.SubTypes.libraries)))
			{
				return false;
			}
			foreach (var item in new[] { OBJECTS_FULLTEXT_NAME, String_.F("{0}({1})", OBJECTS_FULLTEXT_NAME, Parts.Header.SubTypes.libraries) })
			{
				if (!File.Exists(String_.PathCombine(this.CurrentDir, item)))
				{
					return false;
				}
				File.Copy(String_.PathCombine(this.CurrentDir, item), temporary.Combine(item));
			}

			using (var conn = temporary.Combine(ShareStorage.OBJECTS_FULLTEXT_NAME).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(ShareStorage.ADDITIONS_NAME), "aa"))
				{
					var trans = conn.BeginTransaction();
					// The correlated subquery assigns c1s_id on every row, so objects with no
					// additions row get null and the column mirrors only the current additions
					// database.
					conn.ExecuteNonQuery("update objects set c1s_id = (select a.c1s_id from aa.additions a where objects.id = a.parent)");
					trans.Commit();
				}
			}

			using (var conn = temporary.Combine(String_.F("{0}({1})", ShareStorage.OBJECTS_FULLTEXT_NAME, Parts.Header.SubTypes.libraries)).CreateAndOpenSQLiteConnection(true))
			{
				using (conn.CreateSection_AttachedOtherDb(temporary.Combine(ShareStorage.ADDITIONS_NAME), "aa"))
				{
					var trans = conn.BeginTransaction();
					conn.ExecuteNonQuery("update objects set c1s_id = (select a.c1s_id from aa.additions a where objects.id = a.parent)");
					trans.Commit();
				}
			}
			return true;
		}

		/// <summary>
		/// Swaps the built temporary directory in as CurrentDir. Each expected file is opened once
		/// first, so a file that cannot be opened fails before anything moves. The old CurrentDir
		/// is moved into a tmp_ scratch directory and the temporary is published in its place; on
		/// any exception the old directory is moved back if it is still in scratch and CurrentDir
		/// is empty of a replacement.
		/// </summary>
		public bool MakeInstall(TemporaryDirectory temporary)
		{
			if (temporary == null)
			{
				return false;
			}

			string[] files = new string[]
			{
				OBJECTS_NAME,
				OBJECTS_FULLTEXT_NAME,
				OBJECTS_FULLTEXT_NAME + String_.F("({0})", Parts.Header.SubTypes.libraries),
				OBJECTS_FULLTEXT_NAME + String_.F("({0})", Parts.Header.SubTypes.foot_prints),
				OBJECTS_FULLTEXT_NAME + String_.F("({0})", Parts.Header.SubTypes.symbols),
				METAS_NAME,
				METAS_NAME__index_name,
				METAS_OF_CATEOGRY_NAME,
				METAS_OF_PINCOUNT_NAME,
				METAS_OF_MANUFACTURER_NAME,
			};

			using (var scratch = new TemporaryDirectory(this.BaseDir, "tmp_"))
			{
				// The installed folder keeps its own name inside scratch, which is how the restore
				// in the catch finds it again.
				string exported_name = Path.GetFileName(CurrentDir);
				try
				{
					foreach (var file in files)
					{
						using (temporary.Combine(file).CreateAndOpenSQLiteConnection(false))
						{
						}
					}
					Directory.Move(CurrentDir, scratch.Combine(exported_name));
					temporary.PublishToPath(CurrentDir);
					return true;
				}
				catch
				{
					if (Directory.Exists(scratch.Combine(exported_name)) && !Directory.Exists(CurrentDir))
					{
						Directory.Move(scratch.Combine(exported_name), CurrentDir);
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Replaces only the additions database and the two patched full-text files inside
		/// CurrentDir, one file at a time, leaving the other installed files untouched. Replaced
		/// originals are parked in a tmp_ scratch directory; on failure each file that has a parked
		/// original is put back, and files not yet reached were never moved.
		/// </summary>
		public bool MakeInstallAdditions(TemporaryDirectory temporary)
		{
			if (temporary == null)
			{
				return false;
			}

			string[] files = new string[]
			{
				ShareStorage.ADDITIONS_NAME,
				ShareStorage.OBJECTS_FULLTEXT_NAME, /* need additions data */
				ShareStorage.OBJECTS_FULLTEXT_NAME + String_.F("({0})", Parts.Header.SubTypes.libraries), /* need additions data */
			};

			using (var scratch = new TemporaryDirectory(this.BaseDir, "tmp_"))
			{
				try
				{
					foreach (var file in files)
					{
						using (temporary.Combine(file).CreateAndOpenSQLiteConnection(false))
                        {

                        }
					}
					foreach (var file in files)
					{
						string from = temporary.Combine(file);
						string to = String_.PathCombine(this.CurrentDir, file);
						string backup = scratch.Combine(file);
						if (File.Exists(to))
						{
							Directory.Move(to, backup);
						}
						Directory.Move(from, to);
					}
					return true;
				}
				catch
				{
					if (Directory.Exists(this.CurrentDir))
					{
						foreach (var file in files)
						{
							string from = temporary.Combine(file);
							string restore_from = String_.PathCombine(this.CurrentDir, file);
							string backup = scratch.Combine(file);
							if (File.Exists(backup))
							{
								File.Delete(restore_from);
								File.Move(backup, restore_from);
							}
						}
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Removes cached payload archives made stale by the last index update, driven by the
		/// pending rows (vacuum = 0) of the migration database. Fewer than 4096 pending ids are
		/// deleted one archive at a time; 4096 or more empty the whole downloads directory through
		/// TruncateCacheFiles, which renames one directory instead of visiting each id.
		/// append_objects is not consulted, and errors are logged rather than thrown.
		/// </summary>
		public void VacuumCacheFiles()
		{
			if (!File.Exists(SQLite_migration))
			{
				return;
			}
			Logger.Default.TraceFunctionEntry();
			try
			{
				int count = 0;
				using (var conn = SQLite_migration.CreateAndOpenSQLiteConnection(false))
				{
					count += conn.ExecuteScalarInt32("select count(*) from update_objects where vacuum = 0");
					count += conn.ExecuteScalarInt32("select count(*) from remove_objects where vacuum = 0");
				}
				if (count == 0)
				{
					Logger.Default.TraceFunctionExit();
					return;
				}
				if (count < 4096)
				{
					var sw = System.Diagnostics.Stopwatch.StartNew();
					using (var conn = SQLite_migration.CreateAndOpenSQLiteConnection(true))
					{
						foreach (var reader in conn.ExecuteReader("select id from update_objects where vacuum = 0"))
						{
							var id = reader.At<string>(0);

							// create_directory is false, so looking up an id that was never cached
							// does not create empty shard folders.
							var path = this.DownloadSlicingPath(String_.F("{0}.zip", id), false);
							if (File.Exists(path))
							{
								File.Delete(path);
							}
						}
						foreach (var reader in conn.ExecuteReader("select id from remove_objects where vacuum = 0"))
						{
							var id = reader.At<string>(0);

							var path = this.DownloadSlicingPath(String_.F("{0}.zip", id), false);
							if (File.Exists(path))
							{
								File.Delete(path);
							}
						}
						// After the deletions every row of both tables is marked handled, so the
						// next Setup counts zero pending and returns early.
						conn.ExecuteScalarInt32("update update_objects set vacuum = 1");
						conn.ExecuteScalarInt32("update remove_objects set vacuum = 1");
					}

					var elapsed = sw.ElapsedMilliseconds;
				}
				else
				{
					this.TruncateCacheFiles();
				}
			}
			catch(Exception ex)
			{
				Logger.Default.Out("ShareStorage#VacuumCacheFiles @exception \r\n{0}", ex.ToString());
			}
			Logger.Default.TraceFunctionExit();
		}

		/// <summary>
		/// Empties the downloads cache quickly: the directory is renamed to a tmp_ sibling under
		/// BaseDir, an empty one is created in its place, all migration rows are marked handled,
		/// and _cleanup_temporaries deletes the renamed tree on a background task. If the rename
		/// throws, the error is logged and the flags stay unset.
		/// </summary>
		public void TruncateCacheFiles()
		{
			Logger.Default.Out("ShareStorage#TruncateCacheFiles @start");
			try
			{
				// The tmp_ prefix is what lets _cleanup_temporaries find and delete the renamed
				// directory, now or on a later start.
				var backup_dir = String_.PathCombine(Path.GetDirectoryName(this.DownloadsDir), String_.F("tmp_{0}", ApplicationPath.MakeUniqueString(7)));
				Directory.Move(this.DownloadsDir, backup_dir);
				Directory.CreateDirectory(this.DownloadsDir);
				using (var conn = this.SQLite_migration.CreateAndOpenSQLiteConnection(true))
				{
					conn.ExecuteScalarInt32("update update_objects set vacuum = 1");
					conn.ExecuteScalarInt32("update remove_objects set vacuum = 1");
				}
				this._cleanup_temporaries();
			}
			catch (Exception ex)
			{
				Logger.Default.Out("ShareStorage#TruncateCacheFiles @exception \r\n{0}", ex.ToString());
			}
			Logger.Default.Out("ShareStorage#TruncateCacheFiles @end");
		}

		/// <summary>
		/// Fetches payload archives for the given ids in one request and files each extracted entry
		/// at its DownloadSlicingPath, replacing any existing file of that name. An empty id list
		/// returns without a request, and a null download result simply returns. The downloaded
		/// archive is deleted after its entries are moved.
		/// </summary>
		public void DownloadIDs(IEnumerable<string> ids)
		{
			if (!ids.Any())
			{
				return;
			}

			var downloaded = this.API.api_share_ids(ids);
			if (downloaded == null)
			{
				return;
			}
			using (var scratch = new TemporaryDirectory(this.BaseDir, "tmp_"))
            {
                using (var qf = new QFile(downloaded, QFile.CompressMode.CompressMode_Normal))
                {
                    qf.Extract(scratch.BaseDir);
                    foreach (var filename in scratch.GetFileNames())
                    {
                        string path_from = scratch.Combine(filename);
                        string path_to = this.DownloadSlicingPath(filename, true);
                        System.IO.File.Delete(path_to);
                        System.IO.File.Move(path_from, path_to);
                    }
                }
            }
            File.Delete(downloaded);
		}

		/// <summary>
		/// Single entry point that dispatches on args.ope. The two cache operations return only a
		/// key; the grouping and paging operations need a key produced earlier and leave results
		/// unset when it is null. Operations not listed fall through to the empty result.
		/// </summary>
		public IPartsIO_SearchResult Search(IPartsIO_SearchArgs args)
		{
			var result = new IPartsIO_SearchResult();
			// A missing query is replaced by a new QueryParser, so CreateCacheKey always receives
			// an instance.
			var query = args.query ?? new QueryParser();

			switch (args.ope)
			{
				case IPartsIO_SearchArgs.operations.unknown:
					Setting.Break();
					break;
				case IPartsIO_SearchArgs.operations.use_query_to_cache__dryrun:
					result.cache_key = this.CreateCacheKey(query, true);
					break;
				case IPartsIO_SearchArgs.operations.use_query_to_cache:
					result.cache_key = this.CreateCacheKey(query, false);
					break;
				case IPartsIO_SearchArgs.operations.group_by_manufacturers:
					{
						if (args.cache_key != null)
						{
							result.results = this.SearchManufacturer(args.cache_key).ToSearchResults().AsEnumerable().ToList();
						}
					}
					break;
				case IPartsIO_SearchArgs.operations.group_by_pincounts:
					{
						if (args.cache_key != null)
						{
							result.results = this.SearchPinCounts(args.cache_key).ToSearchResults().AsEnumerable().ToList();
						}
					}
					break;
				case IPartsIO_SearchArgs.operations.group_by_categories:
					{
						if (args.cache_key != null)
						{
							result.results = this.SearchCategories(args.cache_key).ToSearchResults().AsEnumerable().ToList();
						}
					}
					break;
				case IPartsIO_SearchArgs.operations.paging_from_cache:
					{
						if (args.cache_key != null)
						{
							// Paging reads ids from the cached search, narrowed by the filter's
							// group when one is given, then loads those objects with the requested
							// metas through FindObjects, which keeps the paging order.
							result.results = this.FindObjects(this.SearchByIds(args.cache_key, args.offset, args.limit, args.desc, args.filter.ToShareObject()), args.need_metas).Cast<SQLite.SearchResult>().ToList();
						}
					}
					break;
			}
			return result;
		}

		/// <summary>
		/// Ensures the payload archive for one id is on disk, downloading it only when the file is
		/// not already present.
		/// </summary>
		public void Touch(string id)
		{
			if (!this._setup_finished)
			{
				throw new Exception("setup dose not finished.");
			}
			var zip = this.DownloadSlicingPath(String_.F("{0}.zip", id), false);
			if (!File.Exists(zip))
			{
				this.DownloadIDs(new string[] { id });
			}
		}

		/// <summary>
		/// Collects only the ids whose archive is absent and fetches them together; when none are
		/// absent DownloadIDs returns without a request.
		/// </summary>
		public void Touches(IEnumerable<string> ids)
		{
			if (!this._setup_finished)
			{
				throw new Exception("setup dose not finished.");
			}
			var dst = new List<string>();
			foreach (var id in ids)
			{
				var zip = this.DownloadSlicingPath(String_.F("{0}.zip", id), false);
				if (!File.Exists(zip))
				{
					dst.Add(id);
				}
			}
			this.DownloadIDs(dst.ToArray());
		}

		/// <summary>
		/// Copies share rows for the given keys into another SQLite database: objects, metas,
		/// symbol alternates, library links and project nodes, in one destination transaction.
		/// Imported objects go into the temporary import directory, with created_at equal to
		/// modified_at, null ownership columns and auth -1. Duplicate keys collapse in the HashSet;
		/// any exception is logged and returns false before the commit.
		/// </summary>
		public bool Export(SQLite dst, IEnumerable<SQLite.ObjectKey> ids)
		{
			if (!this._setup_finished)
			{
				throw new Exception("setup dose not finished.");
			}
			try
			{
				var ids_set = new HashSet<SQLite.ObjectKey>(ids);
				using (dst.CreateSection_AttachedOtherDb(SQLite_objects, "oo"))
				using (dst.CreateSection_AttachedOtherDb(SQLite_metas, "mm"))
				using (var trans = dst.Connection.BeginTransaction())
				{
					dst.Save(Renrano.Data.Web.Directory.TemporaryImportDirectory);
					// Keys go in chunks of 512 so each statement has a bounded number of ?
					// parameters; every chunk runs the same five inserts.
					foreach (var ticket_id in ids_set.ChunkBy(512))
					{
						{
							string cols_1 = string.Join(",", "id", "model", String_.F("'{0}' as directory", Renrano.Data.Web.Directory.TemporaryImportDirectory.ID), "type", "name", "breath", "null as tag", "null as conflict_id", "modified_at", "null as modified_sig", "null as modified_id", "modified_at as created_at", "null as owned_sig", "null as owned_id", "-1 as auth");
							var table = ShareStorage.OBJECTS_NAME;
							// Format slots: {0} destination columns, {1} select list, {2} one
							// placeholder per key, {3} table name, so a chunk of three keys reads
							// where id in (?,?,?). The select list also carries constants,
							// including the import directory id quoted into the SQL.
							dst.Connection.ExecuteNonQueryHatena(
								String_.F("insert into {3} ({0}) select {1} from oo.{3} where id in ({2})",
									"id, model, directory, type, name, breath, tag, conflict_id, modified_at, modified_sig, modified_id, created_at, owned_sig, owned_id, auth",
								cols_1,
								string.Join(",", ticket_id.Formats("?").ToArray()),
								table
							), ticket_id);
						}
						{
							string cols_1 = string.Join(",", "parent", "name", "value");
							var table = ShareStorage.METAS_NAME;
							dst.Connection.ExecuteNonQueryHatena(
								String_.F("insert into {3} ({0}) select {1} from mm.{3} where parent in ({2})",
									"parent, name, value",
								cols_1,
								string.Join(",", ticket_id.Formats("?").ToArray()),
								table
							), ticket_id);
						}
						{
							string cols_1 = string.Join(",", "parent", "symbol");
							var table = "symbol_alternates";
							dst.Connection.ExecuteNonQueryHatena(
								String_.F("insert into {3} ({0}) select {1} from oo.{3} where parent in ({2})",
									"parent, symbol",
								cols_1,
								string.Join(",", ticket_id.Formats("?").ToArray()),
								table
							), ticket_id);
						}
						{
							string cols_1 = string.Join(",", "parent", "object");
							var table = "library_linked_objects";
							dst.Connection.ExecuteNonQueryHatena(
								String_.F("insert into {3} ({0}) select {1} from oo.{3} where parent in ({2})",
									"parent, object",
								cols_1,
								string.Join(",", ticket_id.Formats("?").ToArray()),
								table
							), ticket_id);
						}
						{
							string cols_1 = string.Join(",", "parent", "id", "model", "name", "breath", "modified_at", "null as modified_sig", "modified_at as created_at");
							var table = "project_nodes";
							dst.Connection.ExecuteNonQueryHatena(
								String_.F("insert into {3} ({0}) select {1} from oo.{3} where parent in ({2})",
									"parent, id, model, name, breath, modified_at, modified_sig, created_at",
								cols_1,
								string.Join(",", ticket_id.Formats("?").ToArray()),
								table
							), ticket_id);
						}
					}
					trans.Commit();
				}
			}
			catch(Exception ex)
			{
				Logger.Default.Out(ex.ToString());
				return false;
			}
			return true;
		}

		/// <summary>
		/// Yields the ids referenced by the given parents, library links first and then symbol
		/// alternates, chunk by chunk. It is lazy, so the objects connection stays open until the
		/// caller finishes enumerating, and the same id can be yielded more than once.
		/// </summary>
		public IEnumerable<SQLite.ObjectKey> LinkIds(IEnumerable<SQLite.ObjectKey> ids)
		{
			using (var conn = this.SQLite_objects.CreateAndOpenSQLiteConnection(false))
			{
				foreach (var ids__700 in ids.ChunkBy(512))
				{
					string ids__700_s = string.Join(",", ids__700.Formats("?").ToArray());
					foreach (var reader in conn.ExecuteReaderHatena(String_.F("select object from library_linked_objects where parent in ({0})", ids__700_s), ids__700))
					{
						var object_key_s = reader.At<string>(0);
						if (String_.IsEmpty(object_key_s))
						{
							continue;
						}
						yield return new SQLite.ObjectKey(object_key_s);
					}
					foreach (var reader in conn.ExecuteReaderHatena(String_.F("select symbol from symbol_alternates where parent in ({0})", ids__700_s), ids__700))
					{
						var object_key_s = reader.At<string>(0);
						if (String_.IsEmpty(object_key_s))
						{
							continue;
						}
						yield return new SQLite.ObjectKey(object_key_s);
					}
				}
            }
		}
		public SQLite.SearchResult.Object FindObject(string key) => this.FindObjects(new[] { key }, null).FirstOrDefault();
		/// <summary>
		/// Loads objects in the order of keys, adds their metas (all names when need_metas is null)
		/// and attaches additions when the additions database is installed, then converts each to a
		/// search result. Keys without an object row are dropped.
		/// </summary>
		public IList<SQLite.SearchResult.Object> FindObjects(IEnumerable<string> keys, IList<string> need_metas)
		{
			List<ShareStorage.Object> src = null;
			// The flag only tests whether the additions database file exists; both branches load
			// objects and metas the same way.
			var cached_in_lwqdb = File.Exists(this.SQLite_additions);
			if (cached_in_lwqdb)
			{
				using (var conn = this.SQLite_objects.CreateAndOpenSQLiteConnection(false))
				{
					src = ShareStorage.Object.Create(conn, keys);
				}
				using (var conn = this.SQLite_metas.CreateAndOpenSQLiteConnection(false))
				{
					ShareStorage.Metas.LoadAttributes(conn, src, need_metas);
				}
				using (var conn = this.SQLite_additions.CreateAndOpenSQLiteConnection(false))
				{
					ShareStorage.Additions.LoadAdditions(conn, src);
				}
			}
			else
			{
				using (var conn = this.SQLite_objects.CreateAndOpenSQLiteConnection(false))
				{
					src = ShareStorage.Object.Create(conn, keys);
				}
				using (var conn = this.SQLite_metas.CreateAndOpenSQLiteConnection(false))
				{
					ShareStorage.Metas.LoadAttributes(conn, src, need_metas);
				}
			}

			var dst = new List<SQLite.SearchResult.Object>();
			foreach (var item in src)
			{
				dst.Add(SQLite.SearchResult.Object.CreateFromShareStorage(item));
			}
			return dst;
		}

		/// <summary>
		/// Returns a new array on each access. CreateCacheKey maps most of these names to a
		/// full-text column; a key it does not map leaves the search without an order.
		/// </summary>
		public static string[] SortableKeys => new[]
		{
			"ID",
			"Name",
			"Value",
			"attr#Value",
			"attr#Description",
			"attr#Digi-Key Part Number",
			"attr#Chip1Stop Part Number",
			"attr#RS Components Part Number",
			"attr#Mouser Part Number",
			"attr#CoreStaff Part Number",
			"attr#Manufacturer",
			"attr#Manufacturer Part Number",
		};

		/// <summary>
		/// Returns one object or null. With assign_attributes it also attaches all metas and, when
		/// installed, additions, then records the use of the object through the logger along with a
		/// few attribute values.
		/// </summary>
		public Object ObjectsAt(string object_id, bool assign_attributes = false)
		{
			if (!this._setup_finished)
			{
				throw new Exception("setup dose not finished.");
			}

			Object obj = null;
			using (var conn = this.SQLite_objects.CreateAndOpenSQLiteConnection(false))
			{
				obj = Object.At(conn, object_id);
			}
			if (obj != null && assign_attributes)
			{
				Metas attrs;
				using (var conn = this.SQLite_metas.CreateAndOpenSQLiteConnection(false))
				{
					attrs = Metas.At(conn, object_id);
					if (attrs != null)
					{
						obj.SetAttributes(attrs);
					}
				}
				if (File.Exists(this.SQLite_additions))
				{
					Additions adds;
					using (var conn = this.SQLite_additions.CreateAndOpenSQLiteConnection(false))
					{
						adds = Additions.At(conn, object_id);
						if (adds != null)
						{
							obj.SetAdditions(adds);
						}
					}
				}

				var manufacturer = obj.GetAttribute("Manufacturer");
				var partnumber = obj.GetAttribute("Manufacturer Part Number");
				var description = obj.GetAttribute("Description");
				var digikey = obj.GetAttribute("PinCount");
				Renrano.Utility.Log.Logger.UseShareObject(obj.ID, obj.Type.ToString(), obj.Name, manufacturer, partnumber, description, digikey);
			}
			return obj;
		}
		public Metas MetasAt(string object_id)
		{
			if (!this._setup_finished)
			{
				throw new Exception("setup dose not finished.");
			}

			using (var conn = this.SQLite_metas.CreateAndOpenSQLiteConnection(false))
			{
				return Metas.At(conn, object_id);
			}
		}
		public Links LinksAt(string object_id)
		{
			if (!this._setup_finished)
			{
				throw new Exception("setup dose not finished.");
			}

			using (var conn = this.SQLite_objects.CreateAndOpenSQLiteConnection(false))
			{
				return Links.At(conn, object_id);
			}
		}

		/// <summary>
		/// Fetches the payload archive when needed and unpacks the id.body and id.head entries into
		/// temporary files. Each entry starts with key=value header lines ended by the first empty
		/// line; they go into the dictionaries, a later duplicate key replacing an earlier one, and
		/// the remaining bytes are copied unchanged in 4 kB blocks. A missing entry leaves its file
		/// null yet still returns true.
		/// </summary>
		public bool OpenXmlFile(string id, out Dictionary<string, string> head_headers, out Dictionary<string, string> body_headers, out TemporaryFile head, out TemporaryFile body)
		{
			head_headers = new Dictionary<string, string>();
			body_headers = new Dictionary<string, string>();
			head = null;
			body = null;

			if (!this._setup_finished)
			{
				return false;
			}
			var zip = this.DownloadSlicingPath(String_.F("{0}.zip", id), false);
			if (!File.Exists(zip))
			{
				this.DownloadIDs(new string[] { id });
			}
			
			if (!File.Exists(zip))
            {
				return false;
            }
			
			using (var qf = new QFile(zip, QFile.CompressMode.CompressMode_Normal))
            {
                using (var stream = qf.OpenReader(String_.F("{0}.body", id)))
                {
                    if (stream != null)
                    {
                        body = new TemporaryFile(false);
	                    using (var fs = body.CreateStreamWriter())
                        {
                            string line = null;
                            // The header loop stops at the first empty line or end of stream;
                            // lines that do not split on = give no pair and are skipped.
                            while (!String_.IsEmpty(line = stream.ReadLine(System.Text.Encoding.UTF8)))
                            {
                                var kv = line.ToKeyValuePair("=");
                                if (kv != null)
                                {
                                    body_headers[kv.Value.Key] = kv.Value.Value;
                                }
                            }
                            int read_bytes = 0;
                            byte[] buffer = new byte[4096 /* 4kB */];
                            while (0 < (read_bytes = stream.Read(buffer, 0, buffer.Length)))
                            {
                                fs.Write(buffer, 0, read_bytes);
                            }
	                    }
                    }
                }
                using (var stream = qf.OpenReader(String_.F("{0}.head", id)))
                {
                    if (stream != null)
                    {
                        head = new TemporaryFile(false);
	                    using (var fs = head.CreateStreamWriter())
                        {
                            string line = null;
                            while (!String_.IsEmpty(line = stream.ReadLine(System.Text.Encoding.UTF8)))
                            {
                                var kv = line.ToKeyValuePair("=");
                                if (kv != null)
                                {
                                    head_headers[kv.Value.Key] = kv.Value.Value;
                                }
                            }
                            int read_bytes = 0;
                            byte[] buffer = new byte[4096 /* 4kB */];
                            while (0 < (read_bytes = stream.Read(buffer, 0, buffer.Length)))
                            {
                                fs.Write(buffer, 0, read_bytes);
                            }
	                    }
                    }
                }
            }
			return true;
		}

		/// <summary>
		/// Turns a query into the name of a cached result file under SearchesDir and builds that
		/// file when needed. The same query yields the same hash and reuses an existing non-empty
		/// file, while a zero-length file is deleted and rebuilt. In dry-run mode an uncached query
		/// is only logged and null is returned; null is also returned when the named subtype's
		/// full-text file is absent.
		/// </summary>
		public string CreateCacheKey(QueryParser query, bool dryrun = false)
		{
			// The first argument goes into the hash with the query, so changing it would make
			// every existing cache file unreachable.
			var cache_key = query.MD5("4B9E2DB9-4CD8-400A-B465-6D9BD7F350B5", false);
			var cache_path = String_.PathCombine(this.SearchesDir, cache_key);
				
			FileInfo fi = new FileInfo(cache_path);
			if (fi.Exists)
			{
				if (fi.Length == 0)
				{
					fi.Delete();
				}
				else
				{
					return cache_key;
				}
			}
			if (dryrun)
			{
				Renrano.Utility.Log.Logger.SearchShareByKeyword(query.ToOrderlessString());
				return null;
			}
			var lwqdb = this.SQLite_objects_fulltext;
			var subtypes = query.GetSubTypes();
			if (subtypes.Any())
			{
				// Only the first subtype is used; the query then runs against that subtype's
				// trimmed copy of the index.
				lwqdb += String_.F("({0})", subtypes.FirstOrDefault());
				if (!File.Exists(lwqdb))
				{
					return null;
				}
			}
			
			using (var tmp_file = new TemporaryFile(false))
			{
				using (var conn = tmp_file.Path.CreateAndOpenSQLiteConnection(true))
				{
					using (conn.CreateSection_AttachedOtherDb(lwqdb, "fulltext"))
					using (conn.CreateSection_AttachedOtherDb(this.SQLite_objects, "ooo"))
					{
						var trans = conn.BeginTransaction();
						var sorting = default(string);
						{
							// Only the first order-by term counts. A key not in the switch leaves
							// sorting unset, so no direction is appended and no order clause is
							// built from it.
							var order_by = query.OrderBy().FirstOrDefault();
							if (order_by != null)
							{
								switch (order_by.Type1)
								{
									case "ID":
										sorting = "order by id";
										break;
									case "Name":
										sorting = "order by name";
										break;
									case "ModifiedAt":
										sorting = "order by modified_at";
										break;
									case "attr#Value":
									case "Value":
										sorting = "order by value";
										break;
									case "attr#Description":
										sorting = "order by description";
										break;
									case "attr#Digi-Key Part Number":
										sorting = "order by digikey_id";
										break;
									case "attr#Chip1Stop Part Number":
										sorting = "order by c1s_id";
										break;
									case "attr#RS Components Part Number":
										sorting = "order by rs_id";
										break;
									case "attr#Manufacturer":
										sorting = "order by manufacturer";
										break;
									case "attr#Manufacturer Part Number":
										sorting = "order by partnumber";
										break;
								}
								if (sorting.IsPresent())
								{
									switch (order_by.Type2)
									{
										case SortDirectionType.BitType.Ascending:
											sorting = sorting + " asc";
											break;
										case SortDirectionType.BitType.Descending:
											sorting = sorting + " desc";
											break;
									}
								}
							}
						}
						// The match text combines explicit ids with free words: each word gets
						// hyphens turned into spaces and a trailing * for prefix matching, and
						// terms are joined by spaces, which FTS treats as AND. Example: words
						// abc-12 and res give abc 12* res*.
						var free_words = new List<string>();
						free_words.AddRange(query.GetIds());
						foreach (var word in query.GetFreeWords().Type1s())
						{
							if (!String_.IsEmpty(word))
							{
								free_words.Add(word.Replace("-", " ") + "*");
							}
						}
						if (free_words.Any())
						{
							// Rows are inserted in the sorted order, so searched_ids rowids carry
							// that order for SearchByIds paging. With no ids or words every object
							// in the chosen index is listed.
							conn.ExecuteNonQueryHatena(
								String_.F("create table searched_ids as select id as id from fulltext.objects where objects match ? {0}", sorting),
								String.Join(" ", free_words.ToArray()));
						}
						else
						{
							conn.ExecuteNonQueryHatena(
								String_.F("create table searched_ids as select id from fulltext.objects {0}", sorting));
						}
						trans.Commit();
					}
				}
				// The file is built under a temporary path and moved into place only when
				// complete, so a reader never opens a half-written cache file.
				_ext_share.MoveShareFileSafe(tmp_file.Path, cache_path);
			}
			return cache_key;
		}

		/// <summary>
		/// Reads one page of ids from a cached search. Paging uses rowid, which holds the order
		/// fixed when the cache was built, and desc reverses it. A limit of 0 or less returns every
		/// row and ignores offset. Example: offset 40, limit 20, ascending yields rows 41 to 60.
		/// With a group filter the ids come from that group's cache, built first if needed.
		/// </summary>
		public IEnumerable<string> SearchByIds(string cache_key, int offset, int limit, bool desc, GroupBy groupby = null)
		{
			var sorting = String.Empty;
			if (desc)
			{
				sorting = " order by _ROWID_ desc";
			}
			else
			{
				sorting = " order by _ROWID_ asc";
			}
			if (0 < limit)
			{
				sorting = String_.F("{0} limit {1} offset {2}", sorting, limit, offset);
			}

			var ids = new List<string>();
			var cache_file = String_.PathCombine(this.SearchesDir, cache_key);
			if (groupby == null)
			{
				using (var conn = _ext_share.ShareFileAsPath(cache_file).CreateAndOpenSQLiteConnection(true))
				{
					foreach (var reader in conn.ExecuteReaderHatena("select id from searched_ids " + sorting))
					{
						ids.Add(reader.At<string>(0));
					}
				}
			}
			else
			{
				var path = String.Empty;
				switch (groupby.Name)
				{
					case "Category":
						this.SearchCategories(cache_key, true);
						path = _ext_share.ShareFileAsPath(cache_file + "_c");
						break;
					case "Manufacturer":
						this.SearchManufacturer(cache_key, true);
						path = _ext_share.ShareFileAsPath(cache_file + "_m");
						break;
					case "PinCount":
						this.SearchPinCounts(cache_key, true);
						path = _ext_share.ShareFileAsPath(cache_file + "_p");
						break;
					default:
						throw new ArgumentException("groupby");
				}

				switch (groupby.Value)
				{
					// Only manufacturer group caches hold a focus_others table, listing the parts
					// of the small manufacturers folded into Others.
					case "others":
					case "Others":
						using (var conn = _ext_share.ShareFileAsPath(path).CreateAndOpenSQLiteConnection(false))
						{
							foreach (var reader in conn.ExecuteReaderHatena("select parent from focus_others " + sorting))
							{
								ids.Add(reader.At<string>(0));
							}
						}

						break;
					default:
						using (var conn = _ext_share.ShareFileAsPath(path).CreateAndOpenSQLiteConnection(false))
						{
							// focus values are lowercase, so the requested value is lowercased
							// before comparing; a null value is compared as the empty string.
							foreach (var reader in conn.ExecuteReaderHatena("select parent from focus where value = ? " + sorting, (groupby.Value ?? "").ToLower()))
							{
								ids.Add(reader.At<string>(0));
							}
						}
						break;
				}
			}
			return ids;
		}

		/// <summary>
		/// Like FindObjects but driven by a cached search: ids are paged, objects load in that
		/// order, and metas and additions are attached only when need_metas is given, an empty list
		/// giving each object an empty map.
		/// </summary>
		public IEnumerable<Object> Search(string cache_key, int offset, int limit, bool desc, GroupBy groupby = null, IList<string> need_metas = null)
		{
			var dst = new List<Object>();

			var ids = this.SearchByIds(cache_key, offset, limit, desc, groupby);
			{
				using (var conn = this.SQLite_objects.CreateAndOpenSQLiteConnection(false))
				{
					dst.AddRange(Object.Create(conn, ids));
				}
			}

			if (need_metas != null)
			{
				using (var conn = this.SQLite_metas.CreateAndOpenSQLiteConnection(false))
				{
					Metas.LoadAttributes(conn, dst, need_metas);
				}
				if (File.Exists(this.SQLite_additions))
				{
					using (var conn = this.SQLite_additions.CreateAndOpenSQLiteConnection(false))
					{
						Additions.LoadAdditions(conn, dst);
					}
				}
			}
			return dst;
		}

		/// <summary>
		/// Builds or reuses the per-search category cache named key_c beside the search file. focus
		/// keeps the category rows of parts in the search, and summary recounts each category from
		/// the global list, dropping empty ones. Example: if 12 of 30 searched parts are resistors,
		/// that summary row counts 12. Returns null for a null key or in dry-run mode.
		/// </summary>
		public IEnumerable<GroupBy> SearchCategories(string cache_key, bool dryrun = false)
		{
			if (cache_key == null)
			{
				return default(GroupBy[]);
			}
			var cache_path = String_.PathCombine(this.SearchesDir, cache_key);
			var categories_cache_key = cache_key + "_c";
			var categories_cache_path = String_.PathCombine(this.SearchesDir, categories_cache_key);
			{
				FileInfo fi = new FileInfo(categories_cache_path);
				if (fi.Exists && fi.Length == 0)
				{
					fi.Delete();
					fi.Refresh();
				}

				if (!fi.Exists)
				{
					using (var tmp_file = new TemporaryFile(false))
					{
						using (var conn = tmp_file.Path.CreateAndOpenSQLiteConnection(true))
						{
							using (conn.CreateSection_AttachedOtherDb(_ext_share.ShareFileAsPath(cache_path), "ss"))
							using (conn.CreateSection_AttachedOtherDb(this.SQLite_metas_of_category, "mm"))
							{
								var trans = conn.BeginTransaction();
								conn.ExecuteNonQuery("create table focus as select f.* from ss.searched_ids s inner join mm.focus f on f.parent = s.id");
								conn.ExecuteNonQuery("create index happy on focus(value)");
								conn.ExecuteNonQuery("create table summary as select value, 0 as count from mm.summary");
								// summary keeps an original spelling while focus holds lowercased
								// values, hence lower(summary.value) on the comparison.
								conn.ExecuteNonQuery("update summary set count = (select count(*) from focus where value = lower(summary.value))");
								conn.ExecuteNonQuery("delete from summary where count = 0");
								trans.Commit();
							}
						}
						_ext_share.MoveShareFileSafe(tmp_file.Path, categories_cache_path);
					}
				}
			}
			if (dryrun)
			{
				return default(GroupBy[]);
			}
			using (var conn = _ext_share.ShareFileAsPath(categories_cache_path).CreateAndOpenSQLiteConnection(false))
			{
				return GroupBy.Summary(conn, "Category");
			}
		}

		/// <summary>
		/// Same as SearchCategories, using the pin-count group file and the key_p cache file.
		/// </summary>
		public IEnumerable<GroupBy> SearchPinCounts(string cache_key, bool dryrun = false)
		{
			if (cache_key == null)
			{
				return default(GroupBy[]);
			}
			var cache_path = String_.PathCombine(this.SearchesDir, cache_key);
			var pincounts_cache_key = cache_key + "_p";
			var pincounts_cache_path = String_.PathCombine(this.SearchesDir, pincounts_cache_key);
			{
				FileInfo fi = new FileInfo(pincounts_cache_path);
				if (fi.Exists && fi.Length == 0)
				{
					fi.Delete();
					fi.Refresh();
				}

				if (!fi.Exists)
				{
					using (var tmp_file = new TemporaryFile(false))
					{
						using (var conn = tmp_file.Path.CreateAndOpenSQLiteConnection(true))
						{
							using (conn.CreateSection_AttachedOtherDb(_ext_share.ShareFileAsPath(cache_path), "ss"))
							using (conn.CreateSection_AttachedOtherDb(this.SQLite_metas_of_pincount, "mm"))
							{
								var trans = conn.BeginTransaction();
								conn.ExecuteNonQuery("create table focus as select f.* from ss.searched_ids s inner join mm.focus f on f.parent = s.id");
								conn.ExecuteNonQuery("create index happy on focus(value)");
								conn.ExecuteNonQuery("create table summary as select value, 0 as count from mm.summary");
								conn.ExecuteNonQuery("update summary set count = (select count(*) from focus where value = lower(summary.value))");
								conn.ExecuteNonQuery("delete from summary where count = 0");
								trans.Commit();
							}
						}
						_ext_share.MoveShareFileSafe(tmp_file.Path, pincounts_cache_path);
					}
				}
			}
			if (dryrun)
			{
				return default(GroupBy[]);
			}
			using (var conn = _ext_share.ShareFileAsPath(pincounts_cache_path).CreateAndOpenSQLiteConnection(false))
			{
				return GroupBy.Summary(conn, "PinCount");
			}
		}

		/// <summary>
		/// Same pattern with the manufacturer group file and the key_m cache file, adding a
		/// per-search focus_others table and a separate count for the Others row.
		/// </summary>
		public IEnumerable<GroupBy> SearchManufacturer(string cache_key, bool dryrun = false)
		{
			if (cache_key == null)
			{
				return default(GroupBy[]);
			}
			var cache_path = String_.PathCombine(this.SearchesDir, cache_key);
			var manufacturers_cache_key = cache_key + "_m";
			var manufacturers_cache_path = String_.PathCombine(this.SearchesDir, manufacturers_cache_key);
			{
				FileInfo fi = new FileInfo(manufacturers_cache_path);
				if (fi.Exists && fi.Length == 0)
				{
					fi.Delete();
					fi.Refresh();
				}

				if (!fi.Exists)
				{
					using (var tmp_file = new TemporaryFile(false))
					{
						using (var conn = tmp_file.Path.CreateAndOpenSQLiteConnection(true))
						{
							using (conn.CreateSection_AttachedOtherDb(_ext_share.ShareFileAsPath(cache_path), "ss"))
							using (conn.CreateSection_AttachedOtherDb(this.SQLite_metas_of_manufacturer, "mm"))
							{
								var trans = conn.BeginTransaction();
								conn.ExecuteNonQuery("create table focus as select f.* from ss.searched_ids s inner join mm.focus f on f.parent = s.id");
								conn.ExecuteNonQuery("create table focus_others as select f.* from ss.searched_ids s inner join mm.focus_others f on f.parent = s.id");
								conn.ExecuteNonQuery("create index happy on focus(value)");
								conn.ExecuteNonQuery("create table summary as select value, 0 as count from mm.summary");

								conn.ExecuteNonQuery("update summary set count = (select count(*) from focus where value = lower(summary.value))");
								// Others parts live in focus_others rather than under an Others
								// value in focus, so the previous update left that row at 0 and it
								// is recounted here from the searched ids.
								conn.ExecuteNonQuery("update summary set count = (select count(*) from mm.focus_others f inner join ss.searched_ids s on f.parent = s.id) where summary.value = 'Others'");
								conn.ExecuteNonQuery("delete from summary where count = 0");
								trans.Commit();
							}
						}
						_ext_share.MoveShareFileSafe(tmp_file.Path, manufacturers_cache_path);
					}
				}
			}
			if (dryrun)
			{
				return default(GroupBy[]);
			}
			using (var conn = _ext_share.ShareFileAsPath(manufacturers_cache_path).CreateAndOpenSQLiteConnection(false))
			{
				return GroupBy.Summary(conn, "Manufacturer");
			}
		}

		/// <summary>
		/// Maps a file name to its place in the downloads cache, lowercasing it first. Names longer
		/// than four characters whose first four are hex digits are sharded two levels deep; all
		/// others go to _other. Examples: 0a1b2c.zip gives downloads/0a/1b/0a1b2c.zip, xyz.zip
		/// gives downloads/_other/xyz.zip. Directories are created only when create_directory is
		/// true.
		/// </summary>
		public string DownloadSlicingPath(string filename, bool create_directory)
		{
			var name = (filename ?? string.Empty).ToLower();
			string path = null;
			var hex_chars = "0123456789abcdef";
			if (4 < name.Length && hex_chars.Contains(name[0]) && hex_chars.Contains(name[1]) && hex_chars.Contains(name[2]) && hex_chars.Contains(name[3]))
			{
				path = Path.Combine(this.DownloadsDir, name.Substring(0, 2), name.Substring(2, 2), name);
			}
			if (path == null)
			{
				path = Path.Combine(this.DownloadsDir, "_other", name);
			}
			if (create_directory)
			{
				Directory.CreateDirectory(Path.GetDirectoryName(path));
			}
			return path;
		}

		/// <summary>
		/// In-memory row of the objects table, with metas and additions attached after loading when
		/// a caller asks for them.
		/// </summary>
		public class Object
		{
			public string ID { get; private set; }
			public string Mode { get; private set; }
			public Types Type { get; private set; }
			public string Name { get; private set; }
			public DateTime ModifiedAt { get; private set; }
			public Metas Attributes { get; private set; }
			public Additions Additions { get; private set; }
			/// <summary>
			/// Values match the integer type column; the casts below do not validate, so any other
			/// number becomes an unnamed enum value.
			/// </summary>
			public enum Types
			{
				component = 3,
				symbol = 4,
				footprint = 9,
			};
			internal void SetAttributes(Metas meta_attributes) => this.Attributes = meta_attributes;
			internal void SetAdditions(Additions additions) => this.Additions = additions;
			internal string GetAttribute(string attribute_name)
			{
				// Exact, case-sensitive key match; yields null when attributes were not loaded or
				// the name is not among them.
				return this.Attributes?.FirstOrDefault((kv) => kv.Key.Equals(attribute_name)).Value;
			}
			Object()
			{
			}
			/// <summary>
			/// Returns the first row for the id, or null when there is none.
			/// </summary>
			static public Object At(SQLiteConnection conn, string object_id)
			{
				foreach (var reader in conn.ExecuteReaderHatena("select id, model, type, name, modified_at from objects where id = ?", object_id))
				{
					return new Object()
					{
						ID = reader.At<string>(0),
						Mode = reader.At<string>(1),
						Type = (Types)reader.At<int>(2),
						Name = reader.At<string>(3),
						ModifiedAt = reader.At<DateTime>(4),
					};
				}
				return null;
			}
			/// <summary>
			/// Loads rows in chunks of 512 ids, then rebuilds the list in the order of ids; ids
			/// without a row are skipped and an id given twice appears twice as the same instance.
			/// </summary>
			static internal List<Object> Create(SQLiteConnection conn, IEnumerable<string> ids)
			{
				var dst = new Dictionary<string, Object>();
				foreach (var items in ids.ChunkBy(512))
				{
					string s = string.Join(",", items.Formats("?").ToArray());
					foreach (var reader in conn.ExecuteReaderHatena(String_.F("select id, model, type, name, modified_at from objects where id in ({0})", s), items.ToArray()))
					{
						var obj = new Object()
						{
							ID = reader.At<string>(0),
							Mode = reader.At<string>(1),
							Type = (Types)reader.At<int>(2),
							Name = reader.At<string>(3),
							ModifiedAt = reader.At<DateTime>(4),
						};
						dst[obj.ID] = obj;
					}
				}
				var ret = new List<Object>();
				foreach (var id in ids)
				{
					var obj = dst.At(id);
					if (obj != null)
					{
						ret.Add(obj);
					}
				}
				return ret;
			}
		}

		/// <summary>
		/// Attribute name to value map for one object; rows with an empty name are not stored.
		/// </summary>
		public class Metas : Dictionary<string, string>
		{
			public string Parent { get; private set; }
			Metas()
			{
			}
			/// <summary>
			/// Returns an empty map rather than null when the object has no metas.
			/// </summary>
			static public Metas At(SQLiteConnection conn, string object_id)
			{
				var metas = new Metas()
				{
					Parent = object_id,
				};

				foreach (var reader in conn.ExecuteReaderHatena("select name, value from metas where parent = ?", object_id))
				{
					var k = reader.At<string>(0);
					var v = reader.At<string>(1);
					if (!String_.IsEmpty(k))
					{
						metas[k] = v;
					}
				}
				return metas;
			}
			/// <summary>
			/// Fills Attributes for each object. need_metas null loads every attribute, a non-empty
			/// list loads only those names, and an empty list gives each object an empty map
			/// without querying. In the first two modes an object with no matching rows keeps
			/// Attributes null.
			/// </summary>
			static internal void LoadAttributes(SQLiteConnection conn, IEnumerable<Object> objects, IEnumerable<string> need_metas)
			{
				var dst = new Dictionary<string, Object>();
				foreach (var obj in objects)
				{
					dst[obj.ID] = obj;
				}

				if (need_metas == null)
				{
					foreach (var items in dst.Keys.ChunkBy(512))
					{
						string s = string.Join(",", items.Formats("?").ToArray());
						foreach (var reader in conn.ExecuteReaderHatena(String_.F("select parent, name, value from metas where parent in ({0}) ", s), items.ToArray()))
						{
							var console_id = reader.At<string>(0);
							var name = reader.At<string>(1);
							var value = reader.At<string>(2);

							if (!String_.IsEmpty(name))
							{
								var obj = dst.At(console_id);
								if (obj != null)
								{
									if (obj.Attributes == null)
									{
										obj.SetAttributes(new Metas());
									}
									obj.Attributes[name] = value;
								}
							}
						}
					}
				}
				else if(need_metas.Any())
				{
					foreach (var items in dst.Keys.ChunkBy(512))
					{
						string s = string.Join(",", items.Formats("?").ToArray());
						string s2 =
							string.Join(",", need_metas.Formats("?").ToArray());
						// Parameters are the chunk ids followed by the wanted names, in the same
						// order as the two placeholder lists in the query.
						foreach (var reader in conn.ExecuteReaderHatena(String_.F("select parent, name, value from metas where parent in ({0}) and name in ({1}) ", s, s2), items.Concat(need_metas).ToArray()))
						{
							var console_id = reader.At<string>(0);
							var name = reader.At<string>(1);
							var value = reader.At<string>(2);

							if (!String_.IsEmpty(name))
							{
								var obj = dst.At(console_id);
								if (obj != null)
								{
									if (obj.Attributes == null)
									{
										obj.SetAttributes(new Metas());
									}
									obj.Attributes[name] = value;
								}
							}
						}
					}
				}
				else
                {
                    foreach (var obj in objects)
                    {
                        obj.SetAttributes(new Metas());
                    }
                }
			}
		}

		public class Additions
		{
			public string Parent { get; private set; }

			public string PartType { get; private set; }
			public string MountType { get; private set; }
			public string C1sId { get; private set; }
			public string DigikeyId { get; private set; }
			public string RsId { get; private set; }
			public string MouserId { get; private set; }
			public string CorestaffId { get; private set; }
			Additions()
			{
			}
			/// <summary>
			/// Returns null when there is no row or its parent column is empty.
			/// </summary>
			static public Additions At(SQLiteConnection conn, string object_id)
			{
				var adds = new Additions()
				{
					Parent = object_id,
				};
				var row = conn.ExecuteOnelineHatena("select parent, parttype, mounttype, c1s_id, digikey_id, rs_id, mouser_id, corestaff_id from additions where parent = ?", object_id);
				if (row == null)
				{
					return null;
				}
				adds.Parent = row["parent"].ToStringOrNull();
				adds.PartType = row["parttype"].ToStringOrNull();
				adds.MountType = row["mounttype"].ToStringOrNull();
				adds.C1sId = row["c1s_id"].ToStringOrNull();
				adds.DigikeyId = row["digikey_id"].ToStringOrNull();
				adds.RsId = row["rs_id"].ToStringOrNull();
				adds.MouserId = row["mouser_id"].ToStringOrNull();
				adds.CorestaffId = row["corestaff_id"].ToStringOrNull();
				if (adds.Parent.IsPresent())
				{
					return adds;
				}
				return null;
			}
			/// <summary>
			/// Attaches additions in chunks of 512; an object keeps the first row read for it, and
			/// one that already has additions keeps them.
			/// </summary>
			static internal void LoadAdditions(SQLiteConnection conn, IEnumerable<Object> objects)
			{
				var dst = new Dictionary<string, Object>();
				foreach (var obj in objects)
				{
					dst[obj.ID] = obj;
				}

				foreach (var items in dst.Keys.ChunkBy(512))
				{
					string s = string.Join(",", items.Formats("?").ToArray());
					foreach (var reader in conn.ExecuteReaderHatena(String_.F("select parent, parttype, mounttype, c1s_id, digikey_id, rs_id, mouser_id, corestaff_id from additions where parent in ({0})", s), items.ToArray()))
					{
						string id = reader.At<string>(0);
						var obj = dst.At(id);
						if (obj != null && obj.Additions == null)
						{
							obj.SetAdditions(new Additions()
							{
								Parent = reader.At<string>(0),
								PartType = reader.At<string>(1),
								MountType = reader.At<string>(2),
								C1sId = reader.At<string>(3),
								DigikeyId = reader.At<string>(4),
								RsId = reader.At<string>(5),
								MouserId = reader.At<string>(6),
								CorestaffId = reader.At<string>(7),
							});
						}
					}
				}
			}
			/// <summary>
			/// Exposes the additions as seven attribute pairs keyed by DefinitionedAttribute names,
			/// with null values given as empty strings.
			/// </summary>
			public IEnumerable<KeyValuePair<string, string>> Attributes
			{
				get
				{
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.Chip1Stop_Part_Number.ToString(), this.C1sId ?? "");
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.Digi_Key_Part_Number.ToString(), this.DigikeyId ?? "");
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.RS_Components_Part_Number.ToString(), this.RsId ?? "");
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.Mouser_Part_Number.ToString(), this.MouserId ?? "");
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.CoreStaff_Part_Number.ToString(), this.CorestaffId ?? "");
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.ElectricalPartType.ToString(), this.PartType ?? "");
					yield return new KeyValuePair<string, string>(DefinitionedAttribute.MountType.ToString(), this.MountType ?? "");
				}
			}
		}
		/// <summary>
		/// Set of object ids linked from one library; empty ids are skipped and duplicates collapse
		/// in the set.
		/// </summary>
		public class Links : HashSet<string>
		{
			public string Parent { get; private set; }
			Links()
			{
			}
			static public Links At(SQLiteConnection conn, string object_id)
			{
				var links = new Links()
				{
					Parent = object_id,
				};
				foreach (var reader in conn.ExecuteReaderHatena("select object from library_linked_objects where parent = ?", object_id))
				{
					var k = reader.At<string>(0);
					if (!String_.IsEmpty(k))
					{
						links.Add(k);
					}
				}
				return links;
			}
		}
		public class GroupBy
		{
			public string Name { get; private set; }
			public string Value { get; private set; }
			public int Count { get; private set; }
			/// <summary>
			/// Reads a group cache's summary table. order by value + 0 makes SQLite compare each
			/// value's numeric prefix, so pin counts sort 8 before 14 rather than as text; values
			/// with no numeric prefix all compare as 0.
			/// </summary>
			public static IEnumerable<GroupBy> Summary(SQLiteConnection conn, string groupby_name)
			{
				var list = new List<GroupBy>();
				foreach (var reader in conn.ExecuteReaderHatena("select value, count from summary order by value + 0"))
				{
					string value_s = reader.At<string>(0);
					int count = reader.At<int>(1);

					list.Add(new GroupBy()
					{
						Value = value_s,
						Count = count,
						Name = groupby_name,
					});
				}
				return list;
			}
			/// <summary>
			/// Converts a search-result group: its Grouping becomes Name and its Name becomes
			/// Value; null in gives null out.
			/// </summary>
			public static GroupBy Create(SQLite.SearchResult.GroupBy self)
			{
				if (self == null)
				{
					return null;
				}
				return new GroupBy()
				{
					Name = self.Grouping,
					Value = self.Name,
					Count = self.Count,
				};
			}
		}
		/// <summary>
		/// File names used inside CurrentDir and the temporary build directory, the two zip names
		/// inside BackupDir; the full-text subtype copies add the subtype in parentheses to
		/// OBJECTS_FULLTEXT_NAME.
		/// </summary>
		private const string LWQDB_NAME = "index.lwqdb";
		private const string LWQDB_ZIP_NAME = "index.lwqdb.zip";
		private const string ADDITIONS_NAME = "additions";
		private const string ADDITIONS_ZIP_NAME = "additions.zip";
		private const string OBJECTS_NAME = "objects";
		private const string OBJECTS_FULLTEXT_NAME = "objects_fulltext";
		private const string METAS_NAME = "metas";
		private const string METAS_NAME__index_name = "metas_in";
		private const string METAS_NAME__index_value = "metas_iv";
		private const string METAS_OF_CATEOGRY_NAME = "metas_of_category";
		private const string METAS_OF_PINCOUNT_NAME = "metas_of_pincount";
		private const string METAS_OF_MANUFACTURER_NAME = "metas_of_manufacturer";
		private const string MIGRATION = "migration";
	}
}
