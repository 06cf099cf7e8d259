/*
 * Exports a board as ODB++ files. ExportOdbOptionOptionGetter yields an ExportPcbOdbOption holding
 * a target directory. That directory is either chosen in a folder dialog after
 * CheckUpdateInPanel(true) and IsCanExport() pass, or fixed at construction. ExportOdb runs
 * CreateOdbCommand on the UI thread into a fresh temporary directory. It then moves what was
 * produced into the option's export path: a single file if the command reports one, otherwise the
 * whole generated tree, with each moved file listed in the result.
 */
using System;
using System.IO;
using System.Windows;

using static System.Renrano_;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Extension;

using LMID = System.LM.Message;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// ODBの試験的出力に使用するオプションの取得クラス
    /// </summary>
    public class ExportOdbOptionOptionGetter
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
        /// シルエント実行か
        /// </summary>
        private bool _is_silent;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// オプションのない状態で生成
        /// </summary>
        /// <param name="pcb"></param>
        public ExportOdbOptionOptionGetter(IPCBDataCore pcb)
        {
            _pcb = pcb;
            // A call passing only pcb binds to this constructor, because C# overload resolution
            // prefers a candidate with no omitted optional parameters. Silent therefore defaults
            // to true here but to false through the other constructors.
            _is_silent = true;
        }

        /// <summary>
        /// オプションのない状態で生成
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="is_silent"></param>
        public ExportOdbOptionOptionGetter(IPCBDataCore pcb, bool is_silent = false) : this(pcb, string.Empty, is_silent) { }

        /// <summary>
        /// 元になるパスとシルエントを指定して生成
        /// </summary>
        /// <param name="pcb"></param>
        /// <param name="save_dir"></param>
        /// <param name="is_silent"></param>
        public ExportOdbOptionOptionGetter(IPCBDataCore pcb, string save_dir, bool is_silent = false)
        {
            _pcb = pcb;
            _dir = save_dir;
            _is_silent = is_silent;
        }

        #endregion Constructors

        #region Public Methods

        /// <summary>
        /// ダイアログを表示して、オプションを取得
        /// </summary>
        /// <returns></returns>
        public ExportPcbOdbOption GetOptionByDialog()
        {
            // Either failed check, or a cancelled dialog, returns null so the caller exports
            // nothing.
            var is_panel = _pcb.CheckUpdateInPanel(true);
            if (!is_panel) return null;

            if (!_pcb.IsCanExport())
                return null;

            using (var dlg = Renrano.Utility.Dialog.FileDialog.CreateFolderBrowserDialog())
            {
                if (System.Windows.Forms.DialogResult.OK == dlg.ShowDialog())
                {
                    var option = new ExportPcbOdbOption(
                           dlg.FileName,
                           _is_silent,
                           _pcb.Environment.OdbSetting);

                    return option;
                }
            }

            return null;
        }


        /// <summary>
        /// 取得
        /// </summary>
        /// <returns></returns>
        public ExportPcbOdbOption GetOption()
        {
            // _dir is empty when the object is built through the pcb and is_silent constructor,
            // and null when built from pcb alone.
            return new ExportPcbOdbOption(_dir, _is_silent, _pcb.Environment.OdbSetting);
        }

        public ExportPcbOdbOption GetOption(string save_dir, IExportSetting setting)
        {
            return new ExportPcbOdbOption(save_dir, setting);
        }

        #endregion
    }

    /// <summary>
    /// ODB++フォーマットファイルを出力するコマンドクラス
    /// </summary>
    public class ExportOdb : IExportableFile
    {
        /// <summary>
        /// 出力するドキュメントのデータコアです。
        /// </summary>
        private IPCBDataCore _pcb;

        /// <summary>
        /// ドキュメントを指定して、<see cref="ExportOdb"/>クラスの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="pcb">出力するドキュメント</param>
        public ExportOdb(IPCBDataCore pcb) => _pcb = pcb;

        /// <summary>
        /// オプションを指定して、ODB++ファイルを出力します。
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public IExportResult ExportFile(IExportOption setting)
        {
            var type = ExportFileType.PcbOdb;

            var opt = setting as ExportPcbOdbOption;
            var opt_setting = opt?.ExportSetting as ExportPcbOdbSetting;

            // A failed cast of either the option or its setting yields an invalid result with no
            // message.
            if (opt_setting is null)
                return new InvalidExportFileResult();

            // The command writes into temp.BaseDir first; files are moved to opt.ExportPath only
            // on success.
            using (var temp = new Renrano.Utility.IO.TemporaryDirectory())
            {
                var (is_succeeded, file_path, dir_path) = ExportFile(temp.BaseDir, opt, opt_setting);
                if (is_succeeded)
                {
                    // A reported file path takes priority over a directory; if the command
                    // succeeded but reported neither, control reaches the invalid result at the
                    // end.
                    if (file_path.IsPresent())
                    {
                        // ファイルをここで移動する
                        var dest_path = Path.Combine(opt.ExportPath, Path.GetFileName(file_path));

                        // フォルダ作成
                        Directory.CreateDirectory(Path.GetDirectoryName(dest_path));
                        // 中身を移動
                        Move(file_path, dest_path);

                        // The single file keeps its name and lands directly in the export
                        // directory, so <temp>\a becomes <ExportPath>\a.
                        return new ValidExportFileResult(
                            new ValidExportFile(type, opt, new(dest_path)));
                    }

                    if (dir_path.IsPresent())
                    {
                        // ディレクトリを作って
                        foreach (var dir in Directory.GetDirectories(temp.BaseDir, "*", SearchOption.AllDirectories))
                        {
                            // Replacing the temp prefix maps the tree onto the export path: with
                            // base C:\T\1 and export path D:\out, C:\T\1\job\steps becomes
                            // D:\out\job\steps. Empty folders are created only by this loop,
                            // because the file loop below never reaches them.
                            Directory.CreateDirectory(dir.Replace(temp.BaseDir, opt.ExportPath));
                        }

                        // ファイルも移す
                        var results = new System.Collections.Generic.List<IExportFile>();
                        // The returned dir_path only selects this branch; the files listed come
                        // from scanning all of temp.BaseDir with the same prefix mapping.
                        foreach (var file in Directory.GetFiles(temp.BaseDir, "*", SearchOption.AllDirectories))
                        {
                            // ファイルをここで移動する
                            var dest_path = file.Replace(temp.BaseDir, opt.ExportPath);

                            // フォルダ作成
                            Directory.CreateDirectory(Path.GetDirectoryName(dest_path));
                            // 中身を移動
                            Move(file, dest_path);

                            results.Add(new ValidExportFile(type, opt, new(dest_path)));
                        }

                        return new ValidExportFileResult(results);
                    }
                }
            }

            return new InvalidExportFileResult(Renrano_.Message(LMID.id0569));
        }

        /// <summary>
        /// 実際の処理(UIスレッドの待機スレッド)
        /// </summary>
        /// <param name="dir_path">出力先</param>
        /// <param name="opt">出力オプション</param>
        /// <param name="setting">出力設定</param>
        /// <returns></returns>
        private (bool IsSucceeded, string file_path, string dir_path) ExportFile(string dir_path, ExportPcbOdbOption opt, ExportPcbOdbSetting setting)
        {
            // UIスレッドにてすべて処理を行う
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                (bool IsSucceeded, string file_path, string dir_path) ResultPair = default;
                // Off the UI thread the call is marshalled synchronously through the dispatcher,
                // and the temp path is passed along so the rerun writes into the same place.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    ResultPair = ExportFile(dir_path, opt, setting);
                });
                return ResultPair;
            }

            try
            {
                // The tuple is built from Create's boolean and then from ExportFilePath and
                // ExportDirectory, which are read after Create runs; the command is disposed
                // afterwards.
                using (var command = new CreateOdbCommand())
                    return (command.Create(
                     _pcb,
                     dir_path,
                     setting.OdbSetting,
                     opt.IsSilent,
                     false), command.ExportFilePath, command.ExportDirectory);
            }
            catch (Exception ex)
            {
                // After showing the exception the method returns (false, empty, empty), which the
                // caller turns into an invalid result.
                ExceptionTool.Trap_ShowMessage(ex);
            }
            finally
            {
                GCs.RunGC();
            }
            return (false, string.Empty, string.Empty);
        }

        private void Move(string source, string dest)
        {
            // フォルダ作成
            var dest_path = Directory.CreateDirectory(Path.GetDirectoryName(dest));

            // ファイルの移動は、上書きを認めてくれないため先に削除する
            if (File.Exists(dest))
            {
                // File.Move without an overwrite flag throws IOException when dest exists, so a
                // file left by an earlier export is removed first.
                File.Delete(dest);
            }

            // ファイルの移動
            File.Move(source, dest);
        }

    }
}
