/*
 * Serialises a model with FenvoDexile and writes the bytes to a file the user picks in a save
 * dialog. The dialog comes from a factory passed to the constructor, and each Export call creates
 * and disposes a fresh one.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;


namespace Renrano.UI.Dialog
{
    public class ModelExporter<T> where T : class, IModel
    {
        private readonly Func<SaveFileDialogEx> dlg_creator;
        #region コンストラクタ
        public ModelExporter(Func<SaveFileDialogEx> dlg_creator)
        {
            this.dlg_creator = dlg_creator;
        }
        #endregion

        public bool Export(T model)
        {
            // The model is serialised before the dialog opens, so this work is done even when the
            // user cancels.
            var file = FenvoDexile.Create(model);
            using var dlg = dlg_creator();
            // Returns true whenever the user confirms with OK, even if the write below throws and
            // its message is shown; any other dialog result returns false.
            if (dlg.ShowDialog()== System.Windows.Forms.DialogResult.OK) {
                var fileInfo = new System.IO.FileInfo(dlg.FileName);
                try {
                    // FileMode.Create truncates an existing file, so the written bytes replace its
                    // old contents entirely.
                    using (var fs = new System.IO.FileStream(fileInfo.FullName,System.IO.FileMode.Create,System.IO.FileAccess.Write)) {
                        // Writes file.Length bytes, starting at offset 0 of Body.
                        fs.Write(file.Body, 0, file.Length);
                    }
                } catch (Exception ex) {

                    ExceptionTool.Trap_ShowMessage(ex);
                }
                return true;
            }

            return false;
        }
    }
}
