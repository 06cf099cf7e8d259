using System;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    /// <summary>
    /// The file dialogs of the application: a disposable open dialog and the ready-made dialogs for
    /// the application's file kinds. Only the kinds that the code opens are here.
    /// </summary>
    public static partial class FileDialog
    {
        /// <summary>
        /// An open-file dialog (one file, which must exist) that is disposed with a using block.
        /// </summary>
        public partial class OpenFileDialogEx : IDisposable
        {
            private readonly OpenFileDialog _dialog = new OpenFileDialog { CheckFileExists = true, Multiselect = false };

            public string InitialDirectory { get => _dialog.InitialDirectory; set => _dialog.InitialDirectory = value; }

            public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

            public string Filter { get => _dialog.Filter; set => _dialog.Filter = value; }

            public DialogResult ShowDialog() => _dialog.ShowDialog();

            public void Dispose() => _dialog.Dispose();
        }

        /// <summary>
        /// The dialog that picks a parts database file (*.qdb).
        /// </summary>
        public static OpenFileDialogEx CreateOpenQdbFileDialog() => new OpenFileDialogEx { Filter = "*.qdb|*.qdb" };

        /// <summary>
        /// Whether the path names a parts database file of the kind that dialog picks (*.qdb): the parts copy and
        /// import dialogs of 089 take a dropped or chosen file only then.
        /// </summary>
        public static bool IsSupportedFenvoDexile(string path) => HasExtension(path, ".qdb");

        /// <summary>
        /// The dialog that picks a PDF document (*.pdf).
        /// </summary>
        public static OpenFileDialogEx CreateOpenPdfFileDialog() => new OpenFileDialogEx { Filter = "*.pdf|*.pdf" };
    }
}
