/*
 * Stores the RenranoDesign export option as a Version 1 MessagePack object that holds only the
 * part name from the DTO's setting. Reading rebuilds the DTO by passing that name to the setting
 * constructor.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportPcbRenranoDesignOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1, ExportPcbRenranoDesignOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1 Convert(ExportPcbRenranoDesignOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1()
            {
                Version=1,
                PartName = item.ExportPcbRenranoDesignSetting.PartName

            };
        }

        public ExportPcbRenranoDesignOptionDto Convert(MessagePackSerializeSchemaExportPcbRenranoDesignOptionV1 item)
        {
            // Only PartName is persisted, so every read setting is built from that single value.
            return new ExportPcbRenranoDesignOptionDto(new ExportPcbRenranoDesignSetting(item.PartName));
        }
    }
}
