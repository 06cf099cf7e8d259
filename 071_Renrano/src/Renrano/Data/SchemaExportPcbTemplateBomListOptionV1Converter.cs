/*
 * Converts PCB template BOM list options between the DTO and a Version 1 MessagePack object.
 * Writing copies three flags and SettingPath from the DTO's Setting, and reading passes the same
 * four values to the DTO constructor.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportPcbTemplateBomListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1, ExportPcbTemplateBomListOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1 Convert(ExportPcbTemplateBomListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1()
            {
                Version = 1,
                IsCountNoMountParts = item.Setting.IsCountNoMountParts,
                IsExportNoMountLibrary = item.Setting.IsExportNoMountLibrary,
                IsGroupingSameAttribute = item.Setting.IsGroupingSameAttribute,
                SettingPath = item.Setting.SettingPath
            };
        }

        public ExportPcbTemplateBomListOptionDto Convert(MessagePackSerializeSchemaExportPcbTemplateBomListOptionV1 item)
        {
            // The arguments are positional, and three of them are bools. Their order must match
            // the constructor, or the flags would be swapped without any compile error.
            return new ExportPcbTemplateBomListOptionDto(item.IsCountNoMountParts, item.IsExportNoMountLibrary, item.IsGroupingSameAttribute, item.SettingPath);
        }
    }
}
