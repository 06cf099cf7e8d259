/*
 * Holds the version 3 MessagePack converters for two export options: PCB net-list output and PCB
 * STEP output. Each class converts its DTO to its schema and back. Nested parts are delegated to
 * other converters, such as NetListOptionConverter and the shared ExportSettingOptionConverter
 * instance. The attribute on each class ties it to a schema type and to version 3.
 */
using Renrano.Data.Interface;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V3
{
    /// <summary>
    /// Keeps the net-list setting in the version 2 schema shape inside the version 3 option. So the
    /// V3 option carries Version 3, while its nested setting carries Version 2.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbNetList, 3)]
    public class SchemaExportPcbNetListOptionConverter : ISchemaConverter<Schema.V3.MessagePackSerializeSchemaExportPcbNetListOption, ExportPcbNetListOptionDto>
    {
        /// <inheritdoc />
        public Schema.V3.MessagePackSerializeSchemaExportPcbNetListOption Convert(ExportPcbNetListOptionDto item) =>
            new Schema.V3.MessagePackSerializeSchemaExportPcbNetListOption()
            {
                Version = 3,

                NetListOption = new NetListOptionConverter().Convert(item.NetListOption),
                PcbNetlistSetting = _convert(item.PcbNetListSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };

        /// <inheritdoc />
        public ExportPcbNetListOptionDto Convert(Schema.V3.MessagePackSerializeSchemaExportPcbNetListOption item) =>
            new ExportPcbNetListOptionDto()
            {
                NetListOption = new NetListOptionConverter().Convert(item.NetListOption),
                PcbNetListSetting = _convert(item.PcbNetlistSetting),
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };

        /// <summary>
        /// The two _convert overloads copy only the jumper and test-land flags. Both expect a
        /// non-null argument.
        /// </summary>
        private Schema.V2.MessagePackSerializeSchemaPcbNetListSetting _convert(Renrano.Data.PCB.PCBNetlistSetting a) => new Schema.V2.MessagePackSerializeSchemaPcbNetListSetting()
        {
            Version = 2,
            ContainsJumper = a.ContainsJumper,
            ContainsTestLand = a.ContainsTestLand
        };

        /// <summary>
        /// Restores the same two flags into a new PCBNetlistSetting, and ignores the nested
        /// schema's Version.
        /// </summary>
        private Renrano.Data.PCB.PCBNetlistSetting _convert(Schema.V2.MessagePackSerializeSchemaPcbNetListSetting a) => new Renrano.Data.PCB.PCBNetlistSetting()
        {
            ContainsJumper = a.ContainsJumper,
            ContainsTestLand = a.ContainsTestLand
        };
    }

    /// <summary>
    /// Flattens the STEP setting's eight fields straight into the schema instead of nesting them.
    /// On load, they are passed to the ExportPcbStepSetting constructor by position. Adding or
    /// reordering a field means updating the constructor call and both directions together.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbStep, 3)]
    public class SchemaExportPcbStepOptionConverter : ISchemaConverter<Schema.V3.MessagePackSerializeSchemaExportPcbStepOption, ExportPcbStepOptionDto>
    {
        /// <inheritdoc />
        public Schema.V3.MessagePackSerializeSchemaExportPcbStepOption Convert(ExportPcbStepOptionDto item) =>
            new Schema.V3.MessagePackSerializeSchemaExportPcbStepOption()
            {
                Version = 3,

                BoardHeight = item.ExportPcbStepSetting.BoardHeight,
                ExportPcb3dBody = item.ExportPcbStepSetting.ExportPcb3dBody,
                ExportLib = item.ExportPcbStepSetting.ExportLib,
                ExportDrill = item.ExportPcbStepSetting.ExportDrill,
                ExportVia = item.ExportPcbStepSetting.ExportVia,
                LimitLibHeight = item.ExportPcbStepSetting.LimitLibHeight,
                LimitDrillSize = item.ExportPcbStepSetting.LimitDrillSize,
                StepSchemaType = item.ExportPcbStepSetting.StepSchemaType,
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };

        /// <inheritdoc />
        public ExportPcbStepOptionDto Convert(Schema.V3.MessagePackSerializeSchemaExportPcbStepOption item) =>
            new ExportPcbStepOptionDto(new ExportPcbStepSetting(item.BoardHeight, item.ExportPcb3dBody, item.ExportLib, item.ExportDrill, item.ExportVia, item.LimitLibHeight, item.LimitDrillSize, item.StepSchemaType))
            {
                ExportSettingOption = ExportSettingOptionConverter.GetInstance().Convert(item.ExportSettingOption)
            };
    }
}
