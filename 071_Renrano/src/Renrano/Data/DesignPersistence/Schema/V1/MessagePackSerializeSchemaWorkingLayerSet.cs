/*
 * Declares the MessagePack record for a working layer entry: a validity flag, the layer type as a
 * string and the layer number, after the version at key 0.
 */
using MessagePack;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaWorkingLayerSet : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }

        [Key(1)]
        public bool IsValid { get; set; }

        [Key(2)]
        public string LayerType { get; set; }

        [Key(3)]
        public int LayerNo { get; set; }
    }
}
