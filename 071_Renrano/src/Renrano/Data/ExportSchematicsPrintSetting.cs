/*
 * Keeps the schematic print choices: a PrinterSettingData, the selected page media size by name,
 * the visible memo layers and the printable sheets. ToPrinterSettingData and From convert between
 * this setting and printer data, and the media size is looked up again by name in the size list of
 * the printer data after it is reset to the PDF printer. The DTO constructor goes through Update
 * to copy values from another setting, and Validate reports nothing.
 */
#nullable enable
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Print;

// ReSharper disable once CheckNamespace
namespace Renrano.Data
{
    /// <summary>
    /// 回路図印刷の設定
    /// </summary>
    public class ExportSchematicsPrintSetting : IExportSetting
    {
        /// <summary>
        /// Validate
        /// </summary>
        /// <returns></returns>
        public IValidationReport Validate()
        {
            return EmptyValidationReport.CreateEmpty();
        }

        /// <summary>
        /// オプションページのインスタンス生成するよ！
        /// シリアライズのお作法！
        /// </summary>
        private readonly IExportSettingOption _SettingOption = new ExportSettingOption();

        /// <summary>
        /// PrinterSettingData
        /// </summary>
        private PrinterSettingData _PrinterSettingData = new PrinterSettingData();

        /// <summary>
        /// 表示するレイヤー
        /// </summary>
        private ExportScheaticsMemoLayer[] _visible_memo_layers = new ExportScheaticsMemoLayer[0];

        /// <summary>
        /// 指定したシートだけ出力する
        /// </summary>
        private ExportScheaticsPrintSheet[] _printableSheetNames = new ExportScheaticsPrintSheet[0];

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        private string? _SelectedPageMediaSizeName;

        /// <summary>
        /// ExportSchematicsPrintSetting
        /// </summary>
        public ExportSchematicsPrintSetting()
        {
        }

        /// <summary>
        /// プロトタイプ表示用コンストラクタ
        /// </summary>
        /// <param name="dto"></param>
        public ExportSchematicsPrintSetting(ExportSchematicsPrintOptionDto dto)
        {
            // The option page comes from the DTO's ClonePrototype rather than the field
            // initializer. The values then flow through Update, which ignores a null setting.
            this._SettingOption = dto.ExportSettingOption.ClonePrototype();
            var setting = dto.ExportSchPrintSetting;
            this.Update(setting);
        }

        /// <summary>
        /// デフォルト設定にリセット
        /// </summary>
        public void CreateDefaultSetting()
        {
            var def_printer_setting_data = new PrinterSettingData();
            // The printer data is reset to the named PDF printer, and the media size name is read
            // from the result; if no size is selected, the name stays null.
            def_printer_setting_data.ResetSetting("Microsoft Print to PDF");
            this._PrinterSettingData = def_printer_setting_data;
            this.SelectedPageMediaSizeName = def_printer_setting_data.SelectedPageMediaSize?.Name;
            // Project printing is on by default here, while the option constructor sets it from
            // its argument.
            this.PrinterSettingData.IsProject = true;

            // Like From, this raises a copy count of 0 left by the reset to 1.
            if (this._PrinterSettingData.CopyCount == 0)
            {
                this._PrinterSettingData.CopyCount = 1;
            }
        }

        /// <summary>
        /// ドキュメント内により完結しているか
        /// </summary>
        public SettingScope SettingScope => SettingScope.SCH;
        
        /// <summary>
        /// オプションのページの設定のインスタンス
        /// </summary>
        public IExportSettingOption SettingOption => this._SettingOption;


        /// <summary>
        /// プリンターの設定
        /// </summary>
        public PrinterSettingData PrinterSettingData
        {
            get => this._PrinterSettingData;
            set => this._PrinterSettingData = value;
        }

        /// <summary>
        /// 用紙サイズ
        /// </summary>
        public string? SelectedPageMediaSizeName
        {
            get => this._SelectedPageMediaSizeName;
            set => this._SelectedPageMediaSizeName = value;
        }

        /// <summary>
        /// 表示するレイヤー
        /// </summary>
        public ExportScheaticsMemoLayer[] VisibleMemoLayers
        {
            get => this._visible_memo_layers;
            set => this._visible_memo_layers = value;
        }

        /// <summary>
        /// 指定したシートだけ出力する
        /// </summary>
        public ExportScheaticsPrintSheet[] PrintableSheetNames
        {
            get => this._printableSheetNames;
            set => this._printableSheetNames = value;
        }

        /// <summary>
        /// Print用の設定を作成
        /// </summary>
        /// <returns></returns>
        public PrinterSettingData ToPrinterSettingData()
        {
            // ResetSetting runs on the result of ShallowCopy. Color, copy count and orientation
            // are then taken back from the stored data so the reset does not lose them.
            var result = this.PrinterSettingData.ShallowCopy();
            result.ResetSetting("Microsoft Print to PDF");
            result.OutputColor = this.PrinterSettingData.OutputColor;
            result.CopyCount = this.PrinterSettingData.CopyCount;
            result.PageOrientation = this.PrinterSettingData.PageOrientation;
            // The size is matched by name in the reset copy's size list, and the first match wins.
            // For example, a stored name "A4" selects the first size named "A4", while a name with
            // no match gives a null selected size.
            result.SelectedPageMediaSize = result.PageMediaSizes.FirstOrDefault(a => a.Name == this.SelectedPageMediaSizeName);

            return result;
        }

        /// <summary>
        /// PrinterSettingData
        /// </summary>
        /// <param name="printer_setting_data"></param>
        /// <returns></returns>
        public static ExportSchematicsPrintSetting From(PrinterSettingData printer_setting_data)
        {
            // The media size name is read from the incoming data and is null when that data has no
            // selected size.
            var result = new ExportSchematicsPrintSetting {PrinterSettingData = printer_setting_data.ShallowCopy()};
            result.SelectedPageMediaSizeName = printer_setting_data.SelectedPageMediaSize?.Name;
            if (result.PrinterSettingData.CopyCount == 0)
            {
                result.PrinterSettingData.CopyCount = 1;
            }
            return result;
        }

        /// <summary>
        /// Update
        /// </summary>
        /// <param name="export_sch_print_setting"></param>
        public void Update(ExportSchematicsPrintSetting export_sch_print_setting)
        {
            // A null argument leaves every value unchanged.
            if (export_sch_print_setting == null)
            {
                return;
            }
            // Printer data is taken through ShallowCopy, but the memo-layer and sheet arrays are
            // assigned by reference, so both settings share those arrays.
            this.PrinterSettingData = export_sch_print_setting.PrinterSettingData.ShallowCopy();
            this.SelectedPageMediaSizeName = export_sch_print_setting.SelectedPageMediaSizeName;
            this.VisibleMemoLayers = export_sch_print_setting.VisibleMemoLayers;
            this.PrintableSheetNames = export_sch_print_setting.PrintableSheetNames;
        }
    }
}
