using System;
using System.Text;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>
        /// A save dialog for a CSV file that carries the field separator and the encoding the file is written with
        /// (the caller hands in the current ones and reads back FS and Encoding after OK).
        /// </summary>
        public class SaveCsvFileDialog : IDisposable
        {
            private readonly SaveFileDialog _dialog = new SaveFileDialog { Filter = "*.csv|*.csv" };

            public SaveCsvFileDialog(string fs, Encoding encoding)
            {
                FS = fs;
                Encoding = encoding;
            }

            public string FileName { get => _dialog.FileName; set => _dialog.FileName = value; }

            public bool OverwritePrompt { get => _dialog.OverwritePrompt; set => _dialog.OverwritePrompt = value; }

            public string InitialDirectory { get => _dialog.InitialDirectory; set => _dialog.InitialDirectory = value; }

            public int FilterIndex { get => _dialog.FilterIndex; set => _dialog.FilterIndex = value; }

            public string FS { get; set; }

            public Encoding Encoding { get; set; }

            public DialogResult ShowDialog() => _dialog.ShowDialog();

            public void Dispose() => _dialog.Dispose();
        }

        /// <summary>The dialog that saves a CSV file (schematic back-annotation lists).</summary>
        public static SaveCsvFileDialog CreateSaveCsvFileDialog(string fs, Encoding encoding) => new SaveCsvFileDialog(fs, encoding);

        /// <summary>The dialog that saves a CSV file with the separator and encoding a CSVBuilder starts with ("," and UTF-8)
        /// (the online BOM exports).</summary>
        public static SaveCsvFileDialog CreateSaveCsvFileDialog() => new SaveCsvFileDialog(",", Encoding.UTF8);
    }
}
