/*
 * Shows a dialog that restores a backup zip archive into the folder holding the file path given to
 * the constructor. The archive is picked either from a list of files found in that folder's parent
 * or by browsing for a path. Restore_Click checks the cadProcess flag and asks for confirmation.
 * RestoreArchive then extracts the archive into a work folder beside the restore folder and sets
 * aside same-named items with a suffix. It moves the extracted items in, then deletes the
 * set-aside copies and the work folder. RestoreOriginals puts the set-aside items back when
 * renaming or moving fails. The delete command removes a listed backup file and refreshes the list
 * through the shared view model.
 */
using Microsoft.Win32;
using Renrano.UI.Maintenance.ViewModels;
using Renrano.UserControlLibrary;
using Renrano.UserControlLibrary.Resources.CustomWindow;
using Renrano.Utility;
using Renrano.Utility.Debug;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.Command;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Ionic.Zip;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Maintenance
{
    /// <summary>
    /// RestoreDialog.xaml の相互作用ロジック
    /// </summary>
    public partial class RestoreDialog : RenranoWindow
    {
        /// <summary>
        /// Keys passed to Logger.Default.Out; the ones named as formats are always logged together
        /// with extra arguments such as a path or an exception text.
        /// </summary>
        private const string StartLogMessage = "__RESTORE_START_LOG__";
        private const string FilePathLogFormat = "__RESTORE_FILE_PATH_LOG__";
        private const string RestoreDirLogFormat = "__RESTORE_DIR_LOG__";
        private const string ErrorLogFormat = "__RESTORE_ERROR_LOG__";
        private const string InvalidArchiveLogFormat = "__RESTORE_INVALID_ARCHIVE_LOG__";
        private const string MessageSeparator = "__MESSAGE_SEPARATOR__";
        /// <summary>
        /// Passed as the last argument to MessageDialog.Show with the delete and restore
        /// confirmation questions.
        /// </summary>
        private const string DeleteConfirmKey = "__DELETE_CONFIRM_KEY__";
        private const string RestoreConfirmKey = "__RESTORE_CONFIRM_KEY__";
        /// <summary>
        /// Inserted with F into the message shown when cadProcess blocks a restore.
        /// </summary>
        private const string CadProductName = "__CAD_PRODUCT_NAME__";
        /// <summary>
        /// Joined to restoreDir by plain string concatenation, with no separator added, to form the
        /// extraction work folder path.
        /// </summary>
        private const string WorkFolderSuffix = "__WORK_FOLDER_SUFFIX__";
        /// <summary>
        /// Code page name given to Encoding.GetEncoding so that entry names are decoded with it
        /// when the archive is read.
        /// </summary>
        private const string ZipEncodingName = "__ZIP_ENCODING__";
        /// <summary>
        /// This pattern and SettingEntryPattern select which top-level extracted entries take part
        /// in a restore; they also decide whether an unmatched item is moved as a file or as a
        /// folder.
        /// </summary>
        private const string DataEntryPattern = "__DATA_ENTRY_PATTERN__";
        private const string SettingEntryPattern = "__SETTING_ENTRY_PATTERN__";
        /// <summary>
        /// Among the selected entries, the first one matching RootEntryPattern has RootEntryMarker
        /// removed from its path to give the root folder, which must exist.
        /// </summary>
        private const string RootEntryPattern = "__ROOT_ENTRY_PATTERN__";
        private const string RootEntryMarker = "__ROOT_ENTRY_MARKER__";
        /// <summary>
        /// Appended to the path of an existing item while it is set aside, so it can be moved back
        /// or deleted later.
        /// </summary>
        private const string BackupSuffix = "__BACKUP_SUFFIX__";
        /// <summary>
        /// Formatted with the full path of a replaced data item; files in restoreDir that match
        /// RelatedFileSearchPattern and contain the result are deleted after a restore.
        /// </summary>
        private const string RelatedFileFormat = "__RELATED_FILE_FORMAT__";
        private const string RelatedFileSearchPattern = "__RELATED_FILE_SEARCH_PATTERN__";
        /// <summary>
        /// Selects the files offered in the backup list.
        /// </summary>
        private const string BackupFileSearchPattern = "__BACKUP_FILE_SEARCH_PATTERN__";

        /// <summary>
        /// View model bound as DataContext; it holds the backup list and the path chosen by
        /// browsing.
        /// </summary>
        private Restore currentVM;
        private string filePath;
        /// <summary>
        /// Folder that receives restored items, taken from the directory part of filePath.
        /// </summary>
        private string restoreDir;

        /// <summary>
        /// restoreDir is derived before RefreshBackupList runs, because the list is read from
        /// restoreDir's parent. DataContext is assigned last, after the list is filled.
        /// </summary>
        public RestoreDialog(string filePath)
        {
            this.InitializeComponent();

            Logger.Default.Out(StartLogMessage);
            Logger.Default.Out(FilePathLogFormat, filePath);
            this.filePath = filePath;
            this.restoreDir = Path.GetDirectoryName(this.filePath);
            Logger.Default.Out(RestoreDirLogFormat, this.restoreDir);
            this.customPathText.OpenButtonCommand = new ArgumentDelegateCommand(this.OpenButton_Execute);
            this.currentVM = new Restore();
            this.RefreshBackupList();
            this.DataContext = this.currentVM;
        }

        protected override bool IsSaveWindowSize => false;
        protected override bool IsSaveWindowPosition => false;

        /// <summary>
        /// When currentVM is null, CanExecute keeps its default of false. Otherwise the command is
        /// enabled only when the checked mode has a target: a selected list row, or non-empty
        /// custom path text.
        /// </summary>
        private void RestoreCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.currentVM == null)
            {
                return;
            }

            if (this.listSelected.IsChecked == true)
            {
                e.CanExecute = this.backupList.SelectedIndex != -1;
                return;
            }

            if (this.pathSelected.IsChecked == true)
            {
                e.CanExecute = this.customPathText.Text.Length != 0;
                return;
            }

            e.CanExecute = false;
        }

        private void RestoreCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
        }

        /// <summary>
        /// Deleting is offered only in list mode with a row selected; browsed paths can't be
        /// deleted here.
        /// </summary>
        private void DeleteCommand_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            if (this.currentVM == null)
            {
                return;
            }

            e.CanExecute = this.listSelected.IsChecked == true && this.backupList.SelectedIndex != -1;
        }

        private void DeleteCommand_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // May be null when no row is selected; File.Exists(null) returns false, so that case
            // ends at the cannot-open message.
            string path = this.GetSelectedFilePath();

            // Any answer other than Yes cancels the delete.
            if (MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_BackupFileDeleteWarning), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo, DeleteConfirmKey) != MessageBoxResult.Yes)
            {
                return;
            }

            if (!File.Exists(path))
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_CannotOpenFile), MessageDialog.CaptionType.Error);
                return;
            }

            try
            {
                File.Delete(path);
            }
            catch (Exception ex)
            {
                // The exception is reported first, then a generic delete error is shown, and the
                // list is left unchanged.
                ExceptionTool.Trap_ShowMessage(ex);
                MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_FileDeleteError), MessageDialog.CaptionType.Error);
                return;
            }

            MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_FileDeleteComplete), MessageDialog.CaptionType.Information);
            // Refreshing also clears SelectedPath, so a browsed path is dropped after a delete.
            this.RefreshBackupList();
        }

        private void Restore_Click(object sender, RoutedEventArgs e)
        {
            Utility.exePathGet();

            // The restore stops with an error while cadProcess is true; exePathGet is called just
            // before this check.
            if (Utility.cadProcess)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_FailedBackupStart).F(CadProductName), MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                return;
            }

            string path = this.GetSelectedFilePath();

            // Only an explicit No cancels here, whereas the delete prompt requires Yes to
            // continue.
            if (MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationWarning), MessageDialog.CaptionType.Question, MessageBoxButton.YesNo, RestoreConfirmKey) == MessageBoxResult.No)
            {
                return;
            }

            if (!File.Exists(path))
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_CannotOpenFile), MessageDialog.CaptionType.Error);
                return;
            }

            string workDir = this.restoreDir + WorkFolderSuffix;
            bool succeeded;
            // A progress navigator stays open for the whole restore; Zip_ExtractProgress updates
            // step values while entries are extracted.
            using (ProgressNavigator.CreateNavigator((string)null))
            {
                succeeded = this.RestoreArchive(path, workDir);
            }

            if (succeeded)
            {
                MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationComplete), MessageDialog.CaptionType.Information);
                return;
            }

            MessageDialog.Show(Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationError_03), MessageDialog.CaptionType.Error);
            // Cleans up the work folder after any failed restore, including the invalid-root path
            // in which RestoreArchive returns without deleting it.
            Utility.DeleteDirectory(workDir);
        }

        /// <summary>
        /// Works in fixed stages: validate and extract, select the entries, set aside same-named
        /// items, move the new items in, then clean up. Each stage has its own catch, so a failure
        /// can be undone at the right point.
        /// </summary>
        private bool RestoreArchive(string archivePath, string workDir)
        {
            try
            {
                using (ZipFile zip = ZipFile.Read(archivePath, new ReadOptions { Encoding = Encoding.GetEncoding(ZipEncodingName) }))
                {
                    // Every entry name is checked before anything is extracted; one entry that
                    // escapes workDir throws InvalidDataException, and the catch below turns it
                    // into a false result with nothing written.
                    foreach (ZipEntry zipEntry in zip)
                    {
                        if (!IsInsideDirectory(workDir, zipEntry.FileName))
                        {
                            throw new InvalidDataException(zipEntry.FileName);
                        }
                    }

                    zip.ExtractExistingFile = ExtractExistingFileAction.OverwriteSilently;
                    // A leftover work folder from an earlier run is removed first, so stale items
                    // can't be picked up as extracted entries.
                    if (Directory.Exists(workDir))
                    {
                        Utility.DeleteDirectory(workDir);
                    }
                    zip.ExtractProgress += this.Zip_ExtractProgress;
                    zip.ExtractAll(workDir, ExtractExistingFileAction.OverwriteSilently);
                }
            }
            catch (Exception ex)
            {
                this.TryDeleteDirectory(workDir);
                Logger.Default.Out(ErrorLogFormat, Renrano_.Message(System.LM.Message.Mes_Mnt_ThawingError), ex.ToString());
                return false;
            }

            List<string> extracted = new List<string>();
            List<string> extractedNames = new List<string>();
            // Only top-level entries of the work folder are examined, and the patterns are matched
            // against full paths, not bare names.
            foreach (string entry in Directory.GetFileSystemEntries(workDir))
            {
                if (Regex.IsMatch(entry, DataEntryPattern) || Regex.IsMatch(entry, SettingEntryPattern))
                {
                    extracted.Add(entry);
                    extractedNames.Add(Path.GetFileName(entry));
                }
            }

            // The archive is accepted only when one or two entries match; zero or three or more
            // entries are logged as invalid.
            if (extracted.Count != 1 && extracted.Count != 2)
            {
                this.TryDeleteDirectory(workDir);
                Logger.Default.Out(InvalidArchiveLogFormat, Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationError_03) + MessageSeparator + Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationError_04));
                return false;
            }

            // If no entry matches RootEntryPattern, rootDir is null; Directory.Exists(null) is
            // false, so the archive is rejected.
            string rootDir = extracted.FirstOrDefault(entry => Regex.IsMatch(entry, RootEntryPattern))?.Replace(RootEntryMarker, "");
            if (!Directory.Exists(rootDir))
            {
                Logger.Default.Out(InvalidArchiveLogFormat, Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationError_03) + MessageSeparator + Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationError_04));
                return false;
            }
            // The root folder is added to the restore set, so a same-named folder in restoreDir is
            // also set aside and replaced.
            extracted.Add(rootDir);
            extractedNames.Add(Path.GetFileName(rootDir));

            List<string> existing = new List<string>();
            // existing holds the restoreDir items whose names appear among the extracted names;
            // only these are set aside and later replaced.
            foreach (string entry in Directory.GetFileSystemEntries(this.restoreDir))
            {
                if (extractedNames.Contains(Path.GetFileName(entry)))
                {
                    existing.Add(entry);
                }
            }

            try
            {
                // If a rename fails partway, RestoreOriginals moves back only those items whose
                // suffixed copy already exists.
                foreach (string original in existing)
                {
                    if (Directory.Exists(original))
                    {
                        Directory.Move(original, original + BackupSuffix);
                    }
                    else if (File.Exists(original))
                    {
                        File.Move(original, original + BackupSuffix);
                    }
                }
            }
            catch (Exception ex)
            {
                this.RestoreOriginals(existing);
                this.TryDeleteDirectory(workDir);
                Logger.Default.Out(ErrorLogFormat, Renrano_.Message(System.LM.Message.Mes_Mnt_BackupMakeError), ex.ToString());
                return false;
            }

            try
            {
                // An extracted item whose name matches a set-aside item is moved to that item's
                // original path; any other item goes into restoreDir. For example, with extracted
                // A and root folder R, and only R present in restoreDir, R is set aside, the new R
                // takes its place, and A is moved in as a new item.
                foreach (string source in extracted)
                {
                    string name = Path.GetFileName(source);
                    bool replaced = false;
                    foreach (string target in existing)
                    {
                        if (Path.GetFileName(target).Equals(name))
                        {
                            if (File.Exists(source))
                            {
                                File.Move(source, target);
                            }
                            else if (Directory.Exists(source))
                            {
                                Directory.Move(source, target);
                            }
                            replaced = true;
                            break;
                        }
                    }

                    if (!replaced)
                    {
                        if (Regex.IsMatch(name, DataEntryPattern) || Regex.IsMatch(name, SettingEntryPattern))
                        {
                            File.Move(source, Path.Combine(this.restoreDir, name));
                        }
                        else
                        {
                            Directory.Move(source, Path.Combine(this.restoreDir, name));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.RestoreOriginals(existing);
                this.TryDeleteDirectory(workDir);
                Logger.Default.Out(ErrorLogFormat, Renrano_.Message(System.LM.Message.Mes_Mnt_DataOverWriteError), ex.ToString());
                return false;
            }

            // A failure here returns false even though the new items are already in place; the
            // set-aside copies are not moved back.
            try
            {
                if (Directory.Exists(workDir))
                {
                    Utility.DeleteDirectory(workDir);
                }

                foreach (string original in existing)
                {
                    string backup = original + BackupSuffix;
                    if (Directory.Exists(backup))
                    {
                        Utility.DeleteDirectory(backup);
                    }
                    else if (File.Exists(backup))
                    {
                        File.Delete(backup);
                    }

                    if (Regex.IsMatch(original, DataEntryPattern))
                    {
                        // Built from the full path of the replaced item, and compared with a
                        // substring test against each candidate's full path.
                        string relatedName = string.Format(RelatedFileFormat, original);
                        foreach (string file in Directory.GetFileSystemEntries(this.restoreDir, RelatedFileSearchPattern))
                        {
                            if (file.Contains(relatedName))
                            {
                                File.Delete(file);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Default.Out(ErrorLogFormat, Renrano_.Message(System.LM.Message.Mes_Mnt_RestorationError_02), ex.ToString());
                return false;
            }

            return true;
        }

        /// <summary>
        /// For each item with a suffixed copy, the current item is deleted with errors ignored, and
        /// then the copy is moved back. Move failures are not caught here and reach the caller.
        /// </summary>
        private void RestoreOriginals(List<string> existing)
        {
            foreach (string original in existing)
            {
                string backup = original + BackupSuffix;
                if (Directory.Exists(backup))
                {
                    if (Directory.Exists(original))
                    {
                        try
                        {
                            Utility.DeleteDirectory(original);
                        }
                        catch
                        {
                        }
                    }
                    Directory.Move(backup, original);
                }
                else if (File.Exists(backup))
                {
                    if (File.Exists(original))
                    {
                        try
                        {
                            File.Delete(original);
                        }
                        catch
                        {
                        }
                    }
                    File.Move(backup, original);
                }
            }
        }

        /// <summary>
        /// Adding a trailing separator stops a sibling such as C:\work2 from matching C:\work. An
        /// entry such as ..\x resolves to C:\x, which does not start with C:\work\, so it is
        /// rejected. A rooted entry name replaces the base in Path.Combine and is rejected unless
        /// it lies inside the base. The comparison ignores case.
        /// </summary>
        private static bool IsInsideDirectory(string baseDir, string entryName)
        {
            string root = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string target = Path.GetFullPath(Path.Combine(root, entryName));
            return target.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Best-effort cleanup: a missing folder is skipped, and errors from deleting are
        /// swallowed.
        /// </summary>
        private void TryDeleteDirectory(string directory)
        {
            if (Directory.Exists(directory))
            {
                try
                {
                    Utility.DeleteDirectory(directory);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// The dialog starts in restoreDir only when no path has been chosen yet. A chosen file is
        /// kept only if IsEnablePath accepts it, and focus returns to this window in every case.
        /// </summary>
        private void OpenButton_Execute(object parameter)
        {
            using (Renrano.Utility.Dialog.FileDialog.OpenFileDialogEx dialog = Renrano.Utility.Dialog.FileDialog.CreateOpenZipFileDialog())
            {
                if (string.IsNullOrEmpty(this.currentVM.SelectedPath))
                {
                    dialog.InitialDirectory = this.restoreDir;
                }

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (Renrano.Utility.IO.Path.IsEnablePath(dialog.FileName))
                    {
                        this.currentVM.SelectedPath = dialog.FileName;
                    }
                }
            }
            this.Focus();
        }

        private void Close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Backup files are searched in the parent of restoreDir, not in restoreDir itself. The
        /// list and SelectedPath are reset first, so repeated calls don't add duplicates.
        /// </summary>
        private void RefreshBackupList()
        {
            this.currentVM.BackupList.Clear();
            this.currentVM.SelectedPath = "";

            string[] files = Directory.GetFiles(Path.GetDirectoryName(this.restoreDir), BackupFileSearchPattern);
            for (int i = 0; i < files.Length; i++)
            {
                this.currentVM.BackupList.Add(files[i]);
            }
        }

        /// <summary>
        /// Returns null when list mode has no selection or when neither mode is checked; otherwise
        /// it returns the row value or the raw text box text.
        /// </summary>
        private string GetSelectedFilePath()
        {
            if (this.listSelected.IsChecked == true)
            {
                if (this.backupList.SelectedIndex == -1)
                {
                    return null;
                }
                return this.backupList.SelectedValue.ToString();
            }

            if (this.pathSelected.IsChecked == true)
            {
                return this.customPathText.Text;
            }

            return null;
        }

        /// <summary>
        /// Disables every input first, then enables only the controls of the checked mode, so
        /// switching modes never leaves both inputs active.
        /// </summary>
        private void SelectionMode_Changed(object sender, RoutedEventArgs e)
        {
            this.backupList.IsEnabled = false;
            this.customPathText.IsEnabled = false;
            this.delete.IsEnabled = false;

            if (this.listSelected.IsChecked == true)
            {
                this.backupList.IsEnabled = true;
                this.delete.IsEnabled = true;
                return;
            }

            if (this.pathSelected.IsChecked == true)
            {
                this.customPathText.IsEnabled = true;
                this.delete.IsEnabled = false;
            }
        }

        private void Zip_ExtractProgress(object sender, ExtractProgressEventArgs e)
        {
            // Only completed entries count, so each entry advances the progress once.
            if (e.EventType != ZipProgressEventType.Extracting_AfterExtractEntry)
            {
                return;
            }

            using (ProgressNavigator.IClient progress = ProgressNavigator.CreateNavigator((string)null))
            {
                // When the total is zero, the step is left unchanged and no division is done; with
                // 3 of 12 entries extracted the step becomes 0.25.
                if (e.EntriesTotal != 0)
                {
                    progress.CurrentStep = (double)e.EntriesExtracted / e.EntriesTotal;
                }
            }
        }
    }
}
