/*
 * Builds ExportPcbGerberOption values for a board export, either by asking the user for a target
 * folder or from a directory fixed at construction. The dialog path first requires
 * CheckUpdateInPanel(true) and IsCanExport() on the data core to pass. It then pairs the chosen
 * folder with the open-document flag and the environment's Gerber setting. The plain getters skip
 * every check and UI step.
 */
using System;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Interface.UI.Dialog.Type;
using Renrano.Utility;

using LMID = System.LM.Message;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Gerberの試験的出力に使用するオプションの取得クラス
    /// </summary>
    public class ExportGerberOptionGetter
    {
        #region Fields

        /// <summary>
        /// ドキュメントを開いて作成するかどうか.
        /// </summary>
        private bool _is_open_doc;

        /// <summary>
        /// データコア
        /// </summary>
        private IPCBDataCore _pcb;

        /// <summary>
        /// 保存するディレクトリー.
        /// </summary>
        private string _dir;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// オプションのない状態で生成
        /// </summary>
        /// <param name="pcb"></param>
        public ExportGerberOptionGetter(IPCBDataCore pcb)
        {
            _pcb = pcb;
            // _dir is left null with this constructor, so GetOption() later hands a null directory
            // to the option.
            _is_open_doc = false;
        }

        /// <summary>
        /// オプションのない状態で生成
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="is_open_doc"></param>
        public ExportGerberOptionGetter(IPCBDataCore pcb, bool is_open_doc)
        {
            _pcb = pcb;
            _is_open_doc = is_open_doc;
        }

        /// <summary>
        /// 元になるパスを指定して生成
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="is_open_doc"></param>
        /// <param name="save_dir"></param>
        public ExportGerberOptionGetter(IPCBDataCore pcb, bool is_open_doc, string save_dir)
        {
            _pcb = pcb;
            _is_open_doc = is_open_doc;
            _dir = save_dir;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// ダイアログを表示して、オプションを取得
        /// </summary>
        /// <returns></returns>
        public ExportPcbGerberOption GetOptionByDialog()
        {
            try
            {
                // Returning null on either failed check tells the caller to stop; the finally
                // block still runs GCs.RunGC() on these early returns.
                var is_panel = _pcb.CheckUpdateInPanel(true);
                if (!is_panel) return null;

                if (!_pcb.IsCanExport())
                    return null;

                using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
                {
                    if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                    {
                        // dlg.FileName is passed through unchanged as the save location; a
                        // cancelled dialog skips this and ends in null.
                        var option = new ExportPcbGerberOption(
                               dlg.FileName,
                               _is_open_doc,
                               _pcb.Environment.GerberSetting);

                        return option;
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is reported twice, first as the trapped exception and then as a
                // localized warning, and the method then falls through to return null.
                ExceptionTool.Trap_ShowMessage(ex);
                RenranoModule.UIDialog.MessageDialog_Show(LanguageMessages.GetResource(LMID.id0569), MessageDialog_CaptionType.Warning);
            }
            finally
            {
                GCs.RunGC();
            }
            return null;
        }

        /// <summary>
        /// 取得
        /// </summary>
        /// <returns></returns>
        public ExportPcbGerberOption GetOption()
        {
            // Passes false for the open-document flag whatever _is_open_doc holds, and uses _dir,
            // which is null unless the three-argument constructor was used.
            return new ExportPcbGerberOption(_dir,
                                             false,
                                             _pcb.Environment.GerberSetting);
        }

        /// <summary>
        /// Only the caller's directory and setting are used; the data core is not consulted.
        /// </summary>
        public ExportPcbGerberOption GetOption(string save_dir, IExportSetting setting)
        {
            return new ExportPcbGerberOption(save_dir, setting);
        }

        #endregion Public Methods
    }
}
