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

        /// <summary>The dialog that saves a project file (*.qprj).</summary>
        public static SaveFileDialogEx CreateSaveQprjFileDialog() => new SaveFileDialogEx { Filter = "*.qprj|*.qprj" };
    }
}
