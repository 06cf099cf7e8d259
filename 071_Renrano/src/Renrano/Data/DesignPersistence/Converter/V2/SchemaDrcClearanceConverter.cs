/*
 * Converts the DRC clearance DTO to its version-2 schema record and back. Each
 * LayerSettingClearance maps one to one onto a pair record stamped Version 1: ObjectType1 goes to
 * Object1, ObjectType2 to Object2 and Clearance to Value. A null Clearances list stays null in
 * both directions instead of turning into an empty array.
 */
using System;
using System.Linq;
using Renrano.Data.Interface;
using Renrano.Runtime.Serialization;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.PCB;
using MessagePackSerializeSchemaDrcClearance = Renrano.Data.DesignPersistence.Schema.V2.MessagePackSerializeSchemaDrcClearance;

namespace Renrano.Data.DesignPersistence.Converter.V2 {
    [QMessagePackConverterMetadata(SchemaType.MPackDRCClearance, 2)]
    public class SchemaDrcClearanceConverter : ISchemaConverter<MessagePackSerializeSchemaDrcClearance, DrcClearanceDto> {
        /// <summary>
        /// The null-conditional keeps a null Clearances list as null in the schema, and a non-null
        /// list keeps its order.
        /// </summary>
        public MessagePackSerializeSchemaDrcClearance Convert(DrcClearanceDto item) {
            return new MessagePackSerializeSchemaDrcClearance(){
                Version = 2,
                Clearances = item.Clearances?.Select(a=>ConvertToSchema(a)).ToArray()
            };
        }

        /// <summary>
        /// Mirrors the write side: a null schema array reads back as null, not as an empty array.
        /// </summary>
        public DrcClearanceDto Convert(MessagePackSerializeSchemaDrcClearance item) {
            return new DrcClearanceDto() { 
                Clearances = item.Clearances?.Select(a=>ConvertTodto(a)).ToArray()
            };
        }

        private MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance ConvertToSchema(LayerSettingClearance a) {
            return new MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance() {
                Version = 1,
                Object1 = a.ObjectType1,
                Object2 = a.ObjectType2,
                Value = a.Clearance
            };
        }

        /// <summary>
        /// The constructor takes its arguments by position in the order Object1, Object2, Value,
        /// matching the fields set in ConvertToSchema.
        /// </summary>
        private LayerSettingClearance ConvertTodto(MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance a) {
            return new LayerSettingClearance(a.Object1, a.Object2, a.Value);
        }
    }
}
