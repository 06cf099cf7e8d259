/*
 * Opens a file dialog and either loads the chosen project file or, when that path does not exist,
 * creates a default T, serialises it and writes it there. It returns the model with the chosen
 * file name, or (null, empty string) on cancel, on a failed parse or on an exception while
 * loading. The dialog comes from the constructor's factory and is created and disposed on each
 * call.
 */
using System;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Interface;
using Renrano.Utility;
using static Renrano.Utility.Dialog.FileDialog;


namespace Renrano.UI.Dialog
{
    /// <summary>
    /// Projectファイルをインポート。なければ新規生成
    /// </summary>
    /// <typeparam name="T">IModelを実装した子クラス</typeparam>
    public class ModelImporterOrCreater<T> where T : class, IModel, new()
    {
        private readonly Func<OpenFileDialogEx> dlg_creator;
        #region コンストラクタ
        /// <summary>
        /// モデルインポーター
        /// </summary>
        /// <param name="dlg_creator">ファイルダイアログ作成関数</param>
        public ModelImporterOrCreater(Func<OpenFileDialogEx> dlg_creator)
        {
            this.dlg_creator = dlg_creator;
        }
        #endregion

        #region メソッド
        /// <summary>
        /// インポートまたは新規作成する
        /// </summary>
        /// <returns>子クラスで渡した型の保持場所</returns>
        public (T?, string) ImportOrCreate()
        {
            using var dlg = dlg_creator();
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                var file = new System.IO.FileInfo(dlg.FileName);
                // Whether the file exists picks the branch: an existing path is parsed, and a
                // missing one gets a new default model.
                if (file.Exists) {
                    try {
                        (AnalyzeResult result, IModel model) = FenvoDexile.Create(file).CreateModel();
                        if (result != AnalyzeResult.Success) {
                            RenranoModule.UIDialog.MessageDialog_Show(LM.GetResource(LM.Message.QCAD_Message_Common_Error_DataError)
                                , Interface.UI.Dialog.Type.MessageDialog_CaptionType.Warning);
                            return (null, string.Empty);
                        }
                        // If the parsed model is not a T, this returns (null, file name), so the
                        // name is still filled in.
                        return (model as T, dlg.FileName);
                    } catch (Exception ex) {
                        ExceptionTool.Trap_ShowMessage(ex);
                        return (null, string.Empty);
                    }
                } else {
                    //新規保存
                    var model = new T();
                    var bin = FenvoDexile.Create(model);
                    try {
                        // OpenOrCreate writes from the start without truncating; the path was
                        // found missing just above, so the file is normally new.
                        using (var fs = new System.IO.FileStream(file.FullName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write)) {
                            fs.Write(bin.Body, 0, bin.Length);
                        }
                    } catch (Exception ex) {
                        ExceptionTool.Trap_ShowMessage(ex);
                    }
                    // The new model and path are returned even if writing failed, because the
                    // exception is only shown.
                    return (model, dlg.FileName);

                }
            }

            return (null, string.Empty);
        }
        #endregion

    }
}
