using System.Text;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    public static partial class FileDialog
    {
        /// <summary>The dialog that picks any file (063 add-file and import commands).</summary>
        public static OpenFileDialogEx CreateOpenAllFileDialog() => new OpenFileDialogEx { Filter = "*.*|*.*" };

        /// <summary>The dialog that picks a schematic file (*.qsch, the name 087 gives schematic documents).</summary>
        public static OpenFileDialogEx CreateOpenSchFileDialog() => new OpenFileDialogEx { Filter = "*.qsch|*.qsch" };

        /// <summary>The dialog that picks a board file (*.pcb).</summary>
        public static OpenFileDialogEx CreateOpenPcbFileDialog() => new OpenFileDialogEx { Filter = "*.pcb|*.pcb" };

        // The members the project commands (063) set and read on the dialogs.
        public partial class OpenFileDialogEx
        {
            public bool CheckFileExists { get => _dialog.CheckFileExists; set => _dialog.CheckFileExists = value; }
        }

        public partial class SaveFileDialogEx
        {
            /// <summary>The dialog that saves a CSV file (*.csv); the caller may set another filter.</summary>
            public static SaveFileDialogEx CreateSaveCsvFileDialog() => new SaveFileDialogEx { Filter = "*.csv|*.csv" };

            /// <summary>The save dialog for a file of the given extension, with the given title; it carries the encoding the file is written with.</summary>
            public static OperationFileDialog CreateSaveFileDialog(string extension, string title)
                => new OperationFileDialog(new SaveFileDialog { DefaultExt = extension, Title = title });
        }

        public partial class OperationFileDialog
        {
            /// <summary>The encoding the chosen file is written with: the system code page unless the caller sets another.</summary>
            public Encoding Encoding { get; set; } = Encoding.Default;
        }

        /// <summary>The dialog that saves a project file (*.qprj).</summary>
        public static SaveFileDialogEx CreateSaveQprjFileDialog() => new SaveFileDialogEx { Filter = "*.qprj|*.qprj" };
    }
}
