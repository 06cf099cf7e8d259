/*
 * PCB-scoped template BOM export setting that takes its switches and template path from
 * ExportTemplateBomListSetting and adds the shared export option and a validation step. Validate
 * reports an error when no template path is set or when the path names no existing file. The DTO
 * constructor clones the DTO's option and passes the four values from its nested setting to the
 * inherited Update.
 */
using Renrano.QFileCreator;
using System.Linq;
using QString = System.LM.String;

namespace Renrano.Data
{
    public class ExportPcbTemplateBomListSetting : ExportTemplateBomListSetting, Interface.IExportSetting, Interface.IModel
    {
        public Interface.SettingScope SettingScope => Interface.SettingScope.PCB;

        private readonly Interface.IExportSettingOption _exportSettingOption = new ExportSettingOption();

        public Interface.IExportSettingOption SettingOption => _exportSettingOption;

        public ExportPcbTemplateBomListSetting(
            bool is_count_no_mount_parts,
            bool is_export_no_mount_library,
            bool is_grouping_same_attribute,
            string setting_path)
            : base(is_count_no_mount_parts, is_export_no_mount_library, is_grouping_same_attribute, setting_path)
        {
        }

        public ExportPcbTemplateBomListSetting(ExportPcbTemplateBomListOptionDto dto)
        {
            _exportSettingOption = dto.ExportSettingOption.ClonePrototype();
            var from = dto.Setting;
            // Update is inherited, and its parameters come in this order: count no-mount, export
            // no-mount library, grouping, path.
            Update(from.IsCountNoMountParts, from.IsExportNoMountLibrary, from.IsGroupingSameAttribute, from.SettingPath);
        }

        public ExportPcbTemplateBomListSetting()
        {
            
        }

        /// <summary>
        /// Holds the latest validation result. Every call builds a fresh report from the current
        /// SettingPath.
        /// </summary>
        private Interface.IValidationReport _report;
        /// <summary>
        /// An empty path returns early with one MissingTemplate error, so it never gets a second
        /// not-found error as well. A non-empty path that exists yields a report with no issues.
        /// </summary>
        public Interface.IValidationReport Validate()
        {
            _report = new ValidationReport();

            if (Utilitiy_.IsEmpty(SettingPath))
            {
                _report.Add(new ValidationIssue(Interface.ValidationLevel.Error, Interface.ValidationCode.MissingTemplate, System.Renrano_.Message(QString.ExportBom_WarningMessagesPcbTemplateSettingReferenceNotSelected)));
                return _report;
            }

            if (Utility.IO.Path.FileNotFound(SettingPath))
                _report.Add(new ValidationIssue(Interface.ValidationLevel.Error, Interface.ValidationCode.MissingTemplate, System.Renrano_.Message(QString.ExportBom_WarningMessagesPcbTemplateSettingReferenceNotFount)));

            return _report;
        }

        public void CreateDefaultSetting()
        {
        }
    }
}
