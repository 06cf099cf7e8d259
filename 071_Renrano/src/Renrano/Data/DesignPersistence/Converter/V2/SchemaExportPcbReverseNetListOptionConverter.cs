/*
 * Converts PCB reverse net-list export options between the DTO and the V2 schema, in both
 * directions. Each public Convert splits the work over three members. The net-list option goes to
 * a helper owned by this instance. The export-setting option goes to a converter obtained from
 * GetInstance. The PCB reverse-netlist flags are copied by the private overloads here, using a V1
 * schema type stamped Version 1 inside a Version 2 outer object.
 */
using System;
using System.Text;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;

namespace Renrano.Data.DesignPersistence.Converter.V2
{
    /// <summary>
    /// The attribute registers this converter for the PCB reverse net-list schema type at version
    /// 2.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackExportSettingPcbRevNet, 2)]
    public class SchemaExportPcbReverseNetListOptionConverter : ISchemaConverter<Schema.V2.MessagePackSerializeSchemaExportPcbReverseNetListOption, ExportPcbReverseNetListOptionDto>
    {
        /// <summary>
        /// A per-instance helper used for NetListOption in both directions. The schematics net-list
        /// converter creates its own instance the same way.
        /// </summary>
        readonly NetListOptionConverter _exportNetListOptionConverter = new();
        /// <summary>
        /// A converter obtained from GetInstance, used for ExportSettingOption in both directions.
        /// </summary>
        readonly ExportSettingOptionConverter _exportSettingOptionConverter = ExportSettingOptionConverter.GetInstance();

        // ExportPcbReverseNetListOptionDto -> MessagePackSerializeSchemaExportPcbReverseNetListOption への変換
        public Schema.V2.MessagePackSerializeSchemaExportPcbReverseNetListOption Convert(ExportPcbReverseNetListOptionDto item)
            => new()
            {
                Version = 2,
                NetListOption = this._exportNetListOptionConverter.Convert(item.NetListOption),
                PcbNetListSetting = Convert(item.PcbNetListSetting),
                ExportSettingOption = this._exportSettingOptionConverter.Convert(item.ExportSettingOption)
            };

        // MessagePackSerializeSchemaExportPcbReverseNetListOption -> ExportPcbReverseNetListOptionDto への変換
        public ExportPcbReverseNetListOptionDto Convert(Schema.V2.MessagePackSerializeSchemaExportPcbReverseNetListOption item)
            => new()
            {
                NetListOption = this._exportNetListOptionConverter.Convert(item.NetListOption),
                PcbNetListSetting = Convert(item.PcbNetListSetting),
                ExportSettingOption = this._exportSettingOptionConverter.Convert(item.ExportSettingOption)
            };

        /// <summary>
        /// Copies the three boolean flags ContainsJumper, ContainsTestLand and IsUseFixNet into the
        /// V1 schema record.
        /// </summary>
        private MessagePackSerializeSchemaPcbReverseNetListSetting Convert(PCBReverseNetlistSetting reverseNetlistSetting)
            => new()
            {
                Version = 1,
                ContainsJumper = reverseNetlistSetting.ContainsJumper,
                ContainsTestLand = reverseNetlistSetting.ContainsTestLand,
                IsUseFixNet = reverseNetlistSetting.IsUseFixNet
            };

        /// <summary>
        /// Reading direction: the same three flags are copied back. The stored Version is ignored.
        /// </summary>
        PCBReverseNetlistSetting Convert(MessagePackSerializeSchemaPcbReverseNetListSetting item)
            => new()
            {
                ContainsJumper = item.ContainsJumper,
                ContainsTestLand = item.ContainsTestLand,
                IsUseFixNet = item.IsUseFixNet
            };
    }
}
