/*
 * Converts schematic net-list options to and from a Version 2 MessagePack object. The whole
 * NetListOption is delegated to a NetListOptionSchemaConverter created on each call, in both
 * directions, so this class adds only the version stamp.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportSchematicsNetListOptionV2Converter : ISchemaConverter<MessagePackSerializeSchemaExportSchematicsNetListOptionV2, ExportSchematicsNetListOptionDto>
    {
        public MessagePackSerializeSchemaExportSchematicsNetListOptionV2 Convert(ExportSchematicsNetListOptionDto item)
        {
            return new MessagePackSerializeSchemaExportSchematicsNetListOptionV2()
            {
                Version = 2,
                NetListOption = new NetListOptionSchemaConverter().Convert(item.NetListOption)
            };
        }

        public ExportSchematicsNetListOptionDto Convert(MessagePackSerializeSchemaExportSchematicsNetListOptionV2 item)
        {
            return new ExportSchematicsNetListOptionDto()
            {
                NetListOption = new NetListOptionSchemaConverter().Convert(item.NetListOption)
            };
        }
    }
}
