using System;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>
        /// A save-file dialog that is disposed with a using block.
        /// </summary>
        public partial class SaveFileDialogEx : IDisposable
        {
            private readonly SaveFileDialog _dialog = new SaveFileDialog();

            public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

            public string Filter { get => _dialog.Filter; set => _dialog.Filter = value; }

            public bool OverwritePrompt { get => _dialog.OverwritePrompt; set => _dialog.OverwritePrompt = value; }

            public DialogResult ShowDialog() => _dialog.ShowDialog();

            public void Dispose() => _dialog.Dispose();
        }

        /// <summary>The dialog that picks a licence file (*.lic, or a licence request *.lir).</summary>
        public static OpenFileDialogEx CreateOpenLicFileDialog() => new OpenFileDialogEx { Filter = "*.lic;*.lir|*.lic;*.lir" };

        /// <summary>The dialog that saves a licence request (the request files of 093 end in .rir or .lir).</summary>
        public static SaveFileDialogEx CreateSaveLirFileDialog() => new SaveFileDialogEx { Filter = "*.rir;*.lir|*.rir;*.lir" };

        /// <summary>The dialog that saves the answer of a licence return (*.lrr).</summary>
        public static SaveFileDialogEx CreateSaveLrrFileDialog() => new SaveFileDialogEx { Filter = "*.lrr|*.lrr" };
    }
}
