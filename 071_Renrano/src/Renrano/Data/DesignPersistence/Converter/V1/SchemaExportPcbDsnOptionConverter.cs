/*
 * Converts the PCB DSN export option between its DTO and its MessagePack schema form, in both
 * directions. The nested export setting option is handed to ExportSettingOptionConverter each way.
 * Writing stamps version 1, which matches the metadata attribute.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbDsn, 1)]
    public class SchemaExportPcbDsnOptionConverter
        : ISchemaConverter<MessagePackSerializeSchemaExportPcbDsnOption, ExportPcbDsnDto>
    {

        public MessagePackSerializeSchemaExportPcbDsnOption Convert(ExportPcbDsnDto item)
        {
            return new MessagePackSerializeSchemaExportPcbDsnOption
            {
                Version = 1,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// Reading ignores the stored Version field, so only the nested setting option is carried
        /// back into the DTO.
        /// </summary>
        public ExportPcbDsnDto Convert(MessagePackSerializeSchemaExportPcbDsnOption item)
        {
            return new ExportPcbDsnDto
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

    }
}
