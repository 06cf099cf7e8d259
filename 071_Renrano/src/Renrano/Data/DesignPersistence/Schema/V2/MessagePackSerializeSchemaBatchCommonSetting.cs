/*
 * Holds the settings shared by one batch export setting collection: a version number, an array of
 * export directory entries and a layer-stack selection. MessagePack writes them as one array whose
 * positions follow the Key numbers.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    public class MessagePackSerializeSchemaBatchCommonSetting : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaBatchExportDirectory[] nodes;
        private MessagePackSerializeSchemaUseExportLayerStack layerStack;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaBatchExportDirectory[] Nodes { get => nodes; set => nodes = value; }

        [Key(2)]
        public MessagePackSerializeSchemaUseExportLayerStack LayerStack { get => layerStack; set => layerStack = value; }
    }
}
