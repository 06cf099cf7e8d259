/*
 * Lists the given search results as tickable rows and collects the export folder. Rows start
 * ticked, and GetTargetProjects returns the ticked results in list order. The Browse command fills
 * ExportPath from a folder picker, and the OK and Cancel commands post their message on the
 * messenger, which Dispose drops.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Renrano.Utility.Wpf;
using static Renrano.Data.IO.SQLite;

namespace Renrano.UI.Dialog
{
    /// <summary>
    /// The model of SelectTargetProjectDialog (061's parts import asks it which of the file's objects to write out, and
    /// where): one row per object, ticked to be written, and the folder the files go to. OK (only with a folder) sends
    /// "Window_OK", Cancel "Window_Cancel" on the dialog's messenger.
    /// </summary>
    public class SelectTargetProjectDialogViewModels : ObservableObject, IDisposable
    {
        public class ProjectItem : ObservableObject
        {
            public ProjectItem(SearchResult result)
            {
                Result = result;
            }

            public SearchResult Result { get; }

            /// <summary>
            /// Null when the row holds no result, since the conditional access stops before
            /// SharedName.
            /// </summary>
            public string Name => Result?.SharedName;

            /// <summary>
            /// True by default, so with no change every listed result is converted.
            /// </summary>
            private bool _isConvert = true;
            public bool IsConvert
            {
                get => _isConvert;
                set => Set(ref _isConvert, value);
            }
        }

        private Messenger _messenger;

        public SelectTargetProjectDialogViewModels(IEnumerable<SearchResult> files, bool isqcomimport, Messenger messenger)
        {
            _messenger = messenger;
            // A null sequence gives an empty list rather than throwing; rows keep the input order.
            Projects = new ObservableCollection<ProjectItem>((files ?? Enumerable.Empty<SearchResult>()).Select(x => new ProjectItem(x)));
        }

        public ObservableCollection<ProjectItem> Projects { get; }

        private string _exportPath = string.Empty;
        public string ExportPath
        {
            get => _exportPath;
            set => Set(ref _exportPath, value);
        }

        /// <summary>
        /// Builds a new list on each call, so later ticks don't change a list already handed out.
        /// </summary>
        public List<SearchResult> GetTargetProjects() => Projects.Where(x => x.IsConvert).Select(x => x.Result).ToList();

        private RelayCommand _browseCommand;
        public RelayCommand BrowseCommand => _browseCommand ?? (_browseCommand = new RelayCommand(() =>
        {
            using (var dialog = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
            {
                // Only a confirmed choice replaces the path; cancelling keeps the previous one.
                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ExportPath = dialog.FileName;
                }
            }
        }));

        private RelayCommand _okCommand;
        /// <summary>
        /// OK stays disabled while ExportPath is null or empty; after Dispose the messenger is
        /// null, so this and Cancel send nothing.
        /// </summary>
        public RelayCommand OkCommand => _okCommand ?? (_okCommand = new RelayCommand(
            () => _messenger?.Send(new MessageBase(this, "Window_OK")),
            () => !string.IsNullOrEmpty(ExportPath)));

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(
            () => _messenger?.Send(new MessageBase(this, "Window_Cancel"))));

        public void Dispose()
        {
            _messenger = null;
        }
    }
}
