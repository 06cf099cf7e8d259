/*
 * Defines the MessagePack V1 schema for a layer stack: arrays of top, bottom and other custom
 * layer sets, plus inner layers that each carry a name and their own custom layer sets.
 */
namespace Renrano.Data
{
    using MessagePack;

    using Renrano.Data;
    using Renrano.Data.Interface;

    /// <summary>
    /// Members are keyed by integer index, so the Key numbers fix each field's position in stored
    /// data. Renumbering them changes how existing data is read.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaLayerStackV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public MessagePackSerializeSchemaLayerSetV1[] TopCustomLayers { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaLayerSetV1[] BottomCustomLayers { get; set; }
        [Key(3)]
        public MessagePackSerializeSchemaLayerSetV1[] OtherCustomLayers { get; set; }
        [Key(4)]
        public MessagePackSerializeSchemaInnerLayerArgV1[] InnerLayers { get; set; }
    }

    /// <summary>
    /// Each inner layer is a separate versioned record nested inside the stack's InnerLayers array.
    /// </summary>
    [MessagePackObject]
    public class MessagePackSerializeSchemaInnerLayerArgV1 : ISerializeSchema
    {
        [Key(0)]
        public int Version { get; set; }
        [Key(1)]
        public string LayerName { get; set; }
        [Key(2)]
        public MessagePackSerializeSchemaLayerSetV1[] CustomLayers { get; set; }
    }
}
