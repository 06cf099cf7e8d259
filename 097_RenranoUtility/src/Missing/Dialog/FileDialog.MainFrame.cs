using System;
using System.IO;
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    // The dialogs of the file kinds the main frame commands (061) open and save, and the file-kind tests they make.
    public static partial class FileDialog
    {
        public partial class OpenFileDialogEx
        {
            public bool Multiselect { get => _dialog.Multiselect; set => _dialog.Multiselect = value; }

            public string[] FileNames => _dialog.FileNames;
        }

        public partial class SaveFileDialogEx
        {
            public string InitialDirectory { get => _dialog.InitialDirectory; set => _dialog.InitialDirectory = value; }
        }

        public partial class OperationFileDialog
        {
            public bool Multiselect
            {
                get => (_file as OpenFileDialog)?.Multiselect ?? false;
                set { if (_file is OpenFileDialog open) open.Multiselect = value; }
            }
        }

        /// <summary>The dialog that picks an IDF board or library file (*.emn, *.brd, *.emp, *.lib).</summary>
        public static OpenFileDialogEx CreateOpenIdfFileDialog() => new OpenFileDialogEx { Filter = "*.emn;*.brd;*.emp;*.lib|*.emn;*.brd;*.emp;*.lib" };

        /// <summary>The dialog that picks an XML file (*.xml).</summary>
        public static OpenFileDialogEx CreateOpenXmlFileDialog() => new OpenFileDialogEx { Filter = "*.xml|*.xml" };

        /// <summary>The dialog that saves an XML file (*.xml; 087's shortcut-key export, debug window).</summary>
        public static SaveFileDialogEx CreateSaveXmlFileDialog() => new SaveFileDialogEx { Filter = "*.xml|*.xml" };

        /// <summary>The dialog that picks a parts exchange file (*.qcom).</summary>
        public static OpenFileDialogEx CreateOpenQcomFileDialog() => new OpenFileDialogEx { Filter = "*.qcom|*.qcom" };

        /// <summary>The dialog that picks a backup to restore: a parts exchange file or a project file.</summary>
        public static OpenFileDialogEx CreateOpenQcomBackupFileDialog() => new OpenFileDialogEx { Filter = "*.qcom;*.qprj|*.qcom;*.qprj" };

        /// <summary>The dialog that picks a CR-5000 schematic text file.</summary>
        public static OpenFileDialogEx CreateOpenCR5000FileDialog() => new OpenFileDialogEx { Filter = "*.*|*.*" };

        /// <summary>The dialog that picks an OrCAD schematic (*.dsn).</summary>
        public static OpenFileDialogEx CreateOpenOrCadFileDialog() => new OpenFileDialogEx { Filter = "*.dsn|*.dsn" };

        /// <summary>The dialog that picks the schematic ASCII files to import (a design's sheets, chosen together).</summary>
        public static OpenFileDialogEx CreateImportAsciiDialog() => new OpenFileDialogEx { Filter = "*.*|*.*", Multiselect = true };

        /// <summary>The dialog that picks a 3D model file (*.step, *.stp).</summary>
        public static OpenFileDialogEx CreateOpen3dFileDialog() => new OpenFileDialogEx { Filter = "*.step;*.stp|*.step;*.stp" };

        /// <summary>True when the path names a parts exchange file (*.qcom).</summary>
        public static bool IsQcomFile(string path) => HasExtension(path, ".qcom");

        /// <summary>True when the path names a project file (*.qprj); the project path is then the same path.</summary>
        public static bool IsQprojFile(string path, out string qprojPath)
        {
            qprojPath = HasExtension(path, ".qprj") ? path : null;
            return qprojPath != null;
        }

        private static bool HasExtension(string path, string extension)
            => !string.IsNullOrEmpty(path) && string.Equals(Path.GetExtension(path), extension, StringComparison.OrdinalIgnoreCase);
    }
}
