/*
 * Translates Excel-diff export options between the in-memory DTO and the MessagePack schema
 * objects used for saving, in both directions. Each public Convert handles the outer option
 * itself. It passes the nested diff setting to private overloads chosen by parameter type, and the
 * shared export-setting part to ExportSettingOptionConverter. Revision targets are saved as enum
 * names and parsed back, and diff attributes are mapped one at a time. Writing stamps version 1 on
 * each schema object, while reading ignores the stored version.
 */
using System;
using Renrano.Data.DesignPersistence.Schema.V1;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Type;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    /// <summary>
    /// The metadata attribute binds this converter to the MPackExportSettingSchExcelDiff schema
    /// type at version 1.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchExcelDiff, 1)]
    public class SchemaExportSchematicsExcelDiffOptionConverter
        : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsExcelDiffOption, ExportSchematicsExcelDiffOptionDto>
    {
        public MessagePackSerializeSchemaExportSchematicsExcelDiffOption Convert(ExportSchematicsExcelDiffOptionDto item)
        {
            var schemaneo = new MessagePackSerializeSchemaExportSchematicsExcelDiffOption();
            schemaneo.Version = 1;
            // The argument is an ExportSchematicsExcelDiffSetting, so overload resolution sends
            // this call to the private setting writer below, not back into this public method.
            schemaneo.ExcelDiffSetting = Convert(item.ExcelDiffSetting);
            schemaneo.ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption);
            return schemaneo;
        }

        public ExportSchematicsExcelDiffOptionDto Convert(MessagePackSerializeSchemaExportSchematicsExcelDiffOption item)
        {
            var dtoneo = new ExportSchematicsExcelDiffOptionDto();
            // Here the argument is the schema setting, so the private reader is chosen, and it
            // rebuilds ExportSchematicsExcelDiffSetting through its constructor.
            dtoneo.ExcelDiffSetting = Convert(item.ExcelDiffSetting);
            dtoneo.ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption);
            return dtoneo;
        }

        #region Private Method

        private MessagePackSerializeSchemaExportSchematicsExcelDiffSetting Convert(ExportSchematicsExcelDiffSetting item)
        {
            var schemaneo = new MessagePackSerializeSchemaExportSchematicsExcelDiffSetting();
            schemaneo.Version = 1;
            schemaneo.ExportPath = item.ExportPath;
            schemaneo.FormatFilePath = item.FormatFilePath;
            schemaneo.UseSimpleSetting = item.UseSimpleSetting;
            // Revision targets are stored as enum member names, and the reader turns them back
            // with Enum.TryParse, so renaming a member makes older saved values fall back to the
            // default target.
            schemaneo.BeforeTargetType = item.BeforeTarget.ToString();
            schemaneo.AfterTargetType = item.AfterTarget.ToString();
            // A null attribute list stays null; otherwise each DiffAttribute goes through the
            // overload that saves its name in view form.
            schemaneo.DiffAttributes = item.DiffAttributes?.Select(Convert)?.ToArray();
            schemaneo.IsCountNoMountLibrary = item.IsCountNoMountLibrary;
            schemaneo.IsExportNoMountLibrary = item.IsExportNoMountLibrary;
            schemaneo.IsGroupingSameAttribute = item.IsGroupingSameAttribute;
            schemaneo.IsGroupingViewFormatListing = item.IsGroupingViewFormatListing;
            schemaneo.IsExportPCB = item.IsExportPCB;
            schemaneo.ResultReplaceKeyword = item.ResultReplaceKeyword;
            // The DTO's BeforeIndex and AfterIndex are stored under the schema names
            // BeforeTargetIndex and AfterTargetIndex.
            schemaneo.BeforeTargetIndex = item.BeforeIndex;
            schemaneo.AfterTargetIndex = item.AfterIndex;
            schemaneo.IsFetchSecretAttribute = item.IsFetchSecretAttribute;
            schemaneo.IsUsedLatestAttribute = item.IsUsedLatestAttribute;
            schemaneo.IsExportNoDiffLibrary = item.IsExportNoDiffLibrary;
            return schemaneo;
        }

        private ExportSchematicsExcelDiffSetting Convert(MessagePackSerializeSchemaExportSchematicsExcelDiffSetting item)
        {
            // The TryParse result is not checked, so a missing or unknown name leaves befTarget at
            // default(RevisionTarget), the value 0.
            Enum.TryParse(item.BeforeTargetType, out ExportSchematicsExcelDiffSetting.RevisionTarget befTarget);

            ExportSchematicsExcelDiffSetting.RevisionTarget afterTarget;

            Enum.TryParse(item.AfterTargetType, out afterTarget);

            var exportPath = item.ExportPath;
            var formatFilePath = item.FormatFilePath;
            var useSimpleSetting = item.UseSimpleSetting;
            var beforeTarget = befTarget;
            var afterTargetOut = afterTarget;
            // A null stored list gives a null list; otherwise each stored attribute is mapped back
            // through the reader overload below.
            var diffAttributes = item.DiffAttributes?.Select(Convert)?.
                Where(i => i != null)?.ToArray();
            var countNoMountLibrary = item.IsCountNoMountLibrary;

            var exportNoMountLibrary = item.IsExportNoMountLibrary;
            var groupingSameAttribute = item.IsGroupingSameAttribute;

            var groupingViewFormatListing = item.IsGroupingViewFormatListing;
            var exportPcb = item.IsExportPCB;
            var exportNoDiff = item.IsExportNoDiffLibrary;
            var replaceKeyword = item.ResultReplaceKeyword;
            var beforeIndex = item.BeforeTargetIndex;
            var afterIndex = item.AfterTargetIndex;
            var fetchSecretAttribute = item.IsFetchSecretAttribute;
            var usedLatestAttribute = item.IsUsedLatestAttribute;
            // Arguments are positional, so their order must match the constructor's parameter
            // list; exportNoDiff comes right after exportPcb here, although the writer stores it
            // last.
            var element = new ExportSchematicsExcelDiffSetting(
                exportPath,
                formatFilePath,
                useSimpleSetting,
                beforeTarget,
                afterTargetOut,
                diffAttributes,
                countNoMountLibrary,
                exportNoMountLibrary,
                groupingSameAttribute,
                groupingViewFormatListing,
                exportPcb,
                exportNoDiff,
                replaceKeyword,
                beforeIndex,
                afterIndex,
                fetchSecretAttribute,
                usedLatestAttribute
                );
            return element;
        }

        private DiffAttribute Convert(MessagePackSerializeSchemaDiffAttribute item)
        {
            // Only the exact, case-sensitive string "UniqueKey" maps to UniqueKey; any other
            // value, null included, becomes DifferenceDetector.
            return new DiffAttribute(item.AttributeName,
                        item.Type switch
                        {
                            "UniqueKey" => DiffAttribute.AttributeType.UniqueKey,
                            _ => DiffAttribute.AttributeType.DifferenceDetector
                        }
                        );
        }

        private MessagePackSerializeSchemaDiffAttribute Convert(DiffAttribute item)
        {
            // The name is saved in its view form, but the reader takes the stored text as-is, so a
            // loaded attribute carries the view name.
            return new MessagePackSerializeSchemaDiffAttribute()
            {
                Version = 1,
                AttributeName = DefinitionedAttribute.ToViewName(item.AttributeName),
                Type = item.Type.ToString()
            };
        }


        #endregion
    }
}
