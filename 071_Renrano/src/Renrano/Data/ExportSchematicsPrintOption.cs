/*
 * Builds a schematic print export option from a path, a document name, a fit type, centering
 * flags, a project flag and memo layers. These values are stored in an
 * ExportSchematicsPrintSetting that is exposed as an IExportSetting. A second constructor accepts
 * a ready setting instead. Two small mutable classes describe a printable sheet and a memo layer,
 * each holding a name and an output flag.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Utility;
using Renrano.Utility.Print;

// ReSharper disable once CheckNamespace
namespace Renrano.Data
{
    /// <summary>
    /// ExportSchematicsPrintOption
    /// </summary>
    public class ExportSchematicsPrintOption : IExportOption
    {
        /// <summary>
        /// export_path
        /// </summary>
        private readonly string _export_path;

        /// <summary>
        /// document_name
        /// </summary>
        private readonly string _document_name;

        /// <summary>
        /// SchematicsPrint
        /// </summary>
        private readonly IExportSetting _export_sch_print_setting;

        /// <summary>
        /// Path
        /// </summary>
        public string ExportPath => this._export_path;

        /// <summary>
        /// Name
        /// </summary>
        public string DocumentName => this._document_name;

        /// <summary>
        /// Setting
        /// </summary>
        public IExportSetting ExportSetting => this._export_sch_print_setting;

        /// <summary>
        /// 回路図印刷出力のオプション
        /// </summary>
        /// <param name="hide_layers"></param>
        /// <param name="is_project"></param>
        /// <param name="paper_offset_x_is_center"></param>
        /// <param name="paper_offset_y_is_center"></param>
        /// <param name="fit_type"></param>
        public ExportSchematicsPrintOption(string export_path, string document_name, PrinterSettingData.PrintFitType fit_type, bool paper_offset_x_is_center, bool paper_offset_y_is_center, bool is_project, List<ExportScheaticsMemoLayer> hide_layers)
        {
            this._export_path = export_path;
            this._document_name = document_name;

            // The new setting is used only to pass its printer data through ToPrinterSettingData
            // and From. The result has printer data reset to the PDF printer, a copy count of 0
            // raised to 1, and a media size matched against this setting's name, which is still
            // null at this point.
            var export_sch_print_setting = new ExportSchematicsPrintSetting();

            export_sch_print_setting = ExportSchematicsPrintSetting.From(export_sch_print_setting.ToPrinterSettingData());
            // The caller's fit type and centering flags are then written into that printer data,
            // overriding the values the reset produced.
            export_sch_print_setting.PrinterSettingData.FitType = fit_type;
            export_sch_print_setting.PrinterSettingData.PaperOffsetXIsCenter = paper_offset_x_is_center;
            export_sch_print_setting.PrinterSettingData.PaperOffsetYIsCenter = paper_offset_y_is_center;
            // ToArray makes a new array, so later changes to the caller's list don't reach the
            // setting. The layer objects inside are still shared.
            export_sch_print_setting.VisibleMemoLayers = hide_layers.ToArray();
            export_sch_print_setting.PrinterSettingData.IsProject = is_project;

            this._export_sch_print_setting = export_sch_print_setting;
        }

        /// <summary>
        /// 回路図出力のオプション
        /// </summary>
        /// <param name="export_path">exportのフルパス</param>
        /// <param name="export_setting">出力設定</param>
        public ExportSchematicsPrintOption(string export_path, IExportSetting export_setting)
        {
            // On this path only the path and the setting are assigned, so DocumentName stays null.
            this._export_path = export_path;
            this._export_sch_print_setting = export_setting;
        }
    }

    /// <summary>
    /// プリンターに送り出すシート情報
    /// </summary>
    public class ExportScheaticsPrintSheet
    {
        /// <summary>
        /// 送り出すシートリスト
        /// </summary>
        private string _name;

        /// <summary>
        /// 出力するかどうか
        /// </summary>
        private bool _isVisible;

        /// <summary>
        /// 送り出すシートリスト
        /// </summary>
        public string Name
        {
            // Plain get and set with no change notification. Name is null until it is assigned.
            get => this._name;
            set => this._name = value;
        }

        /// <summary>
        /// 出力するかどうか
        /// </summary>
        public bool IsVisible
        {
            get => this._isVisible;
            set => this._isVisible = value;
        }
    }

    /// <summary>
    /// 表示レイヤー
    /// </summary>
    public class ExportScheaticsMemoLayer
    {
        /// <summary>
        /// 名称
        /// </summary>
        private string _name;

        /// <summary>
        /// 出力するかどうか
        /// </summary>
        private bool _isVisible;

        /// <summary>
        /// 表示レイヤー
        /// </summary>
        public string Name
        {
            // The option stores these memo-layer objects by reference in the setting's array, so
            // changing Name or IsVisible later changes what the setting holds.
            get => _name;
            set => this._name = value;
        }

        /// <summary>
        /// 出力するかどうか
        /// </summary>
        public bool IsVisible
        {
            get => this._isVisible;
            set => this._isVisible = value;
        }
    }
}
