/*
 * Adds more settings and factories to the dialog wrappers. SaveFileDialogEx and OpenFileDialogEx
 * pass AddExtension, FilterIndex, Title and RestoreDirectory straight through to the dialog they
 * hold. OperationFileDialog gets fixed defaults for the same settings when it is in folder mode.
 * The factories come in matching open and save pairs per setting kind and share one all-files
 * filter. They also build the dialogs for the import and export data files, some of which allow
 * several files to be picked.
 */
using System.Windows.Forms;

namespace Renrano.Utility.Dialog
{
    // The dialogs of the file kinds the dialogs of 089 open and save: the setting files that ModelImporter and
    // ModelExporter read and write (the application's own file format; its extension is not named by the code, so
    // these dialogs list every file), and the data files of the import and export dialogs.
    public static partial class FileDialog
    {
        public partial class SaveFileDialogEx
        {
            /// <summary>
            /// Each property reads and writes the wrapped dialog directly, so a value set before
            /// ShowDialog is the one the dialog uses.
            /// </summary>
            public bool AddExtension { get => _dialog.AddExtension; set => _dialog.AddExtension = value; }

            public int FilterIndex { get => _dialog.FilterIndex; set => _dialog.FilterIndex = value; }

            /// <summary>The encoding the chosen file is written with (089's BOM column export): the system code page, as OperationFileDialog.</summary>
            public System.Text.Encoding Encoding { get; set; } = System.Text.Encoding.Default;
        }

        public partial class OpenFileDialogEx
        {
            public string Title { get => _dialog.Title; set => _dialog.Title = value; }

            public int FilterIndex { get => _dialog.FilterIndex; set => _dialog.FilterIndex = value; }

            public bool RestoreDirectory { get => _dialog.RestoreDirectory; set => _dialog.RestoreDirectory = value; }
        }

        public partial class OperationFileDialog
        {
            public bool RestoreDirectory
            {
                // In folder mode the getter gives false and the setter does nothing, since a
                // folder browser has no such setting.
                get => _file?.RestoreDirectory ?? false;
                set { if (_file != null) _file.RestoreDirectory = value; }
            }

            public int FilterIndex
            {
                // FilterIndex is 1-based, and 1 (the first filter entry) is the WinForms default,
                // so folder mode reports the same value a new file dialog would.
                get => _file?.FilterIndex ?? 1;
                set { if (_file != null) _file.FilterIndex = value; }
            }
        }

        /// <summary>
        /// A single filter entry that matches every file.
        /// </summary>
        private const string ALL_FILES = "*.*|*.*";

        /// <summary>
        /// A new dialog is built on each call, so a filter or directory that one caller changes
        /// never reaches another caller.
        /// </summary>
        private static OpenFileDialogEx _open_setting() => new OpenFileDialogEx { Filter = ALL_FILES };

        private static SaveFileDialogEx _save_setting() => new SaveFileDialogEx { Filter = ALL_FILES };

        // Setting files (import / export of a dialog's settings).
        public static OpenFileDialogEx CreateOpenAttributeMappingSettingFileDialog() => _open_setting();
        /// <summary>
        /// Each setting kind has an open and a save factory with the same filter, so a file saved
        /// by one can be picked by the other.
        /// </summary>
        public static SaveFileDialogEx CreateSaveAttributeMappingSettingFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenBatchExportDirectoriesFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveBatchExportDirectoriesFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenBatchExportListFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveBatchExportListFileDialog() => _save_setting();

        /// <summary>Picks a batch export list; a name that does not exist yet may be typed (the list is then created).</summary>
        public static OpenFileDialogEx CreateOpenOrCreateBatchExportListFileDialog() => new OpenFileDialogEx { Filter = ALL_FILES, CheckFileExists = false };

        // The clearance tables of the DRC setting pages (SameNetClearance/ElectricalClearance setting panels of 089).
        public static OpenFileDialogEx CreateOpenDrcSettingPcbClearanceFileDialog() => _open_setting();
        /// <summary>
        /// The DRC clearance and export setting pairs below are all built the same way and differ
        /// only in their names.
        /// </summary>
        public static SaveFileDialogEx CreateSaveDrcSettingPcbClearanceFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbBomFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbBomFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbDxfDwgFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbDxfDwgFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbGerberFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbGerberFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbPrintFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbPrintFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbNcDrillChartPrintFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbNcDrillChartPrintFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbNetListFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbNetListFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbRevNetFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbRevNetFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbIdfFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbIdfFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbIpcFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbIpcFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbNcDrillFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbNcDrillFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbOdbFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbOdbFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbPartCoordFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbPartCoordFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbRenranoDesignFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbRenranoDesignFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbStepFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbStepFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingPcbTemplateBomFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingPcbTemplateBomFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchBomFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchBomFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchDxfDwgFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchDxfDwgFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchExcelDiffFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchExcelDiffFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchExcelBomFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchExcelBomFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchNetListFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchNetListFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchPrintFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchPrintFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenExportSettingSchTemplateBomFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveExportSettingSchTemplateBomFileDialog() => _save_setting();
        /// <summary>
        /// The import setting pairs use the same all-files dialogs as the export pairs.
        /// </summary>
        public static OpenFileDialogEx CreateOpenImportSettingSchDxfDwgFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveImportSettingSchDxfDwgFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenImportSettingPcbDxfDwgFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveImportSettingPcbDxfDwgFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenQFrameAttributesFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveQFrameAttributesFileDialog() => _save_setting();
        public static OpenFileDialogEx CreateOpenQLayerStackFileDialog() => _open_setting();
        public static SaveFileDialogEx CreateSaveQLayerStackFileDialog() => _save_setting();

