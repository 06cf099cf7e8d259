/*
 * Translates PCB export layer settings between ExportLayersDto and the version 1 MessagePack
 * schema. The record wraps one PcbExportLayerSetting, whose layers are copied one by one as layer
 * number, layer type and inner layer type. Both directions follow the same three-level chain of
 * Convert overloads.
 */
#nullable enable
#pragma warning disable CS8602

using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaExportLayersV1Converter : ISchemaConverter<MessagePackSerializeSchemaExportLayersV1, ExportLayersDto>
    {
        public MessagePackSerializeSchemaExportLayersV1 Convert(ExportLayersDto dto)
        {
            return new MessagePackSerializeSchemaExportLayersV1
            {
                Version=1,
                PcbExportLayerSetting = Convert(dto.PcbExportLayerSetting)
            };
        }

        public ExportLayersDto Convert(MessagePackSerializeSchemaExportLayersV1 schema)
        {
            return new ExportLayersDto
            {
                PcbExportLayerSetting = Convert(schema.PcbExportLayerSetting)
            };
        }

        /// <summary>
        /// A null dto throws NullReferenceException when Layers is read. Null Layers stay null in
        /// the schema, because the null-conditional operator skips the rest of the chain.
        /// </summary>
        private MessagePackSerializeSchemaPcbExportLayerSettingV1 Convert(PcbExportLayerSetting dto)
        {
            var result = new MessagePackSerializeSchemaPcbExportLayerSettingV1
            {
                Layers = dto.Layers?.Select(Convert).ToArray()
            };
            return result;
        }
        private PcbExportLayerSetting Convert(MessagePackSerializeSchemaPcbExportLayerSettingV1 schema)
        {
            var result = new PcbExportLayerSetting();
            // Null schema layers become an empty RaiseEventList rather than null, so readers of
            // the DTO can enumerate Layers without a null check.
            result.Layers = new Renrano.Utility.Collection.RaiseEventList<ExportLayerSet>(schema.Layers?.Select(Convert) ?? Enumerable.Empty<ExportLayerSet>());
            return result;
        }
        private MessagePackSerializeSchemaExportLayerSetV1 Convert(ExportLayerSet dto)
        {
            var dt = new MessagePackSerializeSchemaExportLayerSetV1
            {
                LayerNo = dto.LayerNo,
                LayerType = dto.LayerType,
                InnerLayerType = dto.InnerLayerType,
            };
            return dt;
        }
        private ExportLayerSet Convert(MessagePackSerializeSchemaExportLayerSetV1 schema)
        {
            var res = new ExportLayerSet
            {
                LayerNo = schema.LayerNo,
                LayerType = schema.LayerType,
                InnerLayerType = schema.InnerLayerType,
            };
            return res;
        }
    }
}
