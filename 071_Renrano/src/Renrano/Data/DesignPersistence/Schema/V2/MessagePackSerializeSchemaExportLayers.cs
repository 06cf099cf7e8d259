/*
 * Holds the export layer settings in MessagePack's integer-keyed array form: a version number at
 * index 0 and the PCB export layer setting at index 1. The attribute tags the class as the
 * export-layers schema type with schema number 2.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackExportLayers, 2)]
    public class MessagePackSerializeSchemaExportLayers : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaPcbExportLayerSetting pcbExportLayerSetting;
        /// <summary>
        /// Key numbers are positions in the packed array. Renumbering them makes previously saved
        /// data load into the wrong members.
        /// </summary>
        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaPcbExportLayerSetting PcbExportLayerSetting { get => pcbExportLayerSetting; set => pcbExportLayerSetting = value; }
    }
}
