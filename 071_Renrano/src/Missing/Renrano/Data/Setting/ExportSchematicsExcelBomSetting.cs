/*
 * Holds the options for exporting a schematic BOM into an Excel template, as properties that
 * change only through a constructor or Update. The long constructor takes every value. The DTO
 * constructor clones the DTO's option and copies the DTO's setting through Update.
 * CreateDefaultSetting copies from a parameterless instance, so the property initialisers are the
 * defaults. Validate always returns an empty report.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図の部品表(Excelフォーマット)出力の設定です。
    /// </summary>
    public class ExportSchematicsExcelBomSetting : IExportSetting, IModel, IExportTemplateExcelOption
    {
        /// <summary>
        /// Reassigned only in the DTO constructor. Everywhere else each instance owns its own new
        /// ExportSettingOption, and Update never copies this option from another setting.
        /// </summary>
        private readonly IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public SettingScope SettingScope => SettingScope.Project;
        public IExportSettingOption SettingOption => _exportSettingOption;

        /// <summary>
        /// The strings start empty, but the long constructor and Update store whatever they are
        /// given, so null can still appear here.
        /// </summary>
        public string ExportPath { get; private set; } = string.Empty;
        public string FormatFilePath { get; private set; } = string.Empty;
        public bool IsCountNoMountLibrary { get; private set; }
        public bool IsExportNoMountLibrary { get; private set; }
        public bool IsGroupingSameAttribute { get; private set; }
        public bool IsGroupingViewFormatListing { get; private set; }
        public bool IsExportPCB { get; private set; }
        public bool IsUpdateAttribute { get; private set; }
        public bool IsUpdateLinkedPcbAttribute { get; private set; }
        public string LinkedPcbId { get; private set; } = string.Empty;
        public bool IsUpdateConditionalAttribute { get; private set; }
        public bool IsRefreshPartMatchID { get; private set; }
        public bool IsFetchSecretAttribute { get; private set; }
        public bool IsUsedLatestAttribute { get; private set; }
        public bool IsExportAlternativeLibrary { get; private set; }
        /// <summary>
        /// Never null within this class. It starts empty, the constructor turns a null sequence
        /// into an empty array, and Update copies the other setting's array. Callers may therefore
        /// enumerate it without a check.
        /// </summary>
        public string[] ExportColumnsForAlternativeLibrary { get; private set; } = new string[0];

        public ExportSchematicsExcelBomSetting(string exportPath, string formatFilePath,
            bool isCountNoMountLibrary, bool isExportNoMountLibrary, bool isGroupingSameAttribute, bool isGroupingViewFormatListing,
            bool isExportPCB,
            bool isUpdateAttribute, bool isUpdateLinkedPcbAttribute, string linkedPcbId,
            bool isUpdateConditionalAttribute, bool isRefreshPartMatchID, bool isFetchSecretAttribute,
            bool isUsedLatestAttribute, bool isExportAlternativeLibrary,
            IEnumerable<string> exportColumnsForAlternativeLibrary)
        {
            ExportPath = exportPath;
            FormatFilePath = formatFilePath;
            IsCountNoMountLibrary = isCountNoMountLibrary;
            IsExportNoMountLibrary = isExportNoMountLibrary;
            IsGroupingSameAttribute = isGroupingSameAttribute;
            IsGroupingViewFormatListing = isGroupingViewFormatListing;
            IsExportPCB = isExportPCB;
            IsUpdateAttribute = isUpdateAttribute;
            IsUpdateLinkedPcbAttribute = isUpdateLinkedPcbAttribute;
            LinkedPcbId = linkedPcbId;
            IsUpdateConditionalAttribute = isUpdateConditionalAttribute;
            IsRefreshPartMatchID = isRefreshPartMatchID;
            IsFetchSecretAttribute = isFetchSecretAttribute;
            IsUsedLatestAttribute = isUsedLatestAttribute;
            IsExportAlternativeLibrary = isExportAlternativeLibrary;
            // ToArray takes a snapshot, so later changes to the caller's collection do not alter
            // this setting.
            ExportColumnsForAlternativeLibrary = exportColumnsForAlternativeLibrary?.ToArray() ?? new string[0];
        }

        public ExportSchematicsExcelBomSetting()
        {
        }

        public ExportSchematicsExcelBomSetting(ExportSchematicsExcelBomOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            // A null ExcelBomSetting in the DTO leaves every value at its initialiser, because
            // Update returns at once on null.
            Update(dto.ExcelBomSetting);
        }

        public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

        /// <summary>
        /// 既定値(ExcelBomSetting.SetDefaultSetting と同じ値)にします。
        /// </summary>
        public void CreateDefaultSetting()
        {
            // Copying from a new instance resets every value property to its initialiser. The
            // option object is left as it is.
            Update(new ExportSchematicsExcelBomSetting());
        }

        /// <summary>
        /// Copies every value field by field. A new property needs a line here, in the long
        /// constructor and in ExportSchematicsExcelBomOption's constructor; otherwise it will not
        /// carry over.
        /// </summary>
        public void Update(ExportSchematicsExcelBomSetting other)
        {
            if (other == null)
                return;
            ExportPath = other.ExportPath;
            FormatFilePath = other.FormatFilePath;
            IsCountNoMountLibrary = other.IsCountNoMountLibrary;
            IsExportNoMountLibrary = other.IsExportNoMountLibrary;
            IsGroupingSameAttribute = other.IsGroupingSameAttribute;
            IsGroupingViewFormatListing = other.IsGroupingViewFormatListing;
            IsExportPCB = other.IsExportPCB;
            IsUpdateAttribute = other.IsUpdateAttribute;
            IsUpdateLinkedPcbAttribute = other.IsUpdateLinkedPcbAttribute;
            LinkedPcbId = other.LinkedPcbId;
            IsUpdateConditionalAttribute = other.IsUpdateConditionalAttribute;
            IsRefreshPartMatchID = other.IsRefreshPartMatchID;
            IsFetchSecretAttribute = other.IsFetchSecretAttribute;
            IsUsedLatestAttribute = other.IsUsedLatestAttribute;
            IsExportAlternativeLibrary = other.IsExportAlternativeLibrary;
            // ToArray gives this setting its own array, so the two settings do not share one array
            // afterwards.
            ExportColumnsForAlternativeLibrary = other.ExportColumnsForAlternativeLibrary.ToArray();
        }
    }
}
