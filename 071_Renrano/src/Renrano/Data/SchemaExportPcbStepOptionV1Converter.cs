/*
 * Converts STEP export options between ExportPcbStepOptionDto and a Version 1 MessagePack object.
 * Writing copies board height, the three export flags and the two limits from the DTO's setting.
 * Reading passes them back positionally to the ExportPcbStepSetting constructor.
 */
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportPcbStepOptionV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportPcbStepOptionV1, ExportPcbStepOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbStepOptionV1 Convert(ExportPcbStepOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbStepOptionV1()
            {
                Version = 1,
                BoardHeight = item.ExportPcbStepSetting.BoardHeight,
                ExportLib = item.ExportPcbStepSetting.ExportLib,
                ExportDrill = item.ExportPcbStepSetting.ExportDrill,
                ExportVia = item.ExportPcbStepSetting.ExportVia,
                LimitLibHeight = item.ExportPcbStepSetting.LimitLibHeight,
                LimitDrillSize= item.ExportPcbStepSetting.LimitDrillSize
            };
        }

        public ExportPcbStepOptionDto Convert(MessagePackSerializeSchemaExportPcbStepOptionV1 item)
        {
            // The second constructor argument is fixed to true and the last to "AP214". Neither is
            // stored by this schema, so every read setting gets these two values regardless of the
            // DTO that was saved.
            return new ExportPcbStepOptionDto(new ExportPcbStepSetting(item.BoardHeight, true, item.ExportLib,item.ExportDrill, item.ExportVia, item.LimitLibHeight, item.LimitDrillSize, "AP214"));
        }
    }
}
