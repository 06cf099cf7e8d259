/*
 * Backs the maintenance screen's data actions: cleaning up files kept beside the current .qdb
 * database, deleting the user's private.config, and making a backup of the database. Commands are
 * created on first read and are always enabled. The database path comes from one of three places:
 * a file picker while Shift is held, the community role's signature lookup, or a fixed file in the
 * user folder. Cleanup scans the folder named after the database and picks files by suffix. It
 * drops files whose number is still in use, asks for confirmation with a size total, can vacuum
 * the database under two application locks, and then deletes the files. The configuration and
 * backup actions refuse to run while Utility.cadProcess is set.
 */
namespace Renrano.UI.Maintenance.ViewModels
{
    using Ionic.Zip;

    using IO = System.IO;
    using JPForms = Renrano.Utility.Dialog;
    using Message = System.LM.Message;
    using ToolTip = System.LM.ToolTip;

    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;

    using System.Windows;
    using Renrano.Utility.Wpf;

    using System.Diagnostics;
    using Renrano.Utility.CSharp;
    using Renrano.Utility.Dialog;
    using Renrano.Utility.Debug;
    using Renrano.Utility.Cache;
    using Renrano.Utility.Extension;
    using Renrano.Utility.Extension.SQLite;
    using Renrano.Utility.Const;

    [DataContract(Name = "DataManagement", Namespace = "http://schema.vendor.example/2011/maintenance")]
    public partial class DataManagement : Entity
    {
        private static EventHandler<SaveProgressEventArgs> saveProgressHandler;
        private string backUpComment;
        private string currentQdb;
        private string backUpFolder;
        private string backUpFileName;

        public const string UseRemoveDot123Files_withCleanupPropertyName = "UseRemoveDot123Files_withCleanup";
        private bool useRemoveDot123Files_withCleanup = false;
        /// <summary>
        /// Off by default; when set, creanup treats every .123.vwj and .123.vj file as a deletion
        /// candidate, not only those with no file at the path without the double extension.
        /// </summary>
        public bool UseRemoveDot123Files_withCleanup
        {
            get => this.useRemoveDot123Files_withCleanup;
            set => base.Set(UseRemoveDot123Files_withCleanupPropertyName, ref this.useRemoveDot123Files_withCleanup, value);
        }


        public const string UseVacuumQDB_withCleanupPropertyName = "UseVacuumQDB_withCleanup";
        private bool useVacuumQDB_withCleanup = false;
        /// <summary>
        /// Off by default; when set, creanup runs VACUUM on the database after the user confirms
        /// and before any file is deleted.
        /// </summary>
        public bool UseVacuumQDB_withCleanup
        {
            get => this.useVacuumQDB_withCleanup;
            set => base.Set(UseVacuumQDB_withCleanupPropertyName, ref this.useVacuumQDB_withCleanup, value);
        }

