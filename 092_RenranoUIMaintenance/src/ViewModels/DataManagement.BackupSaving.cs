/*
 * Backs up a database file by zipping it together with the entries beside it that match
 * EntrySign.DeletedPattern, its same-named sibling folder and a generated Information.ini
 * describing them, after the user picks a target in a save dialog. SaveDialog subscribes
 * Zip_SaveProgress while saving, and that handler forwards zip progress to a progress navigator.
 * The rest of the class finds which database file to back up for a user, signs the user in from a
 * license file or a login window, asks for a destination folder and builds an Information value
 * from version strings.
 */
using System;
using System.Text;
using System.Windows;
using System.IO;
using System.Globalization;
using System.Windows.Controls;
using Renrano;
using Renrano.Data;
using Renrano.Data.Web.Teams;
using static Renrano.Data.Web.Rest;
using Renrano.Resources;
using Renrano.UI.Dialog;
using Renrano.Utility.Const;
using Ionic.Zip;
using Renrano.Utility;
using Renrano.Utility.Extension;
using Renrano.Data.Web.Tools;
using System.Windows.Forms;
using Renrano.Type;

using System.Management;
using Renrano.Sign;
using System.Text.RegularExpressions;
using Renrano.Utility.Debug;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class DataManagement : Entity
    {
        #region Event
        /// <summary>
        /// Static, so handlers attach to the class and are shared by every DataManagement instance.
        /// </summary>
        public static event EventHandler<SaveProgressEventArgs> SaveProgress;
        #endregion

        #region Method
        private static string SaveDialog(string path, string memoryPhases)
        {
            // The prefix check ignores case, so a path that differs from the application folder
            // only in casing is still refused.
            if (path.ToStringOrEmpty().StartsWith(Renrano.Utility.Const.ApplicationPath.GetProcessCurrentPath(), StringComparison.CurrentCultureIgnoreCase))
            {
                return "CantArchive";
            }

            string fileName = Path.GetFileName(path);
            string folderPath = Path.GetFileNameWithoutExtension(path);
            Logger.Default.Out("{0}", fileName);
            Logger.Default.Out("{0}", folderPath);
            string currentDateFolder = Path.Combine(Path.GetDirectoryName(path), folderPath);
            string targetDirectory = Path.GetDirectoryName(Path.GetDirectoryName(path));
            Logger.Default.Out("{0}", currentDateFolder);
            Logger.Default.Out("{0}", targetDirectory);
            // yyMMddhhmmss gives twelve digits with the hour in 12-hour form. The invariant
            // culture keeps the name independent of the user's locale.
            string timestamp = $"{fileName}.{DateTime.Now.ToString("yyMMddhhmmss", DateTimeFormatInfo.InvariantInfo)}";
            string currentTimestamp = Path.Combine(Path.GetDirectoryName(path), timestamp);
            Logger.Default.Out("{0}", timestamp);
            Logger.Default.Out("{0}", currentTimestamp);

            SaveFileDialog dialog = new SaveFileDialog();
            {
                dialog.Filter = "*.zip|*.zip";
                dialog.Title = "ArchiveDialogCaption";
                dialog.FileName = timestamp;
                // The dialog starts in the parent of the database's folder only when that folder
                // exists; otherwise the dialog chooses its own start folder.
                if (!string.IsNullOrEmpty(targetDirectory) && Directory.Exists(targetDirectory))
                {
                    dialog.InitialDirectory = targetDirectory;
                }
            }

            // Only Cancel stops here; any other result goes on with the chosen file name.
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.Cancel)
            {
                return "CanceledArchive";
            }

            // The navigator is created before the zip work and disposed in the finally block, so
            // it is released on success, on a logged failure and on an escaping exception.
            var navigator = Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null);

            #region Create zip
            try
            {
                // From here on, currentTimestamp holds the path the user chose, and the zip is
                // written there. timestamp keeps the suggested name, which is what gets returned.
                currentTimestamp = dialog.FileName;

                // The INI text is built in memory and later stored as the Information.ini entry,
                // so no temporary file is written.
                using (MemoryStream stream = new MemoryStream())
                using (StreamWriter writer = new StreamWriter(stream, Encoding.UTF8))
                {
                    #region Write information
                    writer.WriteLine("[Maintenance Information]");
                    writer.WriteLine("[Included Files]");
                    writer.WriteLine("[Number Attribute]");
                    writer.WriteLine($"TotalDirectories=0");
                    writer.WriteLine($"TotalFiles=1");
                    writer.WriteLine("[Maintenance Information]");
                    writer.WriteLine(string.Empty);
                    writer.WriteLine($"Memory Phases Version={memoryPhases}");
                    writer.WriteLine(string.Empty);
                    writer.WriteLine($"UTC DateTime={DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.ffff", DateTimeFormatInfo.InvariantInfo)}");
                    writer.WriteLine($"User UTC DateTime={DateTime.Now}");
                    writer.WriteLine($"User Build={ApplicationPath.CurrentUserID}");
                    writer.WriteLine($"App Build={ApplicationPath.CurrentUserSignature}");
                    writer.WriteLine(string.Empty);

                    // Uses the same selection rule as the compression loop below: the database
                    // file itself plus any entry whose path matches EntrySign.DeletedPattern.
                    // Directories among these fail FileInfo.Exists and get no metadata block.
                    var currentFiles = Directory.GetFileSystemEntries(Path.GetDirectoryName(path));

                    for (int i = 0; i < currentFiles.Length; i++)
                    {
                        string currentFile = currentFiles[i];
                        if (currentFile.Equals(path) || Regex.IsMatch(currentFile, EntrySign.DeletedPattern))
                        {
                            var fileInfo = new FileInfo(currentFile);
                            if (fileInfo.Exists)
                            {
                                writer.WriteLine(string.Empty);
                                writer.WriteLine($"Name={fileInfo.FullName}");
                                writer.WriteLine("[File Information]");
                                writer.WriteLine($"Created={fileInfo.CreationTime}");
                                writer.WriteLine($"LastModified={fileInfo.LastWriteTime}");
                                writer.WriteLine($"LastAccessed={fileInfo.LastAccessTime}");
                                writer.WriteLine(string.Empty);
                            }
                        }
                    }

                    DirectoryInfo currentDirectory = new DirectoryInfo(currentDateFolder);
                    if (currentDirectory.Exists)
                    {
                        writer.WriteLine(string.Empty);
                        writer.WriteLine($"Name={currentDirectory.FullName}");
                        writer.WriteLine("[File Information]");
                        writer.WriteLine($"Created={currentDirectory.CreationTime}");
                        writer.WriteLine($"LastModified={currentDirectory.LastWriteTime}");
                        writer.WriteLine($"LastAccessed={currentDirectory.LastAccessTime}");
                        writer.WriteLine(string.Empty);
                    }

                    // Flush pushes the writer's buffered text into the stream; without it,
                    // stream.ToArray below could miss the end of the INI text.
                    writer.Flush();
                    #endregion

                    try
                    {
                        // Any existing file at the chosen path is removed first, so the save
                        // writes a fresh archive.
                        if (File.Exists(currentTimestamp))
                        {
                            File.Delete(currentTimestamp);
                        }

                        using (var zip = new ZipFile())
                        {
                            zip.SaveProgress += Zip_SaveProgress;
                            #region Compression
                            // The entries are listed again instead of reusing the first list, so
                            // the zip holds the folder's contents as they are at this moment.
                            currentFiles = Directory.GetFileSystemEntries(Path.GetDirectoryName(path));
                            for (int i = 0; i < currentFiles.Length; i++)
                            {
                                string currentFile = currentFiles[i];
                                if (currentFile.Equals(path) || Regex.IsMatch(currentFile, EntrySign.DeletedPattern))
                                {
                                    // An empty archive folder puts each file at the root of the
                                    // zip.
                                    zip.AddFile(currentFile, string.Empty);
                                }
                            }

                            if (Directory.Exists(currentDateFolder))
                            {
                                // The sibling folder is stored under its own name, for example
                                // db/, and keeps its inner structure.
                                zip.AddDirectory(currentDateFolder, folderPath);
                            }

                            zip.AddEntry("Information.ini", stream.ToArray());

                            zip.Save(currentTimestamp);
                            zip.SaveProgress -= Zip_SaveProgress;

                            #endregion

                            // Returns the suggested name rather than dialog.FileName, even when
                            // the user changed the name in the dialog.
                            return timestamp;
                        }

                    }
                    catch (Exception exception)
                    {
                        // Failures in the zip step are only logged, and control then falls through
                        // to the final return null. Errors raised before this inner try, such as
                        // while writing the INI, propagate to the caller.
                        Logger.Default.Out($"The procedure to archive using [{path}] as the database to the specified [{currentTimestamp}], but failed by [{exception.Message}].");
                    }

                }
            }
            finally
            {
                if (navigator != null) 
                    navigator.Dispose();
            }

            return null;
            #endregion
        }

        /// <summary>
        /// Acts only after each entry is written and reports the fraction saved; for example, 3 of
        /// 4 entries gives 0.75. A zero total is skipped because the double division would give NaN
        /// or infinity.
        /// </summary>
        private static void Zip_SaveProgress(object sender, SaveProgressEventArgs e)
        {
            if (e.EventType == ZipProgressEventType.Saving_AfterWriteEntry)
            {
                var navigator = Renrano.Utility.CSharp.ProgressNavigator.CreateNavigator(null);
                try
                {
                    if (e.EntriesTotal != 0)
                        navigator.CurrentStep = ((double)e.EntriesSaved / e.EntriesTotal);
                }
                finally
                {
                    if (navigator != null)
                        navigator.Dispose();
                }
            }
        }

        #region Core function
        /// <summary>
        /// Returns the database path to back up, or null after showing an error when
        /// Utility.cadProcess is set; that flag is read right after Utility.exePathGet. Community
        /// roles always get Backup.qdb in the user folder whatever userID is, and other roles ask
        /// the user's Signature for the current path.
        /// </summary>
        public string backUpRestoration(string userID)
        {
            Utility.exePathGet();
            if (Utility.cadProcess)
            {
                Renrano.Utility.Dialog.MessageDialog.Show(String_.F(System.Renrano_.Message(System.LM.Message.Mes_Mnt_FailedBackupStart), "QCAdmin.exe"), Renrano.Utility.Dialog.MessageDialog.CaptionType.Error, MessageBoxButton.OK);
                return null;
            }

            if (ApplicationRole.IsCommunity())
            {
                return Path.Combine(AppVerInfo.UserFolderPath, "Backup.qdb");
            }

            return Signature.Create(userID).GetCurrentQdbPath();
        }

        /// <summary>
        /// Without a license file, the maintenance login window is shown and only an explicit false
        /// result aborts; a null result carries on as success. With a license file, the user is
        /// authenticated from it without a window. Either way, UserID and UserName are then copied
        /// from the shared Profile and Account state.
        /// </summary>
        public bool login()
        {
            SignTool.qlic_base qlic = SignTool.ReadLicFile();
            if (qlic == null)
            {
                var window = Login.Create_Maintenance();
                System.Nullable<bool> nullable = window.ShowDialog();
                if (nullable == false)
                {
                    return false;
                }
            }
            else
            {
                Authentication.AuthSign(qlic);
            }

            this.UserID = Renrano.Data.Web.Rest.Profile.Signature;
            this.UserName = Account.ID;

            return true;
        }

        /// <summary>
        /// Returns the selected folder, creating it if needed, or an empty string when the dialog
        /// is not confirmed. CreateDirectory does nothing for a folder that already exists.
        /// </summary>
        private string FolderBrowserDialog()
        {
            using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
            {
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!dialog.FileName.IsEmpty())
                    {
                        Directory.CreateDirectory(dialog.FileName);
                        return dialog.FileName;
                    }
                    return dialog.FileName;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// The parameters map this way: pluginBuild becomes the memory phases version, appBuild the
        /// app build, and systemVersion the system version.
        /// </summary>
        private Information CreateInformation(string systemVersion, string appBuild, string pluginBuild)
        {
            var information = default(Information);
            information.SetMemoryPhasesVersion(pluginBuild);
            information.SetAppBuild(appBuild);
            information.SetSystemVersion(systemVersion);
            return information;
        }
        #endregion

        #endregion
    }
}
