/*
 * Converts schematic template BOM list options between the DTO and a Version 1 MessagePack object.
 * Writing copies three flags and SettingPath from the DTO's Setting, and reading passes those four
 * values back through the DTO constructor.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportSchematicsTemplateBomListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1, ExportSchematicsTemplateBomListOptionDto>
    {
        public MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1 Convert(ExportSchematicsTemplateBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1()
            {
                Version = 1,
                IsCountNoMountParts = item.Setting.IsCountNoMountParts,
                IsExportNoMountLibrary = item.Setting.IsExportNoMountLibrary,
                IsGroupingSameAttribute = item.Setting.IsGroupingSameAttribute,
                SettingPath = item.Setting.SettingPath
            };
        }

        public ExportSchematicsTemplateBomListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsTemplateBomListOptionV1 item)
        {
            // The constructor takes three bools followed by the path, so the argument order must
            // match its parameters exactly. Otherwise the flags would silently trade values.
            return new ExportSchematicsTemplateBomListOptionDto(item.IsCountNoMountParts, item.IsExportNoMountLibrary, item.IsGroupingSameAttribute, item.SettingPath);
        }
    }
}