        private RelayCommand cleanupCommand;
        /// <summary>
        /// Created on first read and cached in cleanupCommand; its can-execute delegate returns
        /// true, so the command is always enabled.
        /// </summary>
        public RelayCommand CleanupCommand
        {
            get
            {
                return this.cleanupCommand
                    ?? (this.cleanupCommand = new RelayCommand(
                    () =>
                    {
                        creanup();
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        /// <summary>
        /// Resolves the path in priority order. Holding Shift opens a file picker, which returns
        /// the chosen file, or null if the dialog is not confirmed. Otherwise the community role
        /// asks the signature service, and any other role uses the fixed RenranoDataBaseNetwork.qdb
        /// in the user folder.
        /// </summary>
        public string _get_current_qdb_path()
        {
            if (Renrano.Utility.KeyState.Instance.IsShiftKeyDown)
            {
                // The using block disposes the dialog on both return paths.
                using (var dlg = FileDialog.CreateOpenQdbFileDialog())
                {
                    if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        return dlg.FileName;
                    }
                    return null;
                }
            }
            else if (Renrano.Utility.Const.ApplicationRole.IsCommunity())
            {
                return Renrano.Data.Web.Tools.Signature.Create(this.UserID).GetCurrentQdbPath();
            }
            else
            {
                return IO.Path.Combine(AppVerInfo.UserFolderPath, "RenranoDataBaseNetwork.qdb");
            }
        }

        /// <summary>
        /// Returns true only when the user confirms and every candidate file is deleted; a cancel,
        /// or any exception caught by the outer handler, returns false.
        /// </summary>
        public bool creanup(string qdb_path)
        {
            // Sizes are rounded up to a multiple of this: a 1000-byte file counts as (1000 + 511)
            // / 512 * 512 = 1024 bytes, and a 0-byte file as 0.
            const long alignment = 512;

            try
            {
                // The scanned folder sits next to the database and has its name without extension,
                // so C:\data\db.qdb is scanned in C:\data\db; if that folder is missing,
                // GetDirectories throws and the outer catch returns false.
                var view_file_paths_directory = new IO.DirectoryInfo(
                    IO.Path.Combine(
                    IO.Path.GetDirectoryName(qdb_path),
                    IO.Path.GetFileNameWithoutExtension(qdb_path)));


                // Maps full path to byte length for every file found under the folder's
                // subdirectories.
                var total_files = new Dictionary<string, long>();

                // Deletion candidates, mapped from full path to rounded size.
                var used_files = new Dictionary<string, long>();

                // Number prefixes, the text before the first dot of a file name, that keep
                // matching candidates from deletion.
                var used_files_number = new HashSet<string>();

                // Only subdirectories are walked, so files placed directly in the scanned folder
                // are never considered.
                var view_file_directories = view_file_paths_directory.GetDirectories();

                using (var prog_root = ProgressNavigator.CreateNavigator(null))
                {
                    // One progress step per subdirectory, advanced after all of its files at any
                    // depth have been read.
                    using (var prog = prog_root.CreateSubNavigator(Message.CleaningUp, view_file_directories.Length))
                    {
                        foreach (var e in view_file_directories)
                        {
                            foreach (var file in e.EnumerateFiles("*", SearchOption.AllDirectories))
                            {

                                // A double-extension file whose IsBroken(false) check returns true
                                // marks its number as in use.
                                if (file.Name.EndsWith(".123.vwj") || file.Name.EndsWith(".123.vj"))
                                {
                                    if (file.IsBroken(false))
                                    {
                                        // The text before the first dot is stored, so
                                        // "7.123.vwj" is stored as "7".
                                        used_files_number.Add(file.Name.Substring(0, file.Name.IndexOf('.')));
                                        Renrano.Utility.Debug.Logger.Default.Out("使用中の図面ファイル: {0}", file.FullName);
                                    }

                                }

                                if (file.Name.EndsWith("private.config"))
                                {
                                    // For a file named private.config this adds "private"; a
                                    // longer name such as a.private.config adds its name minus the
                                    // last extension, here "a.private".
                                    used_files_number.Add(Path.GetFileNameWithoutExtension(file.FullName));
                                }

                                // The indexer keeps full paths unique. Every file is recorded,
                                // including those never chosen as candidates, so the sibling
                                // lookup below can find them.
                                total_files[file.FullName] = file.Length;
                            }
                            prog.IncStep();
                        }
                    }
                }

                long total = 0;
                foreach (var kv in total_files)
                {

                    var key_name = IO.Path.GetFileName(kv.Key);
                    // Double extensions and the ezcard.index name are matched as whole suffixes
                    // because Path.GetExtension would yield only .vwj, .vj or .index for them.
                    var extension = key_name.EndsWith(".123.vwj") ? ".123.vwj"
                        : key_name.EndsWith(".123.vj") ? ".123.vj"
                        : key_name.EndsWith("ezcard.index") ? "ezcard.index"
                        : IO.Path.GetExtension(kv.Key);

                    if (extension != null)
                    {
                        switch (extension)
                        {
                            case ".123.vwj":
                            case ".123.vj":
                                {
                                    if (UseRemoveDot123Files_withCleanup)
                                    {
                                        long c = ((kv.Value + alignment - 1) / alignment) * alignment;
                                        total += c;
                                        used_files.Add(kv.Key, c);
                                    }
                                    else
                                    {
                                        // For C:\data\db\a\7.123.vwj this gives C:\data\db\a\7.
                                        var s = kv.Key.Substring(0, kv.Key.Length - extension.Length);

                                        // When the kept-files option is off, a backup is counted
                                        // only if no file exists at the path formed by removing
                                        // its double extension from its name.
                                        if (!total_files.ContainsKey(s))
                                        {
                                            long c = ((kv.Value + alignment - 1) / alignment) * alignment;
                                            total += c;
                                            used_files.Add(kv.Key, c);
                                        }
                                    }
                                }
                                break;

                            // These types become candidates whatever the option settings are, with
                            // no sibling check.
                            case ".header":
                            case ".usrimgs":
                            case ".sympatho":
                            case ".stid":
                            case ".ncinteg":
                            case ".localprm":
                            case ".33study":
                            case "ezcard.index":
                            case ".ezcinfo":
                            case ".ezchead":
                            case ".ezc":
                                {
                                    long c = ((kv.Value + alignment - 1) / alignment) * alignment;
                                    total += c;
                                    used_files.Add(kv.Key, c);
                                }
                                break;
                            // Any other extension is left in place and adds nothing to the total.
                            default:
                                break;
                        }
                    }
                }


                //使用中の図面のみ残す

                var used_files_keys = used_files.Keys.ToArray();

                // Walks a copied key array, because removing entries from a Dictionary while
                // enumerating it directly would throw.
                for (int i = 0; i < used_files_keys.Length; i++)
                {
                    var filename = Path.GetFileName(used_files_keys[i]);
                    // Each candidate was matched by an extension or by the ezcard.index suffix, so
                    // its name contains a dot; ezcard.index yields the prefix ezcard.
                    var e = filename.Substring(0, filename.IndexOf('.'));
                    if (used_files_number.Contains(e))
                    {
                        used_files.Remove(used_files_keys[i]);
                    }
                }

                // The total uses integer division, so 1.5 MB of candidates is shown as 1.
                var result = MessageDialog.Show(
                    string.Format(Renrano_.Message(Message.Mes_Mnt_CleanUpConfirmation), total / (1024 * 1024), qdb_path),
                    MessageDialog.CaptionType.Question, MessageBoxButton.OKCancel);

                if (result == MessageBoxResult.OK)
                {

                    // Vacuum runs before deletion; a failure is logged by the inner catch and does
                    // not stop the file deletion that follows.
                    if (UseVacuumQDB_withCleanup)
                    {
                        try
                        {
                            using (var ff
                            = new Renrano.Utility.Cache.TransactionFile(qdb_path, true))
                            {

                                // VACUUM runs on the transaction file's TempPath, not on qdb_path
                                // itself.
                                using (var conn = Renrano.Utility.Extension.SQLite.extension_sqlite_.CreateAndOpenSQLiteConnection(ff.TempPath, true))
                                {
                                    conn.ExecuteNonQuery("VACUUM;");
                                }


                                FileInfo originfo = new FileInfo(ff.OriginPath);

                                FileInfo destinfo = new FileInfo(ff.TempPath);

                                long begincapa = (originfo.Length + alignment - 1) / alignment * alignment;
                                long endcapa = (destinfo.Length + alignment - 1) / alignment * alignment;

                                // Commit is made while holding the transaction lock and, nested
                                // inside it, the cache lock, both keyed by qdb_path; an exception
                                // before this point skips Commit.
                                using (var transactionLock = Renrano.Utility.Const.ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.TransactionDatebaseLock, qdb_path))
                                {
                                    using (var cacheLock = Renrano.Utility.Const.ApplicationLock.CreateSection_LockOrWait(ApplicationLock.LockTypes.CacheFixAndNotifyLock, qdb_path))
                                    {
                                        ff.Commit();
                                    }
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            Renrano.Utility.Debug.Logger.Default.Out("VACUUM に失敗しました");
                            Renrano.Utility.Debug.Logger.Default.Out(e.ToString());
                        }
                    }

                    using (var cleanupNavigator = ProgressNavigator.CreateNavigator(null))
                    {
                        using (var cleanupStep = cleanupNavigator.CreateSubNavigator(Message.CleaningUp, used_files.Count()))
                        {
                            // A failed delete leaves the remaining candidates in place and jumps
                            // to the outer catch, which returns false without the completion
                            // message.
                            foreach (var kv in used_files)
                            {
                                File.Delete(kv.Key);
                                cleanupStep.IncStep();
                            }
                        }
                    }


                    JPForms.MessageDialog.Show(
                        Renrano_.Message(Message.Mes_Mnt_CleanUpComplete),
                        JPForms.MessageDialog.CaptionType.Information,
                        MessageBoxButton.OK);

                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {

                // Any exception from scanning, the prompt or deletion is shown to the user and
                // reported as false.
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(e);

                return false;
            }          
        }

        private RelayCommand qprojExportCommand;
        /// <summary>
        /// Built on first read like CleanupCommand and always enabled; executing it calls
        /// export_qprojs.
        /// </summary>
        public RelayCommand QprojExportCommand
        {
            get
            {
                return this.qprojExportCommand
                    ?? (this.qprojExportCommand = new RelayCommand(
                    () =>
                    {
                        export_qprojs();
                    },
                    () =>
                    {
                        return true;
                    }));
            }
        }

        /// <summary>
        /// Removes private.config from the per-user cache directory for the current version after a
        /// confirmation prompt. Nothing happens on cancel, and a missing file is reported with an
        /// information message.
        /// </summary>
        public void configDelete()
        {
            var exePath = Utility.exePathGet();
            // While Utility.cadProcess is true, the user is told to save and restart, and nothing
            // is deleted.
            if (Utility.cadProcess)
            {
                JPForms.MessageDialog.Show(
                    string.Format(Renrano_.Message(Message.PleaseSaveDialogAndRestart), ToolTip.TabQdb),
                    JPForms.MessageDialog.CaptionType.Warning,
                    MessageBoxButton.OK);
                return;
            }

            var dialogResult = JPForms.MessageDialog.Show(
                Renrano_.Message(Message.Mes_Mnt_EnvironmentSettingsDeleteWarning),
                JPForms.MessageDialog.CaptionType.Question,
                MessageBoxButton.OKCancel, "delete_all_private_config");
            // Only Cancel stops here; any other dialog result goes on to the deletion.
            if (dialogResult == MessageBoxResult.Cancel)
            {
                return;
            }

            var path = IO.Path.Combine(Renrano.Utility.Const.ApplicationPath.GetCachesNestedUserCurrentVersionDirectory(this.UserID), "private.config");

            if (!File.Exists(path))
            {
                JPForms.MessageDialog.Show(
                    Renrano_.Message(Message.Mes_Mnt_EnvironmentSettingsDeleteError),
                    JPForms.MessageDialog.CaptionType.Information,
                    MessageBoxButton.OK);
                return;
            }

            try
            {
                File.Delete(path);
                JPForms.MessageDialog.Show(
                    Renrano_.Message(Message.Mes_Mnt_InitializationComplete),
                    JPForms.MessageDialog.CaptionType.Information,
                    MessageBoxButton.OK);
            }
            catch (Exception e)
            {
                // A failed delete is shown through Trap_ShowMessage, logged, and then followed by
                // a separate warning dialog.
                Renrano.Utility.ExceptionTool.Trap_ShowMessage(e);
                Logger.Default.Out("Failed Config Delete.");
                Logger.Default.Out(e.ToString());
                JPForms.MessageDialog.Show(
                    Renrano_.Message(Message.Mes_Mnt_InitializationError),
                    JPForms.MessageDialog.CaptionType.Warning,
                    MessageBoxButton.OK);
                return;
            }
        }        

        /// <summary>
        /// Backs up the current database through make_backup with an empty second argument, then
        /// reports success or failure in a dialog, or returns silently on cancel.
        /// </summary>
        public void backUpMake()
        {
            var exePath = Utility.exePathGet();
            if (Utility.cadProcess)
            {
                JPForms.MessageDialog.Show(
                     string.Format(Renrano_.Message(Message.PleaseSaveDialogAndRestart), ToolTip.TabQdb),
                    JPForms.MessageDialog.CaptionType.Warning,
                    MessageBoxButton.OK);
                return;
            }

            Logger.Default.Out("Backup Start.");

            var current = string.Empty;
            // Path selection matches _get_current_qdb_path, except that the Shift-held file picker
            // is not offered.
            if (Renrano.Utility.Const.ApplicationRole.IsCommunity())
            {
                current = Renrano.Data.Web.Tools.Signature.Create(this.UserID).GetCurrentQdbPath();
            }
            else
            {
                current = IO.Path.Combine(AppVerInfo.UserFolderPath, "RenranoDataBaseNetwork.qdb");
            }
            Logger.Default.Out("Current Database Is {0}", current);

            try
            {
                var str = this.make_backup(current, "");
                // make_backup signals a user cancel with the string Canceled, which returns
                // without a message. Null is turned into an exception so that it reaches the same
                // error dialog and log as a thrown failure.
                if (str == "Canceled")
                {
                    return;
                }
                else if (str == null)
                {
                    throw new Exception();
                }
            }
            catch (Exception e)
            {
                JPForms.MessageDialog.Show(
                    Renrano_.Message(Message.Mes_Mnt_BackupMakeError),
                    JPForms.MessageDialog.CaptionType.Warning,
                    MessageBoxButton.OK);

                Logger.Default.Out("Failed Backup.");
                Logger.Default.Out(e.ToString());

                return;
            }

            // Reached for any other non-null result.
            JPForms.MessageDialog.Show(
                Renrano_.Message(Message.Mes_Mnt_BackupMakeComplete),
                JPForms.MessageDialog.CaptionType.Information,
                MessageBoxButton.OK);
        }
    }
}
