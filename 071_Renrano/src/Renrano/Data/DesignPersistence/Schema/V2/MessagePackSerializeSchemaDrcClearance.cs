/*
 * Wraps a version number and an array of clearance entries, which MessagePack writes as a
 * two-element array in Key order. The array is null until assigned, and Version stays 0 unless a
 * caller sets it.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackDRCClearance, 2)]
    public class MessagePackSerializeSchemaDrcClearance : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance[] clearances;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaElectricalClearanceSettingLayerSettingClearance[] Clearances { get => clearances; set => clearances = value; }
    }
}
