/*
 * Lets the user pick a file, parses it through FenvoDexile into a model and returns that model as
 * T. Null is returned when the dialog is not confirmed with OK, or when parsing reports anything
 * but Success (after a warning dialog). It is also null when an exception is thrown (after its
 * message is shown) or when the parsed model is not a T.
 */
using System;
using Prism.Ioc;
using Renrano.Command;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;


namespace Renrano.UI.Dialog
{
    public class ModelImporter<T> where T : class, IModel
    {
        private readonly Func<OpenFileDialogEx> dlg_creator;
        #region コンストラクタ
        /// <summary>
        /// モデルインポーター
        /// </summary>
        /// <param name="dlg_creator">ファイルダイアログ作成関数</param>
        public ModelImporter(Func<OpenFileDialogEx> dlg_creator)
        {
            this.dlg_creator = dlg_creator;
        }
        #endregion

        /// <summary>
        /// Each call creates and disposes its own dialog from the factory given to the constructor.
        /// </summary>
        public T? Import()
        {
            using var dlg = dlg_creator();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                var file = new System.IO.FileInfo(dlg.FileName);
                try {
                    (AnalyzeResult result, IModel model) = FenvoDexile.Create(file).CreateModel();
                    // Any result other than Success shows the localized data-error warning and
                    // returns null without touching the model.
                    if (result != AnalyzeResult.Success) {
                        RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.QCAD_Message_Common_Error_DataError), Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                        return null;
                    }

                    // The 'as' cast yields null, with no message, when the file held a model of
                    // another type.
                    return model as T;
                } catch (Exception ex) {
                    // The exception is shown to the user and swallowed, so callers only see null.
                    ExceptionTool.Trap_ShowMessage(ex);
                    return null;
                }
            }

            return null;
        }
    }
}
