/*
 * Reads a saved schematic net-list option into an ExportSchematicsNetListOptionDto by copying
 * CadType, PartName, ValueName and EncodingCodePage into a new NetListOption. The write direction
 * returns null for any input.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportSchematicsNetListOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsNetListOptionV1, ExportSchematicsNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportSchematicsNetListOptionV1 Convert(ExportSchematicsNetListOptionDto item)
        {
            return null;//意図的にnullを返す
        }

        public ExportSchematicsNetListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsNetListOptionV1 item)
        {
            return new ExportSchematicsNetListOptionDto()
            {
                NetListOption = new NetListOption()
                {
                    CadType = item.CadType,
                    PartName = item.PartName,
                    ValueName = item.ValueName,
                    EncodingCodePage = item.EncodingCodePage
                }
            };
        }
    }
}
