using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;

using LM = System.LM;

using Renrano.Data.Interface;
using static Renrano.Data.IO.Parts;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Builder;
using Renrano.Utility.CSharp;
using Renrano.Utility.Converter;
using Renrano.Utility.Dialog;
using Const = Renrano.Utility.Const;

//! Build STEP data.
#pragma warning disable MA0051
namespace Renrano.Qualenix.Infrastructure.Step {
    /// <summary>
    /// Static entry point for STEP export: builds the model, asks the user about missing model
    /// files, writes a temporary file and hands it to an external converter.
    /// </summary>
    public static class StepFileExporter {
        #region Public Methods

        //! Export retrieves and writes the PCB data to the specified file.
        /**
        @param[in] file_path File path to write.
        @param[in] pcb The PCB data.
        @param[in] export_step_setting Settings for output.
        @retval true Export was normally completed.
        @retval false Export has failed.
        @retval null The conversion was aborted.
        \~Japanese
        \brief PCBデータを取得し、指定されたファイルに書き込みを行います。
        \para 機能
        指定したファイルに出力設定に従いPCBデータを取得し、書き込みを行います。\n
        @param[in] file_path 書き込みをを行うファイルのパス。
        @param[in] pcb PCBデータ。
        @param[in] export_step_setting 出力設定。
        @retval true 正常に出力が完了した。
        @retval false 出力に失敗した
        @retval null 変換が中断した。
        */
        public static bool? Export(
            string file_path,
            IPCBDataCoreInfo pcb,
            IExportStepSetting export_step_setting) {
            if (pcb is null) {
                return false;
            }

            // These using declarations keep the IO and progress sections open until Export
            // returns, including on every early return.
            using var section = DefaultIO.CreateSection_LeaveConnections();
            using var _ = ProgressNavigator.CreateSection_FreshProgress();
            using var client = ProgressNavigator.CreateNavigator();
            client.CurrentStep = 0.3;

            var data_converter = new StepModelBuilder(pcb, export_step_setting);

            if (!data_converter.TryBuildModel()) {
                return false;
            }

            var step_data = data_converter.GetModelData();
            var lib_messages = data_converter.GetMissingComponents();
            var p3d_messages = data_converter.GetMissingBodies();

            // Component messages are shown before body messages; cancelling either dialog returns
            // null, which callers must treat as an abort, distinct from false for a failure.
            if (!DisplayConvertMessages(lib_messages)) {
                return null;
            }
            if (!DisplayConvertMessages(p3d_messages)) {
                return null;
            }

            step_data.Metadata.OriginalName = Path.GetFileNameWithoutExtension(file_path);

            client.CurrentStep = 0.6;
            // The intermediate model goes to a randomly named file in the application's temporary
            // folder, so repeated exports do not overwrite each other's input.
            var tmp_path = Const.ApplicationPath.GetTemporaryPath() + @"\" + Path.GetRandomFileName();
            step_data.Write(tmp_path);

            client.CurrentStep = 0.8;
            if (File.Exists(tmp_path)) {
                try {
                    // For a file that does not exist yet, File.GetLastWriteTime returns a fixed
                    // earliest date rather than throwing, so a freshly created output still
                    // compares as newer.
                    var stdTime = File.GetLastWriteTime(file_path); // 出力実行時刻を取得

                    // 変換スクリプトをファイルパスに対応させて呼び出し
                    var assembly_location = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    var execute_file_full_path = assembly_location + @"\Step\step_writer.exe";
                    //プロセスクラスを作成
                    using var p = new Process();
                    //UseShellExecuteをfalseにする
                    p.StartInfo = new ProcessStartInfo() {
                        FileName = execute_file_full_path,
                        Arguments = string.Format(StringResources.GetString(15925), StringResources.GetString(15909), tmp_path, file_path),
                        UseShellExecute = false,
                        RedirectStandardOutput = false,
                        RedirectStandardError = false,
                        //ウィンドウを表示しないようにする
                        CreateNoWindow = true,
                        WorkingDirectory = Path.GetDirectoryName(execute_file_full_path)



                    };

                    //起動
                    p.Start();
                    p.WaitForExit();

                    // プロセスが終了していない場合は強制終了
                    if (!p.HasExited) {
                        // WaitForExit with no timeout blocks until the process ends, so this
                        // branch is reached only if the process has somehow not exited after that
                        // call.
                        p.Kill();
                    }

                    // 変換スクリプト終了を待つ
                    client.CurrentStep = 1.0;
                    // ファイル出力チェック（スクリプトの結果ではない）
                    var checkTime = File.GetLastWriteTime(file_path);
                    // Success is judged only by the output file's write time moving forward; the
                    // converter's exit code is never read. A converter that fails without touching
                    // the file yields false.
                    return stdTime < checkTime;
                } catch (Exception) {
                }
            }
            // Reached when the temporary file was not written or when any exception occurs while
            // launching or checking the converter; the exception is swallowed.
            return false;
        }

