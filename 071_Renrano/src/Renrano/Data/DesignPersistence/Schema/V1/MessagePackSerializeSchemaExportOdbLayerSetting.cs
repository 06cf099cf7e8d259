/*
 * Declares the MessagePack record for one ODB export layer: an enable flag, a name, a layer
 * number, the layer type as a string and the layer sets it exports.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaExportOdbLayerSetting : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public bool IsEnable { get; set; }

        [Key(2)]
        public string Name { get; set; }

        [Key(3)]
        public int LayerNo { get; set; }

        [Key(4)]
        public string OdbLayerType { get; set; }

        [Key(5)]
        public MessagePackSerializeSchemaLayerSet[] ExportLayers { get; set; }
    }
}
