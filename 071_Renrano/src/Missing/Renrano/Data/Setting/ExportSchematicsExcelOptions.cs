/*
 * Forms one export request for a BOM or a revision-difference sheet by pairing an output path with
 * an IExportSetting. Each class has two constructors. One takes a ready setting. The other takes
 * every setting value, builds the matching setting and gives the same path to both the request and
 * the setting.
 */
using System.Collections.Generic;

using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary>
    /// The export order of the schematic Excel BOM: where to write and the setting to write it with
    /// (the same shape as ExportSchematicsNetListOption).
    /// </summary>
    public class ExportSchematicsExcelBomOption : IExportOption
    {
        /// <summary>
        /// Set once in the constructor and read-only afterwards. When the first constructor is
        /// used, it can differ from the setting's own ExportPath.
        /// </summary>
        public string ExportPath { get; }

        /// <summary>
        /// Typed as the interface, so the first constructor accepts any IExportSetting, not only a
        /// BOM setting. It also stores null if given null.
        /// </summary>
        public IExportSetting ExportSetting { get; }

        public ExportSchematicsExcelBomOption(string exportPath, IExportSetting exportSetting)
        {
            ExportPath = exportPath;
            ExportSetting = exportSetting;
        }

        /// <summary>
        /// exportPath is used twice, as this request's path and as the setting's ExportPath, so the
        /// two always agree for requests built this way.
        /// </summary>
        public ExportSchematicsExcelBomOption(string exportPath, string formatFilePath,
            bool isCountNoMountLibrary, bool isExportNoMountLibrary, bool isGroupingSameAttribute, bool isGroupingViewFormatListing,
            bool isExportPCB,
            bool isUpdateAttribute, bool isUpdateLinkedPcbAttribute, string linkedPcbId,
            bool isUpdateConditionalAttribute, bool isRefreshPartMatchID, bool isFetchSecretAttribute,
            bool isUsedLatestAttribute, bool isExportAlternativeLibrary,
            IEnumerable<string> exportColumnsForAlternativeLibrary)
            : this(exportPath, new ExportSchematicsExcelBomSetting(exportPath, formatFilePath,
                isCountNoMountLibrary, isExportNoMountLibrary, isGroupingSameAttribute, isGroupingViewFormatListing,
                isExportPCB, isUpdateAttribute, isUpdateLinkedPcbAttribute, linkedPcbId,
                isUpdateConditionalAttribute, isRefreshPartMatchID, isFetchSecretAttribute,
                isUsedLatestAttribute, isExportAlternativeLibrary, exportColumnsForAlternativeLibrary))
        {
        }
    }

    /// <summary>
    /// The export order of the schematic Excel difference sheet between two revisions: where to write and the
    /// setting to write it with.
    /// </summary>
    public class ExportSchematicsExcelDiffOption : IExportOption
    {
        public string ExportPath { get; }

        public IExportSetting ExportSetting { get; }

        public ExportSchematicsExcelDiffOption(string exportPath, IExportSetting exportSetting)
        {
            ExportPath = exportPath;
            ExportSetting = exportSetting;
        }

        /// <summary>
        /// The parameter order differs from ExportSchematicsExcelDiffSetting's constructor. Here
        /// the two flags come before the two revision indices, and they are reordered when passed
        /// on. Keep the names matched when editing either list, since swapped bools or ints of the
        /// same type still compile.
        /// </summary>
        public ExportSchematicsExcelDiffOption(string exportPath, string formatFilePath, bool useSimpleSetting,
            ExportSchematicsExcelDiffSetting.RevisionTarget beforeTarget, ExportSchematicsExcelDiffSetting.RevisionTarget afterTarget,
            IEnumerable<DiffAttribute> diffAttributes,
            bool isCountNoMountLibrary, bool isExportNoMountLibrary, bool isGroupingSameAttribute, bool isGroupingViewFormatListing,
            bool isExportPCB, bool isExportNoDiffLibrary, string resultReplaceKeyword,
            bool isFetchSecretAttribute, bool isUsedLatestAttribute, int beforeRevisionIndex, int afterRevisionIndex)
            : this(exportPath, new ExportSchematicsExcelDiffSetting(exportPath, formatFilePath, useSimpleSetting,
                beforeTarget, afterTarget, diffAttributes,
                isCountNoMountLibrary, isExportNoMountLibrary, isGroupingSameAttribute, isGroupingViewFormatListing,
                isExportPCB, isExportNoDiffLibrary, resultReplaceKeyword,
                beforeRevisionIndex, afterRevisionIndex, isFetchSecretAttribute, isUsedLatestAttribute))
        {
        }
    }
}
