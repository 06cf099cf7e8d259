/*
 * Exports the NC drill chart as a PDF file. ExportFile checks the option and setting types, then
 * runs export_monitor. It reports success only if a file exists at the export path afterwards.
 * export_monitor always does its work on the WPF UI thread. It builds a print preview control in
 * single NC chart mode and recalculates the drill charts from a deep-cloned setting. It adds one
 * sheet per chart to a print manager, copies the sheets that are visible targets into the preview,
 * and saves the preview as a PDF.
 */
using Renrano.Data;
using Renrano.Data.Extension;
using Renrano.Data.PCB;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary;
using Renrano.Type;
using Renrano.Utility;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using T = Renrano.Type.ExportFileType;

namespace Renrano.Command.PCB.DetailCommand
{
    public class ExportNcDrillChartPrint : Data.Interface.IExportableFile
    {
        private IPCBDataCore pcb;

        /// <summary>
        /// The pcb stored here supplies the document name, the environment, the chart recalculation
        /// and the print manager factory.
        /// </summary>
        public ExportNcDrillChartPrint(IPCBDataCore pcb) => this.pcb = pcb;

        public Data.Interface.IExportResult ExportFile(Data.Interface.IExportOption setting)
        {
            // This value is used only to tag the successful result.
            var type = T.PcbNCDrillChartPrint;

            // A wrong option type or setting type returns an invalid result before anything is
            // built or written.
            if (setting is not ExportPcbNcDrillChartPrintOption drill_option)
            {
                return new InvalidExportFileResult();
            }

            if (drill_option.ExportSetting is not ExportPcbNcDrillChartPrintSetting)
            {
                return new InvalidExportFileResult();
            }

            export_monitor(drill_option);

            // Success is judged only by whether a file exists at ExportPath after export_monitor
            // returns. When no chart is a visible target nothing is saved, so the result is
            // invalid unless a file was already at that path.
            if (File.Exists(drill_option.ExportPath))
            {
                return new ValidExportFileResult(new ValidExportFile(type, setting, new System.IO.FileInfo(drill_option.ExportPath)));
            }

            return new InvalidExportFileResult();
        }

        private void export_monitor(ExportPcbNcDrillChartPrintOption p)
        {
            // Dispatcher.Invoke blocks until the re-entered call finishes. Because of this,
            // ExportFile checks the file only after the PDF has been saved.
            if (Application.Current.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(() => export_monitor(p));
                return;
            }
            var drill_setting = (p.ExportSetting as ExportPcbNcDrillChartPrintSetting).DeepClone();
            // The preview control is disposed when the block ends, after the PDF has been saved.
            using (var
                print_preview = RenranoModule.UserControlLibrary.CreatePCBPrintPreviewControl(
                    Renrano.Interface.UserControlLibrary.Type.PCBPrintPreviewControlPrintMode.SingleNcChart))
            {
                print_preview.DocumentName = pcb.DoucmentName;
                print_preview.Info = pcb.DoucmentName;
                print_preview.Environments = pcb.Environment.Clone() as PCBEnvironment;
                print_preview.PrinterSettingData = drill_setting.NCDrillChartPrintSetting.ToPrinterSettingData();
                print_preview.PrinterSettingData.SelectedPrintQueue_FullName = StringTable.GetString(52047);
                // Clearing the preview's data leaves only the sheets copied below.
                print_preview.DataManager.Clear();
                // In each pair, Type1 is the chart name that the print targets are matched
                // against, and Type2 holds the chart's objects.
                List<NotifyPair<string, PCBObjects>> ncs =
                    pcb.RecalcNCDrillChart(
                        drill_setting.NCDrillChartSetting,
                        drill_setting.NCDrillSetting
                        );

                var sheets = pcb.ParentWindow.ManagerFactory.CreatePCBPrintManager(true);
                sheets.Environments = pcb.Environment.Clone() as PCBEnvironment;
                foreach (var item in ncs)
                {
                    var setting = new ExportLayerSetting ()
                    {
                        Name = item.Type1
                    };
                    // Sheets are added in the same order as ncs, so GetSheet(i) in the next loop
                    // refers to chart ncs[i].
                    sheets.AddSheet(setting.Name, item.Type2, setting, pcb);
                }
                // count packs the printed sheets into consecutive preview slots. For example, with
                // three charts where only the first and third are visible targets, they go to
                // slots 0 and 1.
                var count = 0;
                for (int i = 0; i < ncs.Count; i++)
                {
                    // A chart is printed only if a target with the same name exists and that
                    // target is marked visible.
                    if (drill_setting.NCDrillChartPrintSetting.ExportDrillChartPrintTargets.Any(target => target.Name == ncs[i].Type1 && target.IsVisible))
                    {
                        var prop = sheets.GetSheet(i);
                        if (prop != null)
                        {
                            // Each printed sheet takes its X and Y flip from the preview's cloned
                            // environment.
                            prop.Type3.SetFlipXY(print_preview.Environments.GetFlipX(), print_preview.Environments.GetFlipY());
                            print_preview.DataManager[count++] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(
                                prop.Type1,
                                prop.Type2,
                                prop.Type3,
                                prop.Type4
                                );
                        }
                    }
                }
                // No PDF is written when no sheet was copied.
                if (print_preview.DataManager.Count() > 0)
                {

                    print_preview.SavePdfFile(p.ExportPath);
                }
            }
        }
    }
}
