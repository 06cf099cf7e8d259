/*
 * Builds the file and folder dialogs that the commands open, behind the one wrapper
 * OperationFileDialog. The wrapper holds either a WinForms open or save dialog, or, when it is
 * given null, a FolderBrowserDialog of its own. Every property and ShowDialog branch on which of
 * the two is present. The static factories preset each dialog's filter for one file kind; callers
 * show the dialog, read FileName or FileNames, and dispose of it.
 */
using System;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>
        /// A file or folder dialog that is disposed with a using block: an open or save dialog of WinForms, or a folder
        /// browser (FileName is then the chosen folder).
        /// </summary>
        public partial class OperationFileDialog : IDisposable
        {
            /// <summary>
            /// Exactly one of these two fields is non-null: _folder is created only when no file
            /// dialog is given.
            /// </summary>
            private readonly System.Windows.Forms.FileDialog _file;
            private readonly FolderBrowserDialog _folder;

            public OperationFileDialog(System.Windows.Forms.FileDialog file)
            {
                _file = file;
                if (file == null) _folder = new FolderBrowserDialog();
            }

            public string FileName
            {
                // In folder mode the chosen folder's path stands in for the file name.
                get => _file != null ? _file.FileName : _folder.SelectedPath;
                set { if (_file != null) _file.FileName = value; else _folder.SelectedPath = value; }
            }

            /// <summary>
            /// A folder dialog picks one folder, so it yields a single-element array.
            /// </summary>
            public string[] FileNames => _file != null ? _file.FileNames : new[] { _folder.SelectedPath };

            /// <summary>
            /// A folder browser has no filter: the getter gives null and the setter does nothing.
            /// </summary>
            public string Filter { get => _file?.Filter; set { if (_file != null) _file.Filter = value; } }

            public string InitialDirectory { get => _file?.InitialDirectory; set { if (_file != null) _file.InitialDirectory = value; } }

            /// <summary>
            /// Shows whichever dialog is held and returns its result; callers go on to read
            /// FileName only when this returns OK.
            /// </summary>
            public DialogResult ShowDialog() => _file != null ? _file.ShowDialog() : _folder.ShowDialog();

            /// <summary>
            /// The wrapped dialog belongs to this object and is disposed with it.
            /// </summary>
            public void Dispose()
            {
                _file?.Dispose();
                _folder?.Dispose();
            }
        }

        // The dialogs of the file kinds the PCB commands (062) open and save.
        public static OperationFileDialog CreateFolderBrowserDialog() => new OperationFileDialog(null);
        /// <summary>
        /// A WinForms filter is a list of description|pattern pairs; here the description repeats
        /// the pattern. CheckFileExists makes the dialog itself refuse a typed name that does not
        /// exist.
        /// </summary>
        public static OperationFileDialog CreateOpenGerberFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.gbr|*.gbr" });
        /// <summary>
        /// Patterns joined by semicolons make one filter entry that matches all of those extensions
        /// at once.
        /// </summary>
        public static OperationFileDialog CreateOpenImageFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.bmp;*.png;*.jpg;*.jpeg;*.gif|*.bmp;*.png;*.jpg;*.jpeg;*.gif" });
        public static OperationFileDialog CreateOpenNetlistFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.net|*.net" });
        public static OperationFileDialog CreateOpenPollexDfesiFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.dfesi|*.dfesi" });
        public static OperationFileDialog CreateOpenPollexDfmiFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.dfmi|*.dfmi" });
        /// <summary>
        /// Unlike the others, this returns an OpenFileDialogEx and does not set CheckFileExists
        /// here.
        /// </summary>
        public static OpenFileDialogEx CreateOpenQprjFileDialog() => new OpenFileDialogEx { Filter = "*.qprj|*.qprj" };
        public static OperationFileDialog CreateOpenRteFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.rte|*.rte" });
        /// <summary>The dialog that picks a file of a test-script result folder (*.conf: its parameters.conf marks the folder); 087's test-script dialogs take the chosen file's folder.</summary>
        public static OperationFileDialog CreateOpenTestScriptFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.conf|*.conf" });
        public static OperationFileDialog CreateOpenTxtFileDialog() => new OperationFileDialog(new OpenFileDialog { CheckFileExists = true, Filter = "*.txt|*.txt" });
        public static OperationFileDialog CreateSaveDsnFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.dsn|*.dsn" });
        /// <summary>
        /// A save dialog that lists every file and forces no extension.
        /// </summary>
        public static OperationFileDialog CreateSaveFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.*|*.*" });
        public static OperationFileDialog CreateSaveIpc2581XmlFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.xml|*.xml" });
        public static OperationFileDialog CreateSavePngFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.png|*.png" });
        public static OperationFileDialog CreateSavePollexAsciiFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.txt|*.txt" });
        public static OperationFileDialog CreateSaveTxtFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.txt|*.txt" });
        public static OperationFileDialog CreateSaveQcomFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.qcom|*.qcom" });
        // The spreadsheet the BOM writers make (XLSBuilder, Excel 2007 form): the online BOM exports of 059.
        public static OperationFileDialog CreateSaveExcelFileDialog() => new OperationFileDialog(new SaveFileDialog { Filter = "*.xlsx|*.xlsx" });
    }
}
