/*
 * Writes a design package for a board: a parts-list CSV plus the files produced by AuroraExporter,
 * both placed in the option's export directory. ExportFile(IExportOption) validates the option and
 * builds the CSV on the UI thread. It then runs the Aurora export and reports every written path
 * as one result. The CSV rows come from CreateChunk, which groups the dialog's BOM entries so that
 * each row lists all references sharing one part number or value.
 */
using Renrano.Converter.Aurora;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

using static System.Renrano_;

using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UI.Dialog;
using Renrano.Type;
using Renrano.Utility;
using Renrano.Utility.Collection;
using Renrano.Utility.Extension;
using Renrano.Utility.IO;

using LMID = System.LM.Message;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// 設計データ(部品表とAuroraファイル)を書き出すコマンド
    /// </summary>
    public class ExportJaltarixDesign : IExportableFile
    {
        /// <summary>
        /// 書き出し対象となるPCBのデータコアです。
        /// </summary>
        private IPCBDataCore _pcb;

        /// <summary>
        /// データコアを指定して <see cref="ExportJaltarixDesign"/> クラスの新しいインスタンスを生成します。
        /// </summary>
        /// <param name="pcb">出力対象となるPCBのデータコア</param>
        public ExportJaltarixDesign(IPCBDataCore pcb) 
            => _pcb = pcb;

        /// <summary>
        /// オプションを指定して、部品表とAuroraファイルを出力します。
        /// </summary>
        /// <param name="setting"></param>
        /// <returns></returns>
        public IExportResult ExportFile(IExportOption setting)
        {
            var type = ExportFileType.PcbRenranoDesign;

            var opt = setting as ExportPcbRenranoDesignOption;
            var opt_setting = opt?.ExportSetting as ExportPcbRenranoDesignSetting;

            // A wrong option type or setting type yields an invalid result with no message.
            if (opt_setting is null)
                return new InvalidExportFileResult();

            try
            {
                // The CSV is written first; if the Aurora export then throws, the catch returns an
                // invalid result even though the CSV file already exists.
                var file = ExportFile(_pcb, opt.ExportPath, opt_setting.PartName);
                var aurora = new AuroraExporter(_pcb);
                aurora.Export(opt.ExportPath);
                // Result order is the CSV path followed by each path in aurora.ExportPaths.
                return new ValidExportFileResult(new[] { file }.Concat(aurora.ExportPaths).Select(p => new ValidExportFile(type, opt, new(p))));
            }
            catch (Exception ex)
            {
                ExceptionTool.Trap_ShowMessage(ex);
            }

            return new InvalidExportFileResult(Renrano_.Message(LMID.id0569));
        }

        /// <summary>
        /// 部品表をCSVファイルとして出力し、出力したファイルのパスを返します(UIスレッドで処理を行います)。
        /// </summary>
        /// <param name="p">出力対象となるPCBのデータコア</param>
        /// <param name="dir">出力先</param>
        /// <param name="part_name">パーツ名</param>
        /// <returns></returns>
        private string ExportFile(IPCBDataCore p, string dir, string part_name)
        {
            // UIスレッド以外からの呼び出しは、UIスレッドで処理を行う
            if (!Application.Current.Dispatcher.CheckAccess())
            {
                string result_path = string.Empty;
                // Reruns on the UI thread through a synchronous Invoke and hands back the path
                // that call returned.
                Application.Current.Dispatcher.Invoke(() => result_path = ExportFile(p, dir, part_name));
                return result_path;
            }

            // Only the dialog's BOMDatas are read here; they are the entries grouped below.
            var dlg = RenranoModule.UIDialog.CreateSelectPartTypeDialog(p, part_name);
            var csv_builder = AbstractConfig.CSVSettingConfig.CreateCSVBuilder();

            // 1行目記入
            csv_builder.WriteLine(
                "デバイス",
                "パーツ番号",
                "フットプリント",
                "値",
                "参照設計");

            // Each chunk has at least one entry, so parts[0] is safe; the first entry supplies
            // type, footprint and value for the whole row.
            foreach (var parts in CreateChunk(dlg.BOMDatas))
            {
                var first = parts[0];
                var references = new List<string>();
                foreach (var item in parts)
                    references.Add(item.Reference);
                // Example: references R1, R2 and R5 join to R1,R2,R5 and are wrapped in double
                // quotes below, so the commas stay inside one CSV field.
                var references_line = string.Join(",", references.ToArray());

                // The part-number column is filled only when the first entry's PartType is Other;
                // every other row leaves it empty.
                csv_builder.WriteLine(
                    $"{first.PartType}",
                    first.PartType == PartType.Other ? first.PartNumber : string.Empty,
                    first.FootprintName,
                    first.Value,
                    $"\"{references_line}\"");
            }

            // Save as ...
            var file_path = $@"{dir}\{p.DoucmentName}{PartConfig.PartListExtension}";

            // The file lands directly in dir under the document name; for example, dir D:\out and
            // document Board give D:\out\Board plus PartConfig.PartListExtension.
            csv_builder.ExportCSVFile(file_path);

            return file_path;
        }

        /// <summary>
        /// 部品を種類ごとに、同じ部品番号または値を持つまとまりに分けます。
        /// </summary>
        /// <param name="parts"></param>
        /// <returns></returns>
        private List<List<ISelectPartTypeDialogInnerPartWrapper>> CreateChunk(IEnumerable<ISelectPartTypeDialogInnerPartWrapper> parts)
        {
            var chunk = new List<List<ISelectPartTypeDialogInnerPartWrapper>>();

            var number_ics = new Dictionary<string, List<ISelectPartTypeDialogInnerPartWrapper>>();
            var value_resistors = new Dictionary<string, List<ISelectPartTypeDialogInnerPartWrapper>>();
            var value_inductors = new Dictionary<string, List<ISelectPartTypeDialogInnerPartWrapper>>();
            var value_coils = new Dictionary<string, List<ISelectPartTypeDialogInnerPartWrapper>>();
            var value_capacitors = new Dictionary<string, List<ISelectPartTypeDialogInnerPartWrapper>>();

            foreach (var part in parts)
            {
                // ICs are keyed by part number and the four passive kinds by value; parts of any
                // other bit type are dropped and appear in no CSV row. A null key makes the
                // dictionary throw ArgumentNullException.
                switch (part.PartType.ToBitType())
                {
                    case PartType.BitType.IC:
                        // Example: two ICs with part number X and one with Y give the chunks [X,
                        // X] and [Y].
                        var key = part.PartNumber;
                        if (!number_ics.ContainsKey(key))
                            number_ics[key] = new List<ISelectPartTypeDialogInnerPartWrapper>();
                        number_ics[key].Add(part);
                        continue;
                    case PartType.BitType.Resistor:
                        key = part.Value;
                        if (!value_resistors.ContainsKey(key))
                            value_resistors[key] = new List<ISelectPartTypeDialogInnerPartWrapper>();
                        value_resistors[key].Add(part);
                        continue;
                    case PartType.BitType.Inductor:
                        key = part.Value;
                        if (!value_inductors.ContainsKey(key))
                            value_inductors[key] = new List<ISelectPartTypeDialogInnerPartWrapper>();
                        value_inductors[key].Add(part);
                        continue;
                    case PartType.BitType.Coil:
                        key = part.Value;
                        if (!value_coils.ContainsKey(key))
                            value_coils[key] = new List<ISelectPartTypeDialogInnerPartWrapper>();
                        value_coils[key].Add(part);
                        continue;
                    case PartType.BitType.Capacitor:
                        key = part.Value;
                        if (!value_capacitors.ContainsKey(key))
                            value_capacitors[key] = new List<ISelectPartTypeDialogInnerPartWrapper>();
                        value_capacitors[key].Add(part);
                        continue;
                    default:
                        continue;
                }
            }

            // Chunks are emitted group by group: all IC chunks, then resistors, inductors, coils
            // and capacitors, so equal keys in different kinds stay in separate rows.
            foreach (var v in number_ics.Values.Concat(value_resistors.Values).Concat(value_inductors.Values).Concat(value_coils.Values).Concat(value_capacitors.Values))
            {
                chunk.Add(v);
            }

            return chunk;
        }
    }
}