        // Data files of the import and export dialogs.
        public static OpenFileDialogEx CreateOpenCsvFileDialog() => new OpenFileDialogEx { Filter = "*.csv|*.csv" };
        public static OpenFileDialogEx CreateOpenDxfFileDialog() => new OpenFileDialogEx { Filter = "*.dxf;*.dwg|*.dxf;*.dwg" };
        public static OpenFileDialogEx CreateOpenExcelFileDialog() => new OpenFileDialogEx { Filter = "*.xlsx;*.xls|*.xlsx;*.xls" };
        /// <summary>
        /// Two filter entries: the text files are shown first (FilterIndex 1), and the user can
        /// switch to all files (FilterIndex 2).
        /// </summary>
        public static OpenFileDialogEx CreateOpenPollexAsciiFileDialog() => new OpenFileDialogEx { Filter = "*.txt|*.txt|*.*|*.*" };
        public static OpenFileDialogEx CreateOpenCsiCfgFileDialog() => new OpenFileDialogEx { Filter = "*.cfg|*.cfg" };
        public static SaveFileDialogEx CreateSaveCsiPrtFileDialog() => new SaveFileDialogEx { Filter = "*.prt|*.prt" };
        public static SaveFileDialogEx CreateSaveIdfFileDialog() => new SaveFileDialogEx { Filter = "*.emn|*.emn" };
        /// <summary>
        /// DXF and DWG share one save filter entry, so the dialog does not pick between them; the
        /// typed extension decides.
        /// </summary>
        public static SaveFileDialogEx CreateSaveDxfFileDialog() => new SaveFileDialogEx { Filter = "*.dxf;*.dwg|*.dxf;*.dwg" };
        public static OpenFileDialogEx CreateOpenStepFileDialog() => new OpenFileDialogEx { Filter = "*.step;*.stp|*.step;*.stp" };
        public static SaveFileDialogEx CreateSaveStepFileDialog() => new SaveFileDialogEx { Filter = "*.step;*.stp|*.step;*.stp" };
        public static SaveFileDialogEx CreateSaveTextFileDialog() => new SaveFileDialogEx { Filter = "*.txt|*.txt" };

        // The files of the other design system the CSiEDA conversion reads (their extensions are not named by the code).
        public static OpenFileDialogEx CreateOpenCSiEDAPrjFileDialog() => _open_setting();
        public static OpenFileDialogEx CreateOpenCSiEDASchFileDialog() => _open_setting();
        public static OpenFileDialogEx CreateOpenCSiEDAPcbFileDialog() => _open_setting();
        public static OpenFileDialogEx CreateOpenCSiEDALayerFileDialog() => _open_setting();
        /// <summary>
        /// Multiselect lets several footprint files be picked in one go; the symbol and schematic
        /// component dialogs below do the same.
        /// </summary>
        public static OpenFileDialogEx CreateOpenCSiEDAFootprintFileDialog() => new OpenFileDialogEx { Filter = ALL_FILES, Multiselect = true };
        public static OpenFileDialogEx CreateOpenCSiEDASchComponentFileDialog() => new OpenFileDialogEx { Filter = ALL_FILES, Multiselect = true };
        public static OpenFileDialogEx CreateOpenCSiEDASymbolFileDialog() => new OpenFileDialogEx { Filter = ALL_FILES, Multiselect = true };

        // The files the import preview (ImportableFileControl) compares: Gerber and drill data, one or several.
        public static OpenFileDialogEx CreateOpenImpotableGerberFileDialog(bool multiselect) => new OpenFileDialogEx { Filter = ALL_FILES, Multiselect = multiselect };
        public static OpenFileDialogEx CreateOpenImpotableDrillFileDialog(bool multiselect) => new OpenFileDialogEx { Filter = ALL_FILES, Multiselect = multiselect };
        /// <summary>
        /// Uses the same project filter as CreateOpenQprjFileDialog, but through a new dialog of
        /// its own.
        /// </summary>
        public static OpenFileDialogEx CreateOpenImpotableProjectFileDialog() => new OpenFileDialogEx { Filter = "*.qprj|*.qprj" };
    }
}
