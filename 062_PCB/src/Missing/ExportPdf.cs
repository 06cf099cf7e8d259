using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Data.Serialize.Config;
using Renrano.Interface;
using Renrano.Interface.Manager;
using Renrano.Interface.UserControlLibrary.Type;
using Renrano.Type;
using Renrano.Utility;

namespace Renrano.Command.PCB.DetailCommand
{
    /// <summary>
    /// Writes a board's print as a PDF (ExportFileType.PcbPrintPDF), in the form of ExportNcDrillChartPrint: one page per
    /// enabled export layer setting of the option's ExportPcbPrintSetting (or of those its printer setting names), through
    /// the board print preview. Used by the project's PDF and batch exports (063).
    /// While a max-target-area section is open (CreateSectionMaxTargetArea, the batch export), the callers' work that must
    /// follow all boards' prints is held (RegistMaxTargetAreaLazyFunction) and run when the section closes.
    /// </summary>
    public class ExportPdf : IExportableFile
    {
        private static int _section_depth;
        private static readonly List<Action> _lazy_functions = new List<Action>();

        private readonly IPCBDataCore pcb;

        public ExportPdf(IPCBDataCore pcb) => this.pcb = pcb;

        /// <summary>Opens a section; the held functions run, in order, when the outermost section is disposed.</summary>
        public static IDisposable CreateSectionMaxTargetArea()
        {
            _section_depth++;
            return new Renrano.Utility.CSharp.CallbackSection(() =>
            {
                if (--_section_depth > 0) return;
                var functions = _lazy_functions.ToArray();
                _lazy_functions.Clear();
                foreach (var function in functions) function();
            });
        }

        /// <summary>True while a max-target-area section is open.</summary>
        public static bool GetSectionMaxTargetArea() => _section_depth > 0;

        /// <summary>Holds the function until the open section closes (runs it at once when none is open).</summary>
        public static void RegistMaxTargetAreaLazyFunction(Action function)
        {
            if (function == null) return;
            if (_section_depth > 0) _lazy_functions.Add(function);
            else function();
        }

        public IExportResult ExportFile(IExportOption setting)
        {
            if (setting is not ExportPcbPrintOption option || option.ExportSetting is not ExportPcbPrintSetting)
            {
                return new InvalidExportFileResult();
            }
            export_monitor(option);
            if (File.Exists(option.ExportPath))
            {
                return new ValidExportFileResult(new ValidExportFile(ExportFileType.PcbPrintPDF, setting, new FileInfo(option.ExportPath)));
            }
            return new InvalidExportFileResult();
        }

        private void export_monitor(ExportPcbPrintOption p)
        {
            // The preview is a WPF control: a call from a worker thread is re-invoked on the dispatcher and waits.
            if (Application.Current.Dispatcher.CheckAccess() == false)
            {
                Application.Current.Dispatcher.Invoke(() => export_monitor(p));
                return;
            }
            var print_setting = (ExportPcbPrintSetting)p.ExportSetting;
            var names = print_setting.ExportPcbPrinterSettingData.ExportLayerNames ?? new string[0];
            using (var print_preview = RenranoModule.UserControlLibrary.CreatePCBPrintPreviewControl(PCBPrintPreviewControlPrintMode.Print))
            using (var sheets = pcb.ParentWindow.ManagerFactory.CreatePCBPrintManager(false))
            {
                print_preview.DocumentName = pcb.DoucmentName;
                print_preview.Info = pcb.DoucmentName;
                print_preview.Environments = pcb.Environment.Clone() as PCBEnvironment;
                print_preview.PrinterSettingData = print_setting.ExportPcbPrinterSettingData.ToPrinterSettingData();
                print_preview.DataManager.Clear();
                sheets.Environments = print_preview.Environments;
                var count = 0;
                foreach (var layer_setting in print_setting.PCBExportSetting.ExportLayerSettings)
                {
                    if (!layer_setting.IsEnable) continue;
                    if (names.Any() && !names.Contains(layer_setting.Name)) continue;
                    sheets.AddSheet(layer_setting.Name, pcb.DataManager, layer_setting, pcb);
                    var sheet = sheets.GetSheet(layer_setting.Name);
                    if (sheet != null)
                    {
                        print_preview.DataManager[count++] = new Pair<string, PCBObjects, ExportLayerSetting, IPCBDataCore>(sheet.Type1, sheet.Type2, sheet.Type3, sheet.Type4);
                    }
                }
                // With no page to print no PDF is written, and ExportFile reports the export as invalid.
                if (count > 0)
                {
                    print_preview.SavePdfFile(p.ExportPath);
                }
            }
        }
    }

    /// <summary>
    /// Builds the option of a board's PDF print, in the form of ExportNcDrillChartPrintOptionGetter: under the folder given
    /// at construction from the board's own print layers and the stored board printer setting, or under a given folder
    /// from a given (batch) setting.
    /// </summary>
    public class ExportPdfOptionGetter : IExportFileFileNameProvider
    {
        private readonly IPCBDataCore pcb;
        private readonly string base_dir;

        public ExportPdfOptionGetter(IPCBDataCore pcb)
        {
            this.pcb = pcb;
        }

        public ExportPdfOptionGetter(IPCBDataCore pcb, string save_dir)
        {
            this.pcb = pcb;
            base_dir = save_dir;
        }

        private readonly PCBExportSetting export_setting;
        private readonly PrinterSettingData printer_setting;

        /// <summary>The batch form (087 ProjectPrintExporter): the given layer set and printer setting are printed.</summary>
        public ExportPdfOptionGetter(IPCBDataCore pcb, string save_dir, PCBExportSetting export_setting, PrinterSettingData printer_setting)
            : this(pcb, save_dir)
        {
            this.export_setting = export_setting;
            this.printer_setting = printer_setting;
        }

        public ExportPcbPrintOption GetOption()
        {
            var printer = printer_setting ?? AbstractConfig.PrintDialog.PCBPrinterSettingData.Clone<PrinterSettingData>();
            var setting = new ExportPcbPrintSetting(export_setting ?? pcb.Environment.PCBExportSetting, new ExportPcbPrinterSettingData
            {
                PrinterSettingData = printer,
                SelectedPageMediaSizeName = printer.SelectedPageMediaSize?.Name,
            });
            return new ExportPcbPrintOption(Path.Combine(base_dir, GetFileName(new PcbDocumentContext(pcb), setting)), setting);
        }

        public ExportPcbPrintOption GetOption(string save_dir, IExportSetting setting)
        {
            return new ExportPcbPrintOption(Path.Combine(save_dir, GetFileName(new PcbDocumentContext(pcb), setting)), setting);
        }

        /// <summary>The project name, an underscore and the board's name, as a PDF.</summary>
        public string GetFileName(IDocumentContext context, IExportSetting setting)
        {
            return context.GetProjectName() + "_" + context.GetDocumentName() + ".pdf";
        }
    }
}
