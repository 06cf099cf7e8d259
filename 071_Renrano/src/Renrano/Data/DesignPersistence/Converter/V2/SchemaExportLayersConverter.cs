/*
 * Converts export layer settings to the version-2 schema and back as a three-level mapping. The
 * root holds PcbExportLayerSetting, which holds Layers, and each ExportLayerSet is copied field by
 * field. The private ConvertToSchema and ConvertToDto overloads are chosen by parameter type: one
 * pair handles the layer setting and the other handles a single layer set.
 */
using System;
using System.Linq;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Runtime.Serialization;
using Renrano.Utility.Collection;

namespace Renrano.Data.DesignPersistence.Converter.V2 {
    [Renrano.Data.QMessagePackConverterMetadataAttribute(SchemaType.MPackExportLayers, 2)]
    public class SchemaExportLayersConverter : ISchemaConverter<MessagePackSerializeSchemaExportLayers, ExportLayersDto> {

        public MessagePackSerializeSchemaExportLayers Convert(ExportLayersDto dto) {
            return new MessagePackSerializeSchemaExportLayers(){
                Version = 2,
                PcbExportLayerSetting = ConvertToSchema(dto.PcbExportLayerSetting)
            };
        }

        public ExportLayersDto Convert(MessagePackSerializeSchemaExportLayers schema) {
            return new ExportLayersDto() { 
                PcbExportLayerSetting = ConvertToDto(schema.PcbExportLayerSetting)
            };
        }

        /// <summary>
        /// A null Layers collection is written as a null array, not an empty one.
        /// </summary>
        private MessagePackSerializeSchemaPcbExportLayerSetting ConvertToSchema(PcbExportLayerSetting a) {
            return new MessagePackSerializeSchemaPcbExportLayerSetting() {
                 Layers = a.Layers?.Select(a => ConvertToSchema(a)).ToArray()
            };
        }

        /// <summary>
        /// On read, a null Layers array becomes an empty RaiseEventList, so the DTO always gets a
        /// list. A round trip therefore turns a null DTO list into an empty one: null becomes null
        /// in the schema, which becomes empty in the DTO.
        /// </summary>
        private PcbExportLayerSetting ConvertToDto(MessagePackSerializeSchemaPcbExportLayerSetting a) {
            return new PcbExportLayerSetting() {
                Layers = new RaiseEventList<ExportLayerSet> (a.Layers?.Select(a=> ConvertToDto(a)) ?? Enumerable.Empty<ExportLayerSet>())
            };
        }

        /// <summary>
        /// LayerNo, LayerType and InnerLayerType are copied by hand, so a new ExportLayerSet field
        /// has to be added both here and in the matching ConvertToDto to survive a round trip.
        /// </summary>
        private MessagePackSerializeSchemaExportLayerSet ConvertToSchema(ExportLayerSet a) {
            return new MessagePackSerializeSchemaExportLayerSet() {
                LayerNo = a.LayerNo,
                LayerType = a.LayerType,
                InnerLayerType = a.InnerLayerType
            };
        }

        private ExportLayerSet ConvertToDto(MessagePackSerializeSchemaExportLayerSet a) {
            return new ExportLayerSet() {
                LayerNo = a.LayerNo,
                LayerType = a.LayerType,
                InnerLayerType = a.InnerLayerType
            };
        }
    }
}
