/*
 * Holds the options for exporting the differences between two schematic revisions into an Excel
 * template. The two revisions are chosen by RevisionTarget or by index. Values change only through
 * the long constructor or Update. The DTO constructor clones the option and copies the DTO's
 * setting. CreateDefaultSetting copies a fresh instance, so the initialisers are the defaults.
 * Validate always returns an empty report.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// 回路図の改訂差分(Excelフォーマット)出力の設定です。
    /// </summary>
    public class ExportSchematicsExcelDiffSetting : IExportSetting, IModel, IExportTemplateExcelOption
    {
        /// <summary>
        /// 比較する改訂記録の選び方です(保存は名前で行われます)。
        /// </summary>
        public enum RevisionTarget
        {
            /// <summary>
            /// Because values are saved by name, a renamed member no longer matches a saved value,
            /// while reordering members does not affect saved values. Before is the first member,
            /// so it is the default of both target properties.
            /// </summary>
            Before,
            First,
            Second,
            Third,
            Fourth,
            FirstEdition,
            Previous,
            Latest,
            LatestEdited,
            LatestUnexported,
            Placed,
            ByIndex,
        }

        private readonly IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public SettingScope SettingScope => SettingScope.Project;
        public IExportSettingOption SettingOption => _exportSettingOption;

        public string ExportPath { get; private set; } = string.Empty;
        public string FormatFilePath { get; private set; } = string.Empty;
        /// <summary>
        /// The only property whose initial value is not its type default: true, so a new or reset
        /// setting uses the simple setting.
        /// </summary>
        public bool UseSimpleSetting { get; private set; } = true;
        /// <summary>
        /// BeforeTarget and AfterTarget both start as Before (value 0), and BeforeIndex and
        /// AfterIndex both start at 0.
        /// </summary>
        public RevisionTarget BeforeTarget { get; private set; }
        public RevisionTarget AfterTarget { get; private set; }
        /// <summary>
        /// Never null within this class. It starts empty, a null sequence becomes empty in the
        /// constructor, and Update copies an array.
        /// </summary>
        public DiffAttribute[] DiffAttributes { get; private set; } = new DiffAttribute[0];
        public bool IsCountNoMountLibrary { get; private set; }
        public bool IsExportNoMountLibrary { get; private set; }
        public bool IsGroupingSameAttribute { get; private set; }
        public bool IsGroupingViewFormatListing { get; private set; }
        public bool IsExportPCB { get; private set; }
        public bool IsExportNoDiffLibrary { get; private set; }
        /// <summary>
        /// Starts empty, but it is stored as given, so the long constructor can set it to null.
        /// </summary>
        public string ResultReplaceKeyword { get; private set; } = string.Empty;
        /// <summary>
        /// Plain ints with no range check against the revision records.
        /// </summary>
        public int BeforeIndex { get; private set; }
        public int AfterIndex { get; private set; }
        public bool IsFetchSecretAttribute { get; private set; }
        public bool IsUsedLatestAttribute { get; private set; }

        public ExportSchematicsExcelDiffSetting(string exportPath, string formatFilePath, bool useSimpleSetting,
            RevisionTarget beforeTarget, RevisionTarget afterTarget, IEnumerable<DiffAttribute> diffAttributes,
            bool isCountNoMountLibrary, bool isExportNoMountLibrary, bool isGroupingSameAttribute, bool isGroupingViewFormatListing,
            bool isExportPCB, bool isExportNoDiffLibrary, string resultReplaceKeyword,
            int beforeRevisionIndex, int afterRevisionIndex, bool isFetchSecretAttribute, bool isUsedLatestAttribute)
        {
            ExportPath = exportPath;
            FormatFilePath = formatFilePath;
            UseSimpleSetting = useSimpleSetting;
            BeforeTarget = beforeTarget;
            AfterTarget = afterTarget;
            // ToArray snapshots the sequence, so later changes to the caller's collection do not
            // reach this setting.
            DiffAttributes = diffAttributes?.ToArray() ?? new DiffAttribute[0];
            IsCountNoMountLibrary = isCountNoMountLibrary;
            IsExportNoMountLibrary = isExportNoMountLibrary;
            IsGroupingSameAttribute = isGroupingSameAttribute;
            IsGroupingViewFormatListing = isGroupingViewFormatListing;
            IsExportPCB = isExportPCB;
            IsExportNoDiffLibrary = isExportNoDiffLibrary;
            ResultReplaceKeyword = resultReplaceKeyword;
            // The revision-index parameters are stored in BeforeIndex and AfterIndex.
            BeforeIndex = beforeRevisionIndex;
            AfterIndex = afterRevisionIndex;
            IsFetchSecretAttribute = isFetchSecretAttribute;
            IsUsedLatestAttribute = isUsedLatestAttribute;
        }

        public ExportSchematicsExcelDiffSetting()
        {
        }

        public ExportSchematicsExcelDiffSetting(ExportSchematicsExcelDiffOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            // Update ignores a null ExcelDiffSetting, so the initialisers, including
            // UseSimpleSetting true, stay in place.
            Update(dto.ExcelDiffSetting);
        }

        public IValidationReport Validate() => EmptyValidationReport.CreateEmpty();

        /// <summary>
        /// 既定値(ExcelDiffSetting.SetDefaultSetting と同じ値)にします。
        /// </summary>
        public void CreateDefaultSetting()
        {
            // Resets every value to its initialiser but keeps the current option object.
            Update(new ExportSchematicsExcelDiffSetting());
        }

        /// <summary>
        /// Copies field by field. A new property needs a line here, in the long constructor and in
        /// ExportSchematicsExcelDiffOption's constructor.
        /// </summary>
        public void Update(ExportSchematicsExcelDiffSetting other)
        {
            if (other == null)
                return;
            ExportPath = other.ExportPath;
            FormatFilePath = other.FormatFilePath;
            UseSimpleSetting = other.UseSimpleSetting;
            BeforeTarget = other.BeforeTarget;
            AfterTarget = other.AfterTarget;
            // ToArray gives this setting its own array rather than sharing the other setting's
            // array.
            DiffAttributes = other.DiffAttributes.ToArray();
            IsCountNoMountLibrary = other.IsCountNoMountLibrary;
            IsExportNoMountLibrary = other.IsExportNoMountLibrary;
            IsGroupingSameAttribute = other.IsGroupingSameAttribute;
            IsGroupingViewFormatListing = other.IsGroupingViewFormatListing;
            IsExportPCB = other.IsExportPCB;
            IsExportNoDiffLibrary = other.IsExportNoDiffLibrary;
            ResultReplaceKeyword = other.ResultReplaceKeyword;
            BeforeIndex = other.BeforeIndex;
            AfterIndex = other.AfterIndex;
            IsFetchSecretAttribute = other.IsFetchSecretAttribute;
            IsUsedLatestAttribute = other.IsUsedLatestAttribute;
        }
    }
}
