using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Renrano.Data.IO;
using Renrano.Utility.CSharp;

namespace Renrano.UI.Maintenance.ViewModels
{
    public partial class DataManagement
    {
        /// <summary>
        /// The backup job of backUpMake: the archive of the database, the entries beside it and its drawing folder
        /// (SaveDialog). "Canceled" when the user cancels the file choice; null when the database lies in the process
        /// folder (SaveDialog refuses it) or the archive fails; else the archive's name.
        /// </summary>
        private string make_backup(string path, string memoryPhases)
        {
            var result = SaveDialog(path, memoryPhases);
            switch (result)
            {
                case "CanceledArchive":
                    return "Canceled";
                case "CantArchive":
                    return null;
                default:
                    return result;
            }
        }

        /// <summary>
        /// The project export that QprojExportCommand runs (no view binds the command). The export of the database's
        /// projects as files is in no file of this part: the tool says so instead of writing nothing.
        /// </summary>
        private void export_qprojs()
        {
            Renrano.Utility.ExceptionTool.Trap_ShowMessage(new NotSupportedException("export_qprojs"));
        }

        /// <summary>
        /// The library export's folder choice: the chosen folder (made if missing), empty when cancelled.
        /// </summary>
        private string GetExportTargetFolderPath()
        {
            var folder = this.FolderBrowserDialog();
            return string.IsNullOrEmpty(folder) ? folder : folder.TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
        }

        /// <summary>
        /// One library information file of the export: its place in the library (assigned) and its place in the export
        /// folder (actual). Null when the actual path exists and the user declines to overwrite it.
        /// </summary>
        private static LibraryInfoFile GetExportPath(string assignedPath, string actualPath, string confirmMessage)
        {
            if (File.Exists(actualPath)
                && Renrano.Utility.Dialog.MessageDialog.Show(confirmMessage, Renrano.Utility.Dialog.MessageDialog.CaptionType.Question, MessageBoxButton.OKCancel) != MessageBoxResult.OK)
            {
                return null;
            }
            return new LibraryInfoFile(assignedPath, actualPath);
        }