        #endregion Public Methods

        #region Private Methods

        //! Print the conversion message.
        /**
        @param[in] convert_messages The messages.
        @retval true Continue the conversion.
        @retval false Abort the conversion.
        \~Japanese
        \brief 変換メッセージを表示します。
        \para 機能
         変換処理中に見つかったメッセージを表示します。
        @param[in] convert_messages 変換情報。
        @retval true 変換を継続する。
        @retval false 変換を中断する。
        */
        private static bool DisplayConvertMessages(MissingComponentRecord[] convert_messages) {

            // Null and empty lists both mean there is nothing to report, so the export continues
            // without showing a dialog.
            if (convert_messages is null) {
                return true;

            }
            if (!convert_messages.Any()) {
                return true;

            }

            using var dialog = new MessageListDialog(MessageListDialog.ButtonType.Continuous, MessageCaptionType.Warning) {
                TopMessage = Renrano_.Message(LM.Message.Mes_ExportStep_MissingComponentStepFileNotice)
            };

            dialog.ResetColumns();
            // Column order must match the argument order of AddMessage below: part name, item,
            // reference.
            dialog.AddColumn(Renrano_.Message(LM.String.Str_Library), 150);
            dialog.AddColumn(Renrano_.Message(LM.String.Str_Object), 150);
            dialog.AddColumn(Renrano_.Message(LM.String.Str_Reference), 200);

            foreach (var message in convert_messages) {
                dialog.AddMessage(message.FootprintName(), message.ComponentName(), message.FileName());
            }
            var result = dialog.ShowDialog();

            // ShowDialog returns a nullable bool; only an explicit true continues, so false and
            // null both abort.
            if (result == true) {
                return true;

            }

            return false;
        }

        //! Print the conversion message of the 3D environment data.
        /**
        @param[in] convert_messages The messages.
        @retval true Continue the conversion.
        @retval false Abort the conversion.
        */
        private static bool DisplayConvertMessages(MissingBodyRecord[] convert_messages) {

            // Null and empty lists both mean there is nothing to report, so the export continues
            // without showing a dialog.
            if (convert_messages is null) {
                return true;

            }
            if (!convert_messages.Any()) {
                return true;

            }

            using var dialog = new MessageListDialog(MessageListDialog.ButtonType.Continuous, MessageCaptionType.Warning) {
                TopMessage = Renrano_.Message(LM.Message.Mes_ExportStep_MissingPcb3dBodyStepFileNotice)
            };

            dialog.ResetColumns();
            // Two columns here, matching the two-argument AddMessage call below.
            dialog.AddColumn(Renrano_.Message(LM.String.Str_Name), 150);
            dialog.AddColumn(Renrano_.Message(LM.String.Str_Reference), 200);

            foreach (var message in convert_messages) {
                dialog.AddMessage(message.Name(), message.FileName());
            }
            var result = dialog.ShowDialog();

            if (result == true) {
                return true;

            }

            return false;
        }

        #endregion Private Methods
    }
}
#pragma warning restore MA0051
