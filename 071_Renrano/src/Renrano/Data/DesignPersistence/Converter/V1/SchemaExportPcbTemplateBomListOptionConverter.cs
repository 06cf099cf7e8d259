/*
 * Converts template BOM list export options between the DTO and its version 1 schema record. The
 * record holds three flags, the template setting path and the shared export setting.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbTempBomAsc, 1)]
    public class SchemaExportPcbTemplateBomListOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbTemplateBomListOption, ExportPcbTemplateBomListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbTemplateBomListOption Convert(ExportPcbTemplateBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbTemplateBomListOption()
            {
                Version = 1,
                IsCountNoMountParts = item.Setting.IsCountNoMountParts,
                IsExportNoMountLibrary = item.Setting.IsExportNoMountLibrary,
                IsGroupingSameAttribute = item.Setting.IsGroupingSameAttribute,
                SettingPath = item.Setting.SettingPath,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }

        public ExportPcbTemplateBomListOptionDto Convert(MessagePackSerializeSchemaExportPcbTemplateBomListOption item)
        {
            // The three bools and the path go to the DTO constructor by position, in the same
            // order they are written on save. A change to that constructor's parameter order would
            // silently swap the flags.
            return new ExportPcbTemplateBomListOptionDto(item.IsCountNoMountParts, item.IsExportNoMountLibrary, item.IsGroupingSameAttribute, item.SettingPath)
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
        }
    }
}
