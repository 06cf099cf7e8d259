/*
 * Converts schematic template BOM list export options between the DTO and the version 1
 * MessagePack schema. Only the four Setting values and ExportSettingOption are stored.
 * ExportSettingOption goes through the shared ExportSettingOptionConverter instance in both
 * directions.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchTempBomAsc, 1)]
    public class SchemaExportSchematicsTemplateBomListOptionConverter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsTemplateBomListOption, ExportSchematicsTemplateBomListOptionDto>
    {
        /// <summary>
        /// item.Setting must be non-null, because its four fields are read without a check.
        /// </summary>
        public MessagePackSerializeSchemaExportSchematicsTemplateBomListOption Convert(ExportSchematicsTemplateBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsTemplateBomListOption
            {
                Version = 1,
                //UiSetting部分は、UIでの操作設定(部品表の計上設定）であるため、IO外に記載する。
                IsCountNoMountParts=item.Setting.IsCountNoMountParts,
                IsExportNoMountLibrary=item.Setting.IsExportNoMountLibrary,
                IsGroupingSameAttribute=item.Setting.IsGroupingSameAttribute,
                SettingPath= item.Setting.SettingPath,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),

            };
        }

        public ExportSchematicsTemplateBomListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsTemplateBomListOption item)
        {
            // The four stored values are passed positionally to the DTO constructor. Three of them
            // are bools, so the argument order must match the constructor's parameters; a swap
            // would still compile and would silently exchange settings.
            var exportOption = new ExportSchematicsTemplateBomListOptionDto(item.IsCountNoMountParts,
                                               item.IsExportNoMountLibrary,
                                               item.IsGroupingSameAttribute,
                                               item.SettingPath) 
            {
                //UiSetting部分は、UIでの操作設定であるため、IO外に記載する。
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption),
            };
            return exportOption;
        }
    }
}
