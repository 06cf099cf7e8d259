/*
 * Translates a DRC clearance DTO to and from its version-1 MessagePack schema object, mapping each
 * LayerSettingClearance entry through the two private helpers below.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using System.Linq;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(Interface.SchemaType.MPackDRCClearance, 1)]
    public class SchemaDrcClearanceConverter : ISchemaConverter<MessagePackSerializeSchemaDrcClearance, DrcClearanceDto>
    {
        /// <summary>
        /// Writes Version 1 and maps each clearance in order; a null Clearances stays null rather
        /// than becoming an empty array.
        /// </summary>
        public MessagePackSerializeSchemaDrcClearance Convert(DrcClearanceDto item) => new MessagePackSerializeSchemaDrcClearance {
                        Version = 1,
                        Clearances = item.Clearances?.Select(ToSchemaClearance).ToArray()
                   };

        /// <summary>
        /// The stored Version is not read back, and a null Clearances array leaves the DTO's
        /// Clearances null.
        /// </summary>
        public DrcClearanceDto Convert(MessagePackSerializeSchemaDrcClearance item) => new DrcClearanceDto() {
                        Clearances = item.Clearances?.Select(FromSchemaClearance).ToArray()
                   };

        private MessagePackSerializeSchemaLayerSettingClearance ToSchemaClearance(LayerSettingClearance a) => new MessagePackSerializeSchemaLayerSettingClearance {
            Version = 1,
            ObjectType1 = a.ObjectType1,
            ObjectType2 = a.ObjectType2,
            Clearance = a.Clearance
        };

        /// <summary>
        /// Rebuilds the entry through its constructor from the two object types and the clearance
        /// value.
        /// </summary>
        private LayerSettingClearance FromSchemaClearance(MessagePackSerializeSchemaLayerSettingClearance a) => new LayerSettingClearance(a.ObjectType1, a.ObjectType2, a.Clearance);
    }
}