        /// <summary>
        /// Writes the export's library description (library name and its information files) beside the exported files.
        /// </summary>
        private static void ExportPartsInfoXml(LibrarySettings settings)
        {
            if (settings == null || settings.OutputFolder == null)
            {
                return;
            }
            Renrano.Utility.Const.ApplicationPath.CreateSafeDirectory(settings.OutputFolder);
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(LibrarySettings));
            using (var stream = File.Create(Path.Combine(settings.OutputFolder, "LibrarySettings.xml")))
            {
                serializer.Serialize(stream, settings);
            }
        }
    }

    /// <summary>
    /// The entries beside the database that the backup archive takes with it (SaveDialog): the database's journal files.
    /// </summary>
    public static class EntrySign
    {
        public const string DeletedPattern = @"\.qdb-(journal|wal|shm)$";
    }

    /// <summary>
    /// The versions of a maintenance information record (CreateInformation).
    /// </summary>
    public struct Information
    {
        public string MemoryPhasesVersion { get; private set; }
        public string AppBuild { get; private set; }
        public string SystemVersion { get; private set; }

        public void SetMemoryPhasesVersion(string value) => this.MemoryPhasesVersion = value;
        public void SetAppBuild(string value) => this.AppBuild = value;
        public void SetSystemVersion(string value) => this.SystemVersion = value;
    }

    /// <summary>
    /// A row of the library export's warning list: the library, the part and the property that can't be exported.
    /// </summary>
    public class InvalidMessage
    {
        public string m_LIB_NAME;
        public string m_PART_NAME;
        public string m_IMPOSSIBLE_PROP;
    }

    /// <summary>
    /// The library folder whose information file the export writes.
    /// </summary>
    public class LibraryFolderInfo
    {
        public string m_LIB_NAME;
        public string m_AssgnedPath;
        public string m_ActualPath;
    }

    /// <summary>
    /// One part of the library export: its title, its object and the file it is written to.
    /// </summary>
    public class ExportKeyAndPath
    {
        public string PartTitle;
        public SQLite.ObjectKey ObjectKeys;
        public string OutputFolderPath;
    }

    /// <summary>
    /// The library export's collection of a library database's parts and folders. The rule by which a part is found
    /// unexportable and the library layout it reads are in no file of the first commit: the collector refuses
    /// (ExecuteValidation shows the error), rather than answer an empty export.
    /// </summary>
    public class ExportInfoCollector
    {
        public ExportInfoCollector(SQLite sqlite, string outputFolder)
        {
            throw new NotSupportedException(nameof(ExportInfoCollector));
        }

        public IEnumerable<string> PartsFolderAllPath { get; } = new string[0];
        public IEnumerable<string> LibFolderNames { get; } = new string[0];
        public bool ImpossibleExist() => false;
        public IEnumerable<ExportKeyAndPath> GetOutPutKeysAndPaths() => new ExportKeyAndPath[0];
        public IEnumerable<LibraryFolderInfo> GetSYMFolderNames() => new LibraryFolderInfo[0];
        public IEnumerable<LibraryFolderInfo> GetLFTFolderNames() => new LibraryFolderInfo[0];
        public IEnumerable<LibraryFolderInfo> GetPINSFolderNames() => new LibraryFolderInfo[0];
    }

    /// <summary>
    /// An information file of the export: where it stands in the library and where it was written.
    /// </summary>
    public class LibraryInfoFile
    {
        public LibraryInfoFile() { }
        public LibraryInfoFile(string assignedPath, string actualPath)
        {
            this.AssignedPath = assignedPath;
            this.ActualPath = actualPath;
        }

        public string AssignedPath { get; set; }
        public string ActualPath { get; set; }
    }

    /// <summary>
    /// The library description the export writes: the information files per library.
    /// </summary>
    public class LibrarySettings
    {
        public string OutputFolder { get; set; }
        public List<LibrarySetting> Libraries { get; set; } = new List<LibrarySetting>();
    }

    public class LibrarySetting
    {
        public string Name { get; set; }
        public List<LibraryInfoFile> Files { get; set; } = new List<LibraryInfoFile>();
    }

    /// <summary>
    /// The information files of the export, grouped by library (a declined file is left out).
    /// </summary>
    public class MyLittleValidationDatatableClass : List<KeyValuePair<string, LibraryInfoFile>>
    {
        public void Add(string libraryName, LibraryInfoFile file)
        {
            if (file != null)
            {
                this.Add(new KeyValuePair<string, LibraryInfoFile>(libraryName, file));
            }
        }

        public LibrarySettings ToLibrarySettings()
        {
            var settings = new LibrarySettings();
            foreach (var kv in this)
            {
                var library = settings.Libraries.Find(a => a.Name == kv.Key);
                if (library == null)
                {
                    settings.Libraries.Add(library = new LibrarySetting { Name = kv.Key });
                }
                library.Files.Add(kv.Value);
                if (settings.OutputFolder == null && kv.Value.ActualPath != null)
                {
                    settings.OutputFolder = Path.GetDirectoryName(Path.GetDirectoryName(kv.Value.ActualPath));
                }
            }
            return settings;
        }
    }

    /// <summary>
    /// The string resources the maintenance view models name by key (the application's resource dictionaries); the key
    /// itself when no dictionary holds it.
    /// </summary>
    public static class App
    {
        public static string GetString(string key)
        {
            return Application.Current?.TryFindResource(key) as string ?? key;
        }
    }

    internal static class DataManagementExtensions
    {
        /// <summary>
        /// A sub-progress whose title is the message's text.
        /// </summary>
        public static ProgressNavigator.ISubClient CreateSubNavigator(this ProgressNavigator.IClient client, System.LM.Message title, long total)
        {
            return client.CreateSubNavigator(System.Renrano_.Message(title), total);
        }

        /// <summary>
        /// A sub-progress of a whole step with the given title and step count.
        /// </summary>
        public static ProgressNavigator.ISubClient CreateSubNavigator(this ProgressNavigator.IClient client, string title, long total)
        {
            var sub = client.CreateSubNavigator(1.0, total);
            sub.Navigate = title;
            return sub;
        }

        /// <summary>
        /// A column of the message list whose width is given as text (a resource): a number, or "Auto" / anything else
        /// for a width that fits the content.
        /// </summary>
        public static void AddColumn(this Renrano.Utility.Dialog.MessageListDialog dialog, string columnName, string width)
        {
            double value;
            dialog.AddColumn(columnName, double.TryParse(width, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value) ? value : double.NaN);
        }

        /// <summary>
        /// True when the file can't be opened for exclusive use (another process holds it: a drawing in use). With
        /// throwOnError, an error other than the file being held is thrown; without, it counts as held too.
        /// </summary>
        public static bool IsBroken(this FileInfo file, bool throwOnError)
        {
            try
            {
                using (file.Open(FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;
                }
            }
            catch (IOException)
            {
                return true;
            }
            catch (Exception) when (!throwOnError)
            {
                return true;
            }
        }
    }
}
