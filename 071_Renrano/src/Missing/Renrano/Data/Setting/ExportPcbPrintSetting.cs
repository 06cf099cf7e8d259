/*
 * Bundles the layers to print and the printer choices for board printing, and rebuilds a printer
 * setting from them at print time. An instance is made empty, from two given parts, or from a DTO
 * whose null parts fall back to fresh instances. CreateDefaultSetting replaces both parts, and
 * UpdateLayer adds inner-layer entries to the layer part. ToPrinterSettingData turns the saved
 * printer part back into a setting for the PDF printer, choosing the paper by its saved name.
 * Validate always returns an empty report.
 */
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data
{
    /// <summary>
    /// 基板印刷の出力設定: 出力するレイヤーの組(PCBExportSetting)とプリンターの設定。
    /// </summary>
    public class ExportPcbPrintSetting : IExportSetting
    {
        /// <summary>
        /// Replaced by a clone of the DTO's option in the DTO constructor. The other two
        /// constructors keep this fresh instance.
        /// </summary>
        private readonly IExportSettingOption _settingOption = new ExportSettingOption();

        public SettingScope SettingScope => SettingScope.PCB;
        public IExportSettingOption SettingOption => _settingOption;

        public PCBExportSetting PCBExportSetting { get; set; } = new PCBExportSetting();

        public ExportPcbPrinterSettingData ExportPcbPrinterSettingData { get; set; } = new ExportPcbPrinterSettingData();

        public ExportPcbPrintSetting()
        {
        }

        /// <summary>
        /// Stores both arguments as given, with no null fallback, unlike the DTO constructor below.
        /// </summary>
        public ExportPcbPrintSetting(PCBExportSetting pcb_export_setting, ExportPcbPrinterSettingData printer_setting_data)
        {
            PCBExportSetting = pcb_export_setting;
            ExportPcbPrinterSettingData = printer_setting_data;
        }

        /// <summary>DTOから呼び出されるコンストラクタです(ModelFactory)。</summary>
        public ExportPcbPrintSetting(ExportPcbPrintOptionDto dto)
        {
            _settingOption = dto.ExportSettingOption.ClonePrototype();
            PCBExportSetting = dto.PcbExportSetting ?? new PCBExportSetting();
            ExportPcbPrinterSettingData = dto.PrinterSettingData ?? new ExportPcbPrinterSettingData();
        }

        /// <summary>
        /// 既定のレイヤーの組と、PDFプリンターの既定の印刷設定にします。
        /// </summary>
        public void CreateDefaultSetting()
        {
            var pcb_export_setting = new PCBExportSetting();
            pcb_export_setting.SetDefaultSetting();
            PCBExportSetting = pcb_export_setting;

            var printer = new PrinterSettingData();
            printer.ResetSetting("Microsoft Print to PDF");
            // A reset that leaves a copy count of zero is raised to one, so the default setting
            // always asks for at least one copy.
            if (printer.CopyCount == 0)
            {
                printer.CopyCount = 1;
            }
            // The paper name is read with ?., so a printer with no selected size stores a null
            // name.
            ExportPcbPrinterSettingData = new ExportPcbPrinterSettingData
            {
                PrinterSettingData = printer,
                SelectedPageMediaSizeName = printer.SelectedPageMediaSize?.Name,
            };
        }

        /// <summary>
        /// 内層(番号1と255以外の電気層)ごとに「名前+Pattern」の出力レイヤーを加えます(ガーバー・ODB出力と同じ規則)。
        /// </summary>
        public void UpdateLayer(LayerStackModel layer_stack_model)
        {
            // Example: electrical layers numbered 1, 2, 3 and 255 add settings for 2 and 3 only.
            // Each call adds entries for every qualifying layer in the stack.
            foreach (var layer in LayerStack.CreateLayerStack(layer_stack_model).ElectricalPhysicalLayers.Where(a => a.SharedNo != 1 && a.SharedNo != 255))
            {
                PCBExportSetting.AddInnerLayerSetting(layer, $"{layer.SharedName}Pattern");
            }
        }

        public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();
    }

    /// <summary>
    /// 基板印刷のプリンター設定: 印刷の設定、用紙名、印刷するレイヤー名。
    /// </summary>
    public class ExportPcbPrinterSettingData
    {
        public PrinterSettingData PrinterSettingData { get; set; } = new PrinterSettingData();

        /// <summary>用紙は名前で持ち、印刷時にプリンターの用紙一覧から選び直します。</summary>
        public string SelectedPageMediaSizeName { get; set; }

        public string[] ExportLayerNames { get; set; } = new string[0];

        /// <summary>
        /// PDFプリンター向けに組み直した印刷設定(色・部数・向きと用紙はこの設定の値)。
        /// </summary>
        public PrinterSettingData ToPrinterSettingData()
        {
            // The reset runs on the result of ShallowCopy. Colour, copy count and orientation are
            // then read from the stored PrinterSettingData, because the reset may have replaced
            // them on the result.
            var result = PrinterSettingData.ShallowCopy();
            result.ResetSetting("Microsoft Print to PDF");
            result.OutputColor = PrinterSettingData.OutputColor;
            result.CopyCount = PrinterSettingData.CopyCount;
            result.PageOrientation = PrinterSettingData.PageOrientation;
            // The paper is matched by exact name against the reset printer's list. When no size
            // matches, for example after the saved name was lost, the selection is null.
            result.SelectedPageMediaSize = result.PageMediaSizes.FirstOrDefault(a => a.Name == SelectedPageMediaSizeName);
            return result;
        }
    }
}
