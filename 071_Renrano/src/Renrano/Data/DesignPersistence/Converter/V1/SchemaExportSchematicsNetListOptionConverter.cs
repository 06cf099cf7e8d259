/*
 * Rebuilds schematic net list export options from a version 1 schema record by copying the CAD
 * type, part name, value name and encoding code page into a new NetListOption.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingSchNetList, 1)]
    public class SchemaExportSchematicsNetListOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportSchematicsNetListOption, ExportSchematicsNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportSchematicsNetListOption Convert(ExportSchematicsNetListOptionDto item)
        {
            return null;
        }

        /// <summary>
        /// Only NetListOption is set on the new DTO. Unlike the PCB net list path, no
        /// PCBNetlistSetting is created, so the DTO's other members keep their initial values.
        /// </summary>
        public ExportSchematicsNetListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsNetListOption item)
        {
            return new ExportSchematicsNetListOptionDto()
            {
                NetListOption = new NetListOption()
                {
                    CadType = item.CadType,
                    PartName = item.PartName,
                    ValueName = item.ValueName,
                    EncodingCodePage = item.EncodingCodePage,
                }
            };
        }
    }
}
