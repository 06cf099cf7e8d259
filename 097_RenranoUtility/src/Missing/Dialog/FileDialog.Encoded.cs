using System;
using System.Text;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>
        /// A save dialog with a title and a filter that also carries the encoding the file is written with (the
        /// system code page unless the caller sets another; the netlist export reads it back after OK).
        /// </summary>
        public class SaveEncodedFileDialog : IDisposable
        {
            private readonly SaveFileDialog _dialog;

            public SaveEncodedFileDialog(string title, string filter)
            {
                _dialog = new SaveFileDialog { Title = title, Filter = filter };
            }

            public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

            public Encoding Encoding { get; set; } = Encoding.Default;

            public DialogResult ShowDialog() => _dialog.ShowDialog();

            public void Dispose() => _dialog.Dispose();
        }

        /// <summary>The save dialog of the given title and filter, with the file's encoding.</summary>
        public static SaveEncodedFileDialog CreateSaveFileDialog(string title, string filter) => new SaveEncodedFileDialog(title, filter);
    }
}
