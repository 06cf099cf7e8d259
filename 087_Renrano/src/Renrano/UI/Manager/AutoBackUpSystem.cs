/*
 * Writes rotating backup packages of open, modified editor documents and projects. A Windows Forms
 * timer ticks every three seconds. Each tick first waits out busy states and active edit commands.
 * It then holds StopAutoBackup true and calls crawl on the component, symbol, footprint and
 * project jobs, in that order. Each job keeps its own last-backup time and checks its configured
 * interval in minutes; once that has passed, it serializes every target into a fresh compressed
 * parts package and saves it under the backup path, shifting older copies to numbered suffixes.
 * Project-opening notifications pause backups and restart every job's clock, and the
 * DoDirtyIfAutoBackupOpened paths read back the dirty markers that backups store in headers.
 */
namespace Renrano.UI.Manager
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Forms;
    using System.Windows.Interop;
    using Renrano.Data;
    using Renrano.Data.Extension;
    using Renrano.Data.IO;
    using static Renrano.Data.IO.Parts;
    using Renrano.Data.Interface;
    using Renrano.Data.PCB;
    using Renrano.Data.Serialize.Config;
    using Renrano.Data.Web;
    using Renrano.Interface;
    using Renrano.Interface.Manager;
    using Renrano.Interface.UI;
    using Renrano.Interface.UI.Document;
    using Renrano.Interface.UI.Window;
    using Renrano.Type;
    using Renrano.UI.Document;
    using Renrano.Utility;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Cache;
    using Renrano.Utility.Const;
    using Renrano.Utility.Debug;
    using static Renrano.Utility.Debug.TestUtil;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Http;
    using Directory = Renrano.Data.Web.Directory;
    using Path = Renrano.Utility.IO.Path;
    using IRenranoApplication = Renrano.Interface.UI.IRenranoApplication;
    using Entity = Renrano.Data.Web.Entity;
    using Request = Renrano.Utility.Http.Request;
    using Project = Renrano.Data.Project;
    using Header = Renrano.Data.IO.Parts.Header;

    /// <summary>
    /// 自動バックアップ
    /// </summary>
    public class AutoBackUpSystem : IDisposable, IAutoBackUpSystem
    {
        /// <summary>
        /// One item a job will back up, produced by _backup_fileblocks and consumed by try_backups
        /// and _backup.
        /// </summary>
        private class BackupTarget
        {
            /// <summary>
            /// The object to serialize: an IDocument for the component, symbol and footprint jobs,
            /// an IProjectManager for the project job; each _backup casts it back and returns false
            /// when the cast fails.
            /// </summary>
            public object Content;

            /// <summary>
            /// ID of the source's header, or a new ID from AbstractHeader.GenerateNewId when the
            /// job finds no usable header.
            /// </summary>
            public string HeaderId;

            /// <summary>
            /// Base file name, prefixed with the kind in brackets; try_backups sanitizes it before
            /// combining it with BackupDirectory.
            /// </summary>
            public string FileName;

            /// <summary>
            /// Folder from ApplicationPath.GetBackupPath for this kind; try_backups creates it on
            /// demand before saving the package.
            /// </summary>
            public string BackupDirectory;
        }

        /// <summary>
        /// Shared scheduling, packaging and rotation for one kind of backup; each subclass supplies
        /// the progress message, interval, enable check, target list and serialization.
        /// </summary>
        private abstract class BackupJobBase
        {
            /// <summary>
            /// default(DateTime) means not started yet; crawl replaces it with the current time on
            /// its first call, so the first backup waits a full interval. The project job also
            /// stamps this value into the metadata it saves.
            /// </summary>
            protected DateTime lastBackupTime = default(DateTime);

            public double scale = 1.0;

            /// <summary>
            /// Restarts the interval countdown from now; the project-open notifications call it so
            /// that a backup does not fire right after a project loads.
            /// </summary>
            public void reset()
            {
                this.lastBackupTime = DateTime.Now;
            }

            /// <summary>
            /// Configured interval in minutes; crawl passes it through ToBetween(1) before adding
            /// it to the last-backup time.
            /// </summary>
            public int interval()
            {
                return this._interval();
            }

            /// <summary>1ブロック分のiterationを処理する。</summary>
            /// <returns>作成されたバックアップファイルのパスのリスト</returns>
            public string[] try_backups()
            {
                List<string> result = new List<string>();
                // Targets are materialized once, to size the progress navigator and to return
                // early when nothing qualifies.
                BackupTarget[] target = this._backup_fileblocks().ToArray();

                if (0 == target.Length)
                    return result.ToArray();

                // If an auto-backup task entry is not allowed right now, the run is skipped
                // without error; crawl still moves the last-backup time, so the next attempt waits
                // a full interval.
                if (!ApplicationTask.CanEntry(ApplicationTask.TaskTypes.AutoBackup))
                    return result.ToArray();

                using (var entry = Renrano.Utility.Const.ApplicationTask.Entry(ApplicationTask.TaskTypes.AutoBackup))
                using (var nav = Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator())
                {
                    // One outer step more than the target count, because the navigator is advanced
                    // once before the loop; for example, 3 targets give a total of 4.
                    double outer_total = target.Length + 1;
                    using (var _nav_1 = nav.CreateSubNavigator(1d, Convert.ToInt64(outer_total)))
                    {
                        nav.Navigate = this._message;
                        _nav_1.IncStep();
                        // The loop enumerates _backup_fileblocks again instead of the array, so it
                        // sees the documents as they are at this moment.
                        using (_nav_1.IncStepCreateSubNavigator())
                        foreach (var tmp in this._backup_fileblocks())
                        {
                            // Each target gets its own new compressed package; at the end of the
                            // iteration it is saved to disk and disposed.
                            PartsExportCompressIO backupPackage = PartsExportCompressIO.CreateNew();

                            IPartsIO io = backupPackage.Setup();
                            if (io is PartsExportCompressIO)
                            {
                                // The package's io is first saved into the shared temporary import
                                // directory, which the headers written by _backup also point to.
                                io.Save(backup_temporary_directory);
                                IProjectManager pm = tmp.Content as IProjectManager;
                                // For a project already held in a compressed package, all objects
                                // of that package are imported into the new one with overwrite.
                                // The project's own header is then deleted, so the freshly cloned
                                // header saved by _backup replaces it.
                                if (null != pm && pm.IO is PartsExportCompressIO)
                                {
                                    var importPwd = new SQLite.ObjectKey(Directory.TemporaryImportDirectory.ID, null);
                                    io.Import(new IPartsIO_ImportArgs()
                                    {
                                        io = pm.IO,
                                        ImportPWD = importPwd,
                                        Ope = IPartsIO_ImportArgs.ImportOpes.overrides,
                                        IsAllObjectImport = true,
                                    });
                                    io.Delete(pm.Project.Header);
                                }
                            }

                            // What _backup writes persists only on Commit. When _backup returns
                            // false, the loop moves to the next target without committing, and no
                            // file is written or path returned for that target.
                            using (TransactionChain tran = io.CreateSection_Transaction())
                            {
                                // AutoProjectの場合、Temporaryに対してバックアップが取れないので、ここに移動
                                if (!(io is PartsExportCompressIO))
                                    io.Save(backup_temporary_directory);

                                if (!this._backup(io, tmp))
                                    continue;
                                tran.Commit();
                            }

                            string post = "";
                            ProjectManager pm0 = tmp.Content as ProjectManager;
                            if (null != pm0)
                            {
                                // ProjectManager targets get a resource suffix on the file name
                                // unless the project name already contains it, so it never appears
                                // twice; other IProjectManager implementations get no suffix.
                                post = (pm0.ProjectName.Contains(ResourceStrings.GetResourceString(42184)) ? string.Empty : ResourceStrings.GetResourceString(42184));
                            }
                            string path = Path.Combine(tmp.BackupDirectory,
                                                       Path.SanitizeFileName(tmp.FileName) + post);

                            // ローテーション
                            _rotate(path, ApplicationPath.GetBackupFileCount());

                            // Slot 0 is the bare path, which _rotate has just vacated; its folder
                            // is created if missing.
                            var fi = new FileInfo(_rotating_path(path, 0));
                            if (!fi.Directory.Exists)
                                fi.Directory.Create();

                            backupPackage.Save(fi.FullName);
                            backupPackage.SafeDispose();

                            // Only packages that reached disk are reported to the caller.
                            result.Add(fi.FullName);
                        }
                    }
                }
                return result.ToArray();
            }
            /// <summary>
            /// Maps a rotation number to a file name: 0 is the path itself and n appends ".n"; for
            /// example "x" with 2 gives "x.2".
            /// </summary>
            private static string _rotating_path(string path, int no)
            {
                if (0 == no)
                    return path;
                else
                    return $"{path}.{no}";
            }
            /// <summary>
            /// Shifts existing backups up one number so that the newest can take the bare path,
            /// keeping at most limit older copies. With limit 3, x.3 is deleted, then x.2→x.3,
            /// x.1→x.2 and x→x.1. Moving the highest number first means no move lands on an
            /// existing file; missing numbers are skipped. A limit of zero or less skips rotation
            /// entirely.
            /// </summary>
            private static void _rotate(string path, int limit)
            {
                // 一番でかい番号から消して、そこから詰めていく
                if (0 < limit)
                {
                    var checkrotate = new FileInfo(_rotating_path(path, limit));
                    if (checkrotate.Exists)
                        checkrotate.Delete();

                    for (int from_limit = (limit - 1); 0 <= from_limit; from_limit--)
                    {
                        string
                            from = _rotating_path(path, from_limit),
                            into = _rotating_path(path, from_limit + 1);

                        var rotate = new FileInfo(from);
                        if (rotate.Exists)
                            rotate.MoveTo(into);
                    }
                }
            }

            public bool enable() { return this._enable(); }

            /// <summary>
            /// Runs on every timer tick that passes the busy checks, and calls try_backups only
            /// once this job's interval has elapsed. Any exception is logged and treated like a
            /// finished run, so a failing backup is retried only after another full interval.
            /// </summary>
            public void crawl()
            {
                try
                {
                    if (!(System.Windows.Application.Current is IRenranoApplication))
                        return;

                    if (this.lastBackupTime == default(DateTime))
                        this.lastBackupTime = DateTime.Now;

                    // While the job is disabled, its clock keeps moving forward, so enabling it
                    // later waits a full interval before the first backup.
                    if (!this.enable())
                        this.lastBackupTime = DateTime.Now;

                    const double factor = 1.0;
                    // Example: with an interval of 10 and a last run at minute 0, ticks up to
                    // minute 10 return, and the first tick after minute 10 proceeds.
                    if (DateTime.Now <= this.lastBackupTime.AddMinutes(factor * this.interval().ToBetween(1)))
                        return;

                    // Set before the run so the project job records the start time in its
                    // metadata, and again afterwards so the next interval counts from the end of
                    // the run.
                    this.lastBackupTime = DateTime.Now;
                    this.try_backups();
                    this.lastBackupTime = DateTime.Now;
                }
                catch (Exception e)
                {
                    Logger.Default.Out(ResourceStrings.GetResourceString(42047), e.ToString());
                    this.lastBackupTime = DateTime.Now;
                }
            }

            protected abstract string _message { get; }
            protected abstract int _interval();
            protected abstract bool _enable();
            /// <summary>
            /// Serializes the target into io; returning false makes try_backups skip the target
            /// without committing.
            /// </summary>
            protected abstract bool _backup(IPartsIO io, BackupTarget header);
            /// <summary>
            /// Yields targets lazily; try_backups enumerates it twice per run.
            /// </summary>
            protected abstract IEnumerable<BackupTarget> _backup_fileblocks();
        }

        /// <summary>
        /// Backs up open device-block (library) documents.
        /// </summary>
        private class ComponentBackupJob : BackupJobBase
        {
            protected override string _message
            {
                get
                {
                    return string.Format(Renrano_.Message(LM.Message.Mes_RunningAutoBackUp), Renrano_.Message(LM.String.Str_Library));
                }
            }

            protected override int _interval()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.ComponentBackupInterval;
            }

            protected override bool _enable()
            {
                // Disabled when auto-backup is off or the component interval is zero or negative.
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.EnableAutoBackup && 0 < Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.ComponentBackupInterval;
            }

            protected override IEnumerable<BackupTarget> _backup_fileblocks()
            {
                IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
                if (null == app)
                    yield break;

                foreach (IDocument tmp in app.IRenranoWindow.DocumentManager.Documents)
                {
                    // Skips other document types and clean documents whose header is saved and not
                    // new; documents with no header or a new header are always taken, even when
                    // clean.
                    if ((EditType.BitType.DeviceBlock != tmp.DocumentType.ToBitType()) || (!tmp.IsDirty && null != tmp.Header && !((Entity)tmp.Header).IsNew))
                        continue;

                    // A saved header gives the backup its ID and name; otherwise a new ID is
                    // generated on each run and the document's display name is used.
                    if (null != tmp.Header && !((Entity)tmp.Header).IsNew)
                    {
                        yield return new BackupTarget()
                        {
                            BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42066)),
                            HeaderId = tmp.Header.ID,
                            FileName = "[Device] " + tmp.Header.Name,
                            Content = tmp,
                        };
                        continue;
                    }

                    yield return new BackupTarget()
                    {
                        BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42066)),
                        HeaderId = AbstractHeader.GenerateNewId(),
                        FileName = "[Device] " + tmp.DocumentReference.DisplayName,
                        Content = tmp,
                    };
                }
            }

            /// <summary>
            /// Serializes the library view model and saves the copy into io, under a header marked
            /// with backup meta values.
            /// </summary>
            protected override bool _backup(IPartsIO io, BackupTarget target)
            {
                IDocument sh = target.Content as IDocument;
                if (null == sh)
                    return false;

                LibraryEditDocument libraryDocument = sh as LibraryEditDocument;
                if (null == libraryDocument)
                    return false;

                var dv = libraryDocument.ViewModel.SerializeLibrary(false);
                if (null == dv)
                    return false;

                // ヘッダを更新
                Renrano.Data.Web.Library header = null;
                // An existing saved header is cloned, so the open document's header is left
                // unchanged; otherwise a header is created from the serialized data, named after
                // the document and given one extra true flag.
                if (null != sh.Header && !((Entity)sh.Header).IsNew)
                    header = (Renrano.Data.Web.Library)((Entity)sh.Header).Clone();
                else
                {
                    header = (Renrano.Data.Web.Library)dv.CreateHeader();
                    header.Name = sh.DocumentReference.DisplayName;
                    header.SetMetaValue(ResourceStrings.GetResourceString(42005), $"{true}");
                }
                // Name, path and a true flag are written as meta values and frozen before the
                // header is attached.
                header.SetMetaValue(ResourceStrings.GetResourceString(41985), $"{header.Name}");
                header.SetMetaValue(ResourceStrings.GetResourceString(42097), $"{header.Path}");
                header.SetMetaValue(ResourceStrings.GetResourceString(42081), $"{true}");
                header.FreezedMetas();
                dv.Header = header;

                // Points to the same shared temporary import directory into which try_backups
                // saved the io.
                dv.Header.SharedDirectory = backup_temporary_directory;

                // バックアップ
                dv.Save(io);
                return true;
            }
        }


        /// <summary>
        /// Backs up open symbol documents; unlike the component job, it reuses any non-null header,
        /// including a new one.
        /// </summary>
        private class SymbolBackupJob : BackupJobBase
        {
            protected override string _message
            {
                get
                {
                    return string.Format(Renrano_.Message(LM.Message.Mes_RunningAutoBackUp), Renrano_.Message(LM.String.Str_Symbol));
                }
            }

            protected override int _interval()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.SymbolBackupInterval;
            }

            protected override bool _enable()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.EnableAutoBackup && 0 < Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.SymbolBackupInterval;
            }

            protected override IEnumerable<BackupTarget> _backup_fileblocks()
            {
                IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
                if (null == app)
                    yield break;

                foreach (IDocument tmp in app.IRenranoWindow.DocumentManager.Documents)
                {
                    // Same filter as the component job, applied to symbol documents.
                    if ((EditType.BitType.Symbol != tmp.DocumentType.ToBitType()) || (!tmp.IsDirty && null != tmp.Header && !((Entity)tmp.Header).IsNew))
                        continue;

                    // Only a null header leads to a generated ID here; a new but non-null header
                    // still supplies its ID and name.
                    if (null != tmp.Header)
                    {
                        yield return new BackupTarget()
                        {
                            BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42478)),
                            HeaderId = tmp.Header.ID,
                            FileName = "[Symbol] " + tmp.Header.Name,
                            Content = tmp,
                        };
                        continue;
                    }

                    yield return new BackupTarget()
                    {
                        BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42478)),
                        HeaderId = AbstractHeader.GenerateNewId(),
                        FileName = "[Symbol] " + tmp.DocumentReference.DisplayName,
                        Content = tmp,
                    };
                }
            }

            /// <summary>
            /// Clones the document through ISchObjectCloner and saves the copy with a backup
            /// header, in the same steps as the component job.
            /// </summary>
            protected override bool _backup(IPartsIO io, BackupTarget target)
            {
                IDocument sh = target.Content as IDocument;
                if (null == sh)
                    return false;

                ISchObjectCloner c = sh as ISchObjectCloner;
                if (null == c)
                    return false;

                var sm = c.CloneSerializableObject();
                if (null == sm)
                    return false;

                // ヘッダを更新
                EntityPartsBase header = null;
                // Any existing header is cloned, new or not, matching the target selection above.
                if (null != sh.Header)
                    header = (EntityPartsBase)((Entity)sh.Header).Clone();
                else
                {
                    header = (EntityPartsBase)sm.CreateHeader();
                    header.Name = sh.DocumentReference.DisplayName;
                    header.SetMetaValue(ResourceStrings.GetResourceString(42417), $"{true}");
                }
                header.SetMetaValue(ResourceStrings.GetResourceString(42397), $"{header.Name}");
                header.SetMetaValue(ResourceStrings.GetResourceString(42381), $"{header.Path}");
                header.SetMetaValue(ResourceStrings.GetResourceString(42493), $"{true}");
                header.FreezedMetas();
                sm.Header = header;

                sm.Header.SharedDirectory = backup_temporary_directory;

                // バックアップ
                sm.Save(io);
                return true;
            }
        }

        /// <summary>
        /// Backs up open PCB footprint documents, following the same rules as the symbol job.
        /// </summary>
        private class FootPrintBackupJob : BackupJobBase
        {
            protected override string _message
            {
                get
                {
                    return string.Format(Renrano_.Message(LM.Message.Mes_RunningAutoBackUp), Renrano_.Message(LM.String.Str_FootPrint));
                }
            }

            protected override int _interval()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.FootPrintBackupInterval;
            }

            protected override bool _enable()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.EnableAutoBackup && 0 < Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.FootPrintBackupInterval;
            }

            protected override IEnumerable<BackupTarget> _backup_fileblocks()
            {
                IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
                if (null == app)
                    yield break;

                foreach (IDocument tmp in app.IRenranoWindow.DocumentManager.Documents)
                {
                    // Same filter as the symbol job, applied to PCB documents.
                    if ((EditType.BitType.PCB != tmp.DocumentType.ToBitType()) || (!tmp.IsDirty && null != tmp.Header && !((Entity)tmp.Header).IsNew))
                        continue;

                    if (null != tmp.Header)
                    {
                        yield return new BackupTarget()
                        {
                            BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42255)),
                            HeaderId = tmp.Header.ID,
                            FileName = "[FootPrint] " + tmp.Header.Name,
                            Content = tmp,
                        };
                        continue;
                    }

                    yield return new BackupTarget()
                    {
                        BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42255)),
                        HeaderId = AbstractHeader.GenerateNewId(),
                        FileName = "[FootPrint] " + tmp.DocumentReference.DisplayName,
                        Content = tmp,
                    };
                }
            }

            protected override bool _backup(IPartsIO io, BackupTarget target)
            {
                IDocument sh = target.Content as IDocument;
                if (null == sh)
                    return false;

                // Documents that do not implement IPcbObjectCloner are skipped.
                if (!(sh is IPcbObjectCloner c))
                    return false;

                var fp = c.CloneSerializableObject();
                if (null == fp)
                    return false;

                // ヘッダを更新
                EntityPartsBase header = null;
                if (null != sh.Header)
                    header = (EntityPartsBase)((Entity)sh.Header).Clone();
                else
                {
                    header = (EntityPartsBase)fp.CreateHeader();
                    header.Name = sh.DocumentReference.DisplayName;
                    header.SetMetaValue(ResourceStrings.GetResourceString(42450), $"{true}");
                }
                header.SetMetaValue(ResourceStrings.GetResourceString(42302), $"{header.Name}");
                header.SetMetaValue(ResourceStrings.GetResourceString(42286), $"{header.Path}");
                header.SetMetaValue(ResourceStrings.GetResourceString(42270), $"{true}");
                header.FreezedMetas();
                fp.Header = header;

                fp.Header.SharedDirectory = backup_temporary_directory;

                // バックアップ
                fp.Save(io);
                return true;
            }
        }

        /// <summary>
        /// Backs up whole open projects that contain any unsaved change.
        /// </summary>
        private class ProjectBackupJob : BackupJobBase
        {
            protected override string _message
            {
                get
                {
                    return string.Format(Renrano_.Message(LM.Message.Mes_RunningAutoBackUp), Renrano_.Message(LM.String.Str_Project));
                }
            }

            protected override int _interval()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.ProjectBackupInterval;
            }

            protected override bool _enable()
            {
                return Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.EnableAutoBackup && 0 < Renrano.Data.Serialize.Config.AbstractConfig.AutoBackUpSettingConfig.ProjectBackupInterval;
            }

            protected override IEnumerable<BackupTarget> _backup_fileblocks()
            {
                IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
                if (null == app)
                    yield break;

                foreach (IProjectManager tmp in app.IRenranoWindow.Projects.Values)
                {
                    // A project counts as dirty if the project itself or any inner or setting
                    // identifier is dirty, so one changed sheet is enough to back up the whole
                    // project.
                    var isDirty = tmp.Project.SharedIsDirty;
                    foreach (var i in tmp.Project.InnerIdentifiers)
                        isDirty |= i.SharedIsDirty;
                    foreach (var s in tmp.Project.SettingIdentifiers)
                        isDirty |= s.SharedIsDirty;

                    if (!isDirty)
                        continue;

                    yield return new BackupTarget()
                    {
                        BackupDirectory = ApplicationPath.GetBackupPath(ResourceStrings.GetResourceString(42974)),
                        HeaderId = tmp.Project.Header.ID,
                        FileName = "[Project] " + tmp.ProjectName,
                        Content = tmp,
                    };
                }
            }

            /// <summary>
            /// プロジェクトをパッケージに対してバックアップを実行する。
            /// </summary>
            /// <param name="io"></param>
            /// <param name="header"></param>
            /// <returns></returns>
            protected override bool _backup(IPartsIO io, BackupTarget header)
            {
                // Writes four system values through the package's SQLite operation: a fixed
                // marker, the run start time, the current user signature and a true flag. A
                // non-project content returns false before any project data is saved, so
                // try_backups does not commit.
                using (var ope = io.CreateSQLite())
                {
                    ope.SetSystemValue(ResourceStrings.GetResourceString(42350), ResourceStrings.GetResourceString(42329));
                    // The time is formatted with the invariant culture as
                    // year-month-day_hour-minute-second; it is the value crawl set just before the
                    // run.
                    ope.SetSystemValue(ResourceStrings.GetResourceString(42322), this.lastBackupTime.ToString("yyyy-MM-dd_hh-mm-ss", DateTimeFormatInfo.InvariantInfo));
                    ope.SetSystemValue(ResourceStrings.GetResourceString(42661), ApplicationPath.CurrentUserSignature);
                    ope.SetSystemValue(ResourceStrings.GetResourceString(42645), true.ToString());

                    var pm = header.Content as IProjectManager;
                    if (null == pm)
                        return false;

                    this.backupProjectManager(io, pm);
                }
                return true;
            }

            /// <summary>
            /// プロジェクトをパッケージに対してバックアップを実行する。
            /// </summary>
            /// <param name="io"></param>
            /// <param name="pm"></param>
            private void backupProjectManager(IPartsIO io, IProjectManager pm)
            {
                if (null == pm)
                    return;

                if (null == pm.Project)
                    return;

                Stopwatch sw = Stopwatch.StartNew();
                // Works on a temporary clone, so the metadata and removals below never touch the
                // open project. When cloning yields null the method returns without saving, and
                // _backup still returns true.
                var cloned = pm.Project.CloneToTemporary(out _, pm.IO);

                if (null == cloned)
                    return;

                // ファイルブロックの数だけ回して、SharedIsDirtyを反映する。
                foreach (var pair in cloned.InnerIdentifiers.ZipAll(pm.Project.InnerIdentifiers))
                {
                    // ZipAll pairs each cloned identifier (Type1) with its original (Type2); the
                    // dirty flag is read from the original and written as meta on the clone's
                    // node.
                    ProjectNode pn = (ProjectNode)pair.Type1.Header;
                    pn.SetMetaValue(ResourceStrings.GetResourceString(42636), $"{pair.Type2.SharedIsDirty}");
                    var sfi = pair.Type2 as SchematicFileIdentifier;
                    if (sfi?.Core != null)
                    {
                        // i counts only dirty sub-devices, so the keys are numbered without gaps;
                        // if the second and fourth sub-devices are dirty, their names go to
                        // indexes 0 and 1.
                        int i = 0;
                        foreach (var subDevice in sfi.Core.GetSubDeviceCores(false))
                        {
                            if (subDevice.IsDirty)
                                pn.SetMetaValue(String_.F(ResourceStrings.GetResourceString(42745), i++), subDevice.DocumentName);
                        }
                    }
                }
                // プロジェクトのセッティングに対して回して、SharedIsDirtyを反映する。
                foreach (var pair in cloned.SettingIdentifiers.ZipAll(pm.Project.SettingIdentifiers))
                {
                    ((ProjectNode)pair.Type1.Header).SetMetaValue(ResourceStrings.GetResourceString(42636),
                        $"{pair.Type2.SharedIsDirty}");
                }
                // Setting identifiers of the SQLite type are removed from the clone only; ToArray
                // finishes the query before the collection is modified.
                foreach (var del in cloned.GetIdentifiersAtType(typeof(SQLite).FullName).OfType<ProjectSettingIdentifier>().ToArray())
                {
                    cloned.SettingIdentifiers.Remove(del);
                }
                ProjectBone bone = (ProjectBone)cloned.Header;
                // Project-level meta: run start time, name, path, temp flag, update flag and, when
                // the header has a directory, its ID; all are frozen before saving.
                bone.SetMetaValue(ResourceStrings.GetResourceString(42708), this.lastBackupTime.ToString("yyyy-MM-dd_hh-mm-ss", DateTimeFormatInfo.InvariantInfo));
                bone.SetMetaValue(ResourceStrings.GetResourceString(42532), $"{pm.Project.Name}");
                bone.SetMetaValue(ResourceStrings.GetResourceString(42516), $"{pm.ProjectPath}");
                bone.SetMetaValue(ResourceStrings.GetResourceString(42500), $"{pm.IsTemp}");
                bone.SetMetaValue(ResourceStrings.GetResourceString(42636), $"{pm.Project.IsUpdated}");
                if (null != bone.Directory)
                    bone.SetMetaValue(ResourceStrings.GetResourceString(42612), $"{bone.Directory.ID}");
                bone.FreezedMetas();

                // Both ends use lastBackupTime, so the name reads "Name (T-T)" with the same stamp
                // twice.
                string
                    from = this.lastBackupTime.ToString("yyyy-MM-dd_hh-mm-ss", DateTimeFormatInfo.InvariantInfo),
                    to = this.lastBackupTime.ToString("yyyy-MM-dd_hh-mm-ss", DateTimeFormatInfo.InvariantInfo);
                cloned.Header.Name = $"{pm.ProjectName} ({from}-{to})";

                // プロジェクトのヘッダをバックアップデータの保存先に
                cloned.Header.SharedDirectory = backup_temporary_directory;

                // save
                cloned.Save(io);

                // Logs the elapsed milliseconds together with the backup name.
                Logger.Default.Out(ResourceStrings.GetResourceString(42932), sw.ElapsedMilliseconds, cloned.Header.Name);
            }

            /// <summary>
            /// 自動バックアップが存在しているときにバックアップの存在することを教えるためのメソッド。
            /// </summary>
            /// <param name="pm"></param>
            /// <returns></returns>
            public static bool DoDirtyIfAutoBackupOpened(IProjectManager pm)
            {
                // Turns stored markers back into dirty state when a backup is opened. Each project
                // node whose flag under resource 42903 is true marks its identifier dirty, and
                // marks dirty the sub-devices named in its meta list under resource 42880. Returns
                // true only when a flagged node resolves to an identifier; a flag on the root
                // header alone marks the project dirty but returns false.
                if (null == pm)
                    return false;

                ProjectBone pn = pm.Project.Header as ProjectBone;
                if (null == pn)
                    return false;

                bool dirty = false;

                foreach (var n in pn.GetAllNodes().Type2s().OfType<ProjectNode>())
                {
                    if (n.GetMetaValue(ResourceStrings.GetResourceString(42903)).OrDefault(false))
                    {
                        var pd = pm.GetIdentifier(n.Path);
                        if (null != pd)
                            pd.SharedIsDirty = dirty = true;

                        if (pd is SchematicFileIdentifier sfi && null != sfi.Core)
                        {
                            var target_devices = new HashSet<string>(n.GetMetaValues(ResourceStrings.GetResourceString(42880), true));
                            foreach (var subDevice in sfi.Core.GetSubDeviceCores(false))
                            {
                                if (target_devices.Contains(subDevice.DocumentName))
                                    subDevice.IsDirty = true;
                            }
                        }
                    }
                    // Meta values are removed from every node, flagged or not.
                    n.RemoveMetaValue();// 消さないと他に伝染する
                }
                if (dirty || pn.GetMetaValue(ResourceStrings.GetResourceString(42903)).OrDefault(false))
                    pm.Project.SharedIsDirty = true;
                // The root header's meta values are cleared after its flag has been read above.
                pn.RemoveMetaValue();// 消さないと他に伝染する

                return dirty;
            }
        }

        /// <summary>
        /// Source of the current data core and target of view refreshes; cleared on dispose.
        /// </summary>
        private IRenranoWindow window;
        /// <summary>
        /// A Windows Forms timer, so ticks run on the UI thread; StartBackup creates it.
        /// </summary>
        private Timer _timer;
        private readonly ComponentBackupJob componentJob;
        private readonly SymbolBackupJob symbolJob;
        private readonly FootPrintBackupJob footPrintJob;
        private readonly ProjectBackupJob projectJob;

        /// <summary>
        /// Section that holds StopAutoBackup true from the start of a project open until
        /// project_opened; null when no open is in progress.
        /// </summary>
        private IDisposable _stopping;
        /// <summary>
        /// While true, ticks skip backups and refresh the busy time; project opening sets it, and
        /// so does the tick itself during a run.
        /// </summary>
        public StateCondition<bool> StopAutoBackup { get; private set; }

        /// <summary>
        /// Last time the application was seen busy; ticks wait 16 seconds after it.
        /// </summary>
        private DateTime _lastBusyTime = DateTime.Now;

        /// <summary>
        /// Subscribes to NotifyEvent only when the current application implements
        /// IRenranoApplication.
        /// </summary>
        public AutoBackUpSystem(RenranoWindow parentWindow)
        {
            Logger.Default.TraceFunctionEntry();
            this.window = parentWindow;
            this.componentJob = new ComponentBackupJob();
            this.symbolJob = new SymbolBackupJob();
            this.footPrintJob = new FootPrintBackupJob();
            this.projectJob = new ProjectBackupJob();
            this.StopAutoBackup = new StateCondition<bool>(false);

            IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
            if (null != app)
                app.NotifyEvent += this.notifyevent;

            Logger.Default.TraceFunctionExit();
        }

        private void notifyevent(object sender, Renrano.Interface.UI.NotifyEvent.Args e)
        {
            switch (e.Type)
            {
                // Any earlier unfinished section is disposed first, so only one is held at a time,
                // and every job's clock restarts.
                case Renrano.Interface.UI.NotifyEvent.Types.BEGIN_OPENING_PROJECT:
                    this._stopping.SafeDispose();
                    this._stopping = this.StopAutoBackup.CreateSection_Change(true);

                    this.componentJob.reset();
                    this.symbolJob.reset();
                    this.footPrintJob.reset();
                    this.projectJob.reset();
                    break;
                // The clocks restart again once loading is done, so backups wait a full interval
                // from the moment the project is ready; then the pause is released.
                case Renrano.Interface.UI.NotifyEvent.Types.project_opened:
                    this.componentJob.reset();
                    this.symbolJob.reset();
                    this.footPrintJob.reset();
                    this.projectJob.reset();

                    this._stopping.SafeDispose();
                    this._stopping = null;
                    break;
                default:
                    break;
            }
        }

        bool IAutoBackUpSystem.TryRecovery()
        {
            // recovery returns false unconditionally, so this returns false whether or not
            // auto-backup is disabled.
            return ApplicationPath.IsDisableAutoBackup ? false : this.recovery(false);
        }

        void IAutoBackUpSystem.StartBackup()
        {
            if (ApplicationPath.IsDisableAutoBackup)
                return;

            // The timer only polls, every 3000 ms; the real backup cadence comes from each job's
            // interval in minutes.
            this._timer = new Timer();
            this._timer.Tick += this._timer_Tick;
            this._timer.Interval = 3000;
            this._timer.Start();
        }

        /// <summary>
        /// Applies backup markers to freshly opened content. Projects go to ProjectBackupJob. For a
        /// document whose PartsBase header has a true flag under resource 42229, the library
        /// manager is marked dirty for symbol and PCB types, a source change is raised, the view is
        /// refreshed and the meta values are cleared. Returns false except on the project path.
        /// </summary>
        bool IAutoBackUpSystem.DoDirtyIfAutoBackupOpened(object content)
        {
            switch (content)
            {
                case IProjectManager pm:
                    return ProjectBackupJob.DoDirtyIfAutoBackupOpened(pm);
                case IDocument c:
                    switch (c.Header as PartsBase)
                    {
                        case null:
                            break;
                        case PartsBase pb:
                            if (!(pb.GetMetaValue(ResourceStrings.GetResourceString(42229)).OrDefault(false)))
                                break;

                            switch (c.DocumentType.ToBitType())
                            {
                                default: break;
                                case EditType.BitType.Symbol:
                                    (c as ISchDrawingDocument).SafeCall(ldm => ldm.LibraryManager.IsDirty = true);
                                    break;
                                case EditType.BitType.PCB:
                                    (c as IPCBDrawingDocument).SafeCall(ldm => ldm.LibraryManager.IsDirty = true);
                                    break;
                            }

                            c.SourceChanged();
                            this.window.RefleshDocumentView(c);
                            pb.RemoveMetaValue();
                            break;
                    }
                    break;
            }

            return false;
        }

        /// <summary>
        /// Shared by all jobs, both as the directory into which the io is saved and as the
        /// SharedDirectory of every backup header.
        /// </summary>
        private static readonly Directory
            backup_temporary_directory = Directory.TemporaryImportDirectory;


        /// <summary>
        /// Returns false regardless of the argument.
        /// </summary>
        private bool recovery(bool include_current_process)
        {
            return false;
        }

        private void _timer_Tick(object sender, EventArgs e)
        {
            // A pause by project opening or by a running backup counts as busy and restarts the
            // 16-second wait.
            if (this.StopAutoBackup.State)
            {
                this._lastBusyTime = DateTime.Now;
                return;
            }

            IRenranoApplication app = System.Windows.Application.Current as IRenranoApplication;
            // Once the application or its window is gone, the system disposes itself, which stops
            // the timer.
            if (null == app || null == app.IRenranoWindow)
            {
                this.SafeDispose();
                return;
            }

            // Example: a modal dialog closes; ticks return until 16 seconds have passed since the
            // last busy tick, so with the 3-second poll the first attempt comes at the first tick
            // after that.
            if (DateTime.Now < this._lastBusyTime.AddSeconds(16))
                return;

            // The non-short-circuit | evaluates all three; test mode, a pending HTTP request or a
            // modal dialog each count as busy.
            if (Testing.State | Request.Requesting | ComponentDispatcher.IsThreadModal)
            {
                this._lastBusyTime = DateTime.Now;
                return;
            }

            // Backups also wait while a command is active or PCB objects are selected; these
            // returns do not touch the busy time, so a run can start on the first idle tick.
            IDataCoreBase core = this.window.CurrentIDataCoreBase;
            if (null != core)
            {
                if (core is IPCBDataCore pcb && null != pcb.CommandManager)
                {
                    if (PCBDetailCmdExecuteType.SELECT != pcb.CommandManager.CurrentType)
                        return;

                    if (pcb.TempDataManager.SelectedObjects.Objects.Any())
                        return;
                }

                if (core is IDataCore s && null != s.CommandManager)
                {
                    if (DetailCmdExecuteType.NONE_SELECTED != s.CommandManager.CurrentType)
                        return;
                }
            }

            // While the jobs run, any tick that arrives returns at the first check and restarts
            // the 16-second wait.
            using (this.StopAutoBackup.CreateSection_Change(true))
            {
                this.componentJob?.crawl();
                this.symbolJob?.crawl();
                this.footPrintJob?.crawl();
                this.projectJob?.crawl();
            }
        }

        /// <summary>
        /// Stops, unhooks and releases the timer and drops the window; the jobs and StopAutoBackup
        /// are left as they are.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (null != this._timer)
            {
                this._timer.Stop();
                this._timer.Tick -= this._timer_Tick;
                this._timer.Dispose();
            }
            this._timer = null;
            this.window = null;
        }

        /// <summary>
        /// Test harness. test_begin builds a project manager with one sheet holding a dash line, a
        /// second sheet and two PCB libraries, then creates an AutoBackUpSystem on the current
        /// window without starting its timer.
        /// </summary>
        public class test
        {
            private static ProjectManager pm1 = null;

            private static AutoBackUpSystem target = null;

            public static void test_begin()
            {
                var app = System.Windows.Application.Current as IRenranoApplication;
                Project pro = new Project();
                pro.SetHeader((AbstractHeader)new Header_projects(Header.Spatials.qproj).CreateNotFoundObject());
                pm1 = new ProjectManager_byQdb(app.IRenranoWindow, pro, true);

                ((DataCore)((SchematicFileIdentifier)pm1.GetIdentifier(pm1.AddSheetAs(null, "testsheet", true))).Core).CommandManager.Commands.AddLine.Exucecute(LineType.Dash, 0, 1L, 0L, 0L, 100L, 100L);

                // シート作成
                pm1.AddSheetAs(null, "testsheet2", true);
                // ライブラリ作成
                pm1.AddPCBAs(null, "testlib2", true);
                pm1.AddPCBAs(null, "testlib", true);

                target = new AutoBackUpSystem((RenranoWindow)app.IRenranoWindow);
            }
            /// <summary>
            /// Has no cleanup steps; the static project manager and system stay assigned.
            /// </summary>
            public static void test_end()
            {

            }
        }
    }
}
