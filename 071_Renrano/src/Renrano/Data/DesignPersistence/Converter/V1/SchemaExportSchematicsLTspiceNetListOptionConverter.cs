/*
 * Maps the LTspice netlist export option for schematics between its DTO and its MessagePack schema
 * in both directions. It uses the same pattern as the other V1 export converters: the only payload
 * is the export setting option, which ExportSettingOptionConverter translates. The written node is
 * tagged with version 1.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingSchLTspiceNetList, 1)]
    public class SchemaExportSchematicsLTspiceNetListOptionConverter
        : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsLTspiceNetListOption, ExportSchematicsLTspiceNetListOptionDto>
    {

        public MessagePackSerializeSchemaExportSchematicsLTspiceNetListOption Convert(ExportSchematicsLTspiceNetListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsLTspiceNetListOption
            {
                Version = 1,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

        /// <summary>
        /// The schema's Version is not checked on read, so any stored version is accepted and the
        /// same single field is copied back.
        /// </summary>
        public ExportSchematicsLTspiceNetListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsLTspiceNetListOption item)
        {
            return new ExportSchematicsLTspiceNetListOptionDto
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
        }

    }
}
