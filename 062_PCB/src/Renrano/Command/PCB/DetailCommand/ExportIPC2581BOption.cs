/*
 * Prepares IPC-2581 export options and performs the export. ExportIPC2581BOptionOptionGetter
 * produces an ExportPcbIPC2581BOption holding a full file path. That path comes either from a save
 * dialog seeded with the document name or from a directory combined with a name taken from the
 * document context. ExportIPC2581B takes such an option and checks that its setting is an
 * ExportPcbIPC2581BSetting. It then runs Ipc2581Exporter on the UI thread and wraps the written
 * path in an export result.
 */
using System;
using System.IO;
using System.Windows;

using static System.Renrano_;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Dialog;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using LMID = System.LM.Message;
using Path = System.IO.Path;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// IPC2581Bの試験的出力に使用するオプションの取得クラス
    /// </summary>
    public class ExportIPC2581BOptionOptionGetter : IExportFileFileNameProvider
    {
        #region Fields

        /// <summary>
        /// データコア
        /// </summary>
        private IPCBDataCore _pcb;

        /// <summary>
        /// 保存するディレクトリー.
        /// </summary>
        private string _dir;

        /// <summary>
        /// シルエント実行か.
        /// </summary>
        private bool _is_silent;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// オプションのない状態で生成
        /// </summary>
        /// <param name="pcb"></param>
        public ExportIPC2581BOptionOptionGetter(IPCBDataCore pcb)
        {
            _pcb = pcb;
            // Only this constructor turns silent mode on; the constructor taking save_dir leaves
            // _is_silent at its default of false.
            _is_silent = true;
        }

        /// <summary>
        /// オプションのない状態で生成
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="is_silent"></param>
        public ExportIPC2581BOptionOptionGetter(IPCBDataCore pcb, bool is_silent)
        {
            _pcb = pcb;
            _is_silent = is_silent;
        }

        /// <summary>
        /// 元になるパスを指定して生成
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="save_dir"></param>
        public ExportIPC2581BOptionOptionGetter(IPCBDataCore pcb, string save_dir)
        {
            _pcb = pcb;
            _dir = save_dir;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// ダイアログを表示して、オプションを取得
        /// </summary>
        /// <returns></returns>
        public ExportPcbIPC2581BOption GetOptionByDialog()
        {
            // Both checks must pass before any dialog opens; a null return means nothing should be
            // exported.
            var is_panel = _pcb.CheckUpdateInPanel(true);
            if (!is_panel) return null;

            if (!_pcb.IsCanExport())
                return null;

            using (var dlg = FileDialog.CreateSaveIpc2581XmlFileDialog())
            {
                // 名前決め
                dlg.FileName = _pcb.DoucmentName;

                if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                {
                    //有効なパスか
                    if (!Renrano.Utility.IO.Path.IsEnablePath(dlg.FileName))
                    {
                        return null;
                    }
                    // The option carries the chosen file path itself, unlike the directory-based
                    // getters, together with the silent flag and the environment's IPC setting.
                    var option = new ExportPcbIPC2581BOption(
                        dlg.FileName,
                        _is_silent,
                        _pcb.Environment.IPCSetting);

                    return option;
                }
            }

            return null;
        }

        /// <summary>
        /// The file name comes from GetFileName, so with document name Board and save_dir D:\out
        /// the path becomes D:\out\Board followed by PathConfig.XmlExtension.
        /// </summary>
        public ExportPcbIPC2581BOption GetOption(string save_dir, IExportSetting setting)
        {
            var context = new PcbDocumentContext(_pcb);
            return new ExportPcbIPC2581BOption(Path.Combine(save_dir, GetFileName(context, setting)), setting);
        }

        /// <summary>
        /// 取得
        /// </summary>
        /// <returns></returns>
        public ExportPcbIPC2581BOption GetOption()
        {
            var context = new PcbDocumentContext(_pcb);
            // Appends PathConfig.Ipc2581xExtension to the document name. _dir must come from the
            // save_dir constructor, because Path.Combine throws ArgumentNullException when it is
            // null.
            var file_path = context.GetDocumentName() + PathConfig.Ipc2581xExtension;
            return new ExportPcbIPC2581BOption(Path.Combine(_dir, file_path), _is_silent, _pcb.Environment.IPCSetting);
        }

        #endregion Public Methods

        /// <summary>
        /// ドキュメント名を元に、ファイル名を返します。
        /// </summary>
        /// <param name="context"></param>
        /// <param name="setting"></param>
        /// <returns></returns>
        public string GetFileName(IDocumentContext context, IExportSetting setting) => $"{context.GetDocumentName()}{PathConfig.XmlExtension}";
    }

    /// <summary>
    /// IPC2581Bの試験的出力に使用するコマンドクラス
    /// </summary>
    public class ExportIPC2581B : IExportableFile
    {
        #region Fields

        /// <summary>
        /// データコア
        /// </summary>
        private IPCBDataCore _pcb;

        #endregion Fields

        #region Constructors


        /// <summary>
        /// 引数が必要イニシャライズ
        /// </summary>
        /// <param name="pcb"></param>
        public ExportIPC2581B(IPCBDataCore pcb)
        {
            _pcb = pcb;
        }

        #endregion Constructors

        /// <summary>
        /// オプションを指定して、IPC2581Bファイルを出力します。
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public IExportResult ExportFile(IExportOption setting)
        {
            var type = ExportFileType.PcbOdb;

            // A null or mismatched option and a setting of the wrong type both end as an invalid
            // result without a message, because the ?. turns a failed cast into null.
            var opt = setting as ExportPcbIPC2581BOption;
            var opt_setting = opt?.ExportSetting as ExportPcbIPC2581BSetting;

            if (opt_setting is null)
                return new InvalidExportFileResult();

            var result = ExportFile(opt, opt_setting);

            // A success result holds exactly one file, the path reported by the exporter; a
            // failure gets the localized message instead.
            if (result.IsSucceeded)
                return new ValidExportFileResult(new ValidExportFile(type, opt, new(result.file_path)));

            return new InvalidExportFileResult(Renrano_.Message(LMID.id0569));
        }

        /// <summary>
        /// 実際の処理(UIスレッドの待機スレッド)
        /// </summary>
        /// <param name="opt">出力オプション</param>
        /// <param name="setting">出力設定</param>
        /// <returns></returns>
        private (bool IsSucceeded, string file_path) ExportFile(ExportPcbIPC2581BOption opt, ExportPcbIPC2581BSetting setting)
        {
            // UIスレッドにてすべて処理を行う
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                (bool IsSucceeded, string file_path) ResultPair = default;
                // Off the UI thread the method reruns itself synchronously through the dispatcher
                // and returns what that call produced; on the UI thread CheckAccess is true, so
                // the recursion stops after one level.
                Application.Current.Dispatcher.Invoke(() => ResultPair = ExportFile(opt, setting));
                return ResultPair;
            }

            try
            {
                // ExportBoard's tuple is returned directly; the exporter is disposed on the way
                // out, and the finally block still runs the GC.
                using (var exporter = new Ipc2581Exporter())
                    return exporter.ExportBoard(
                        _pcb,
                        opt.ExportPath,
                        setting.IPCSetting,
                        _pcb.Environment.Unit,
                        opt.IsSilent);
            }
            catch (Exception ex)
            {
                // After the exception is shown, the method falls through to (false, empty), which
                // ExportFile(IExportOption) turns into an invalid result.
                ExceptionTool.Trap_ShowMessage(ex);
            }
            finally
            {
                GCs.RunGC();
            }
            return (false, string.Empty);
        }
    }
}
