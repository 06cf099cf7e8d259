/*
 * Converts STEP export options between ExportPcbStepOptionDto and its version 1 schema record. The
 * record holds the board height, three export flags and two limits, and no shared export setting
 * is written or read.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.DesignPersistence.Converter.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackExportSettingPcbStep, 1)]
    public class SchemaExportPcbStepOptionConverter : Interface.ISchemaConverter<MessagePackSerializeSchemaExportPcbStepOption, ExportPcbStepOptionDto>
    {
        public MessagePackSerializeSchemaExportPcbStepOption Convert(ExportPcbStepOptionDto item)
        {
            return new MessagePackSerializeSchemaExportPcbStepOption()
            {
                Version = 1,
                BoardHeight = item.ExportPcbStepSetting.BoardHeight,
                ExportLib = item.ExportPcbStepSetting.ExportLib,
                ExportDrill = item.ExportPcbStepSetting.ExportDrill,
                ExportVia = item.ExportPcbStepSetting.ExportVia,
                LimitLibHeight = item.ExportPcbStepSetting.LimitLibHeight,
                LimitDrillSize = item.ExportPcbStepSetting.LimitDrillSize,
            };
        }

        public ExportPcbStepOptionDto Convert(MessagePackSerializeSchemaExportPcbStepOption item)
        {
            // The second constructor argument is always true and the last is always the literal
            // "AP214", since neither is stored in the record. Whatever the saved DTO held for
            // those two parameters is therefore not restored.
            return new ExportPcbStepOptionDto(new ExportPcbStepSetting(item.BoardHeight, true, item.ExportLib, item.ExportDrill, item.ExportVia,
                                                                       item.LimitLibHeight, item.LimitDrillSize, "AP214"));
        }
    }
}
