/*
 * Stores a layer stack in MessagePack array form, tagged as schema number 2 for the layer stack
 * type. Custom layer sets for the top, bottom and other groups fill keys 1 to 3, and inner layers
 * fill key 4. Each inner layer entry holds its own version, a name and its own custom layer array.
 */
using MessagePack;
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    /// <summary>
    /// The version at key 0 is not initialized here, so it is 0 unless it is set.
    /// </summary>
    [MessagePackObject(false)]
    [QMessagePackSchemaMetadata(SchemaType.MPackLayerStack, 2)]
    public class MessagePackSerializeSchemaUseExportLayerStack : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaLayerSet[] topCustomLayers;
        private MessagePackSerializeSchemaLayerSet[] bottomCustomLayers;
        private MessagePackSerializeSchemaLayerSet[] otherCustomLayers;
        /// <summary>
        /// Each element carries its own version. A nested inner layer can therefore change its
        /// layout separately from the outer stack.
        /// </summary>
        private MessagePackSerializeSchemaInnerLayerArg[] innerLayers;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public MessagePackSerializeSchemaLayerSet[] TopCustomLayers { get => topCustomLayers; set => topCustomLayers = value; }

        [Key(2)]
        public MessagePackSerializeSchemaLayerSet[] BottomCustomLayers { get => bottomCustomLayers; set => bottomCustomLayers = value; }

        [Key(3)]
        public MessagePackSerializeSchemaLayerSet[] OtherCustomLayers { get => otherCustomLayers; set => otherCustomLayers = value; }

        [Key(4)]
        public MessagePackSerializeSchemaInnerLayerArg[] InnerLayers { get => innerLayers; set => innerLayers = value; }
    }

    /// <summary>
    /// This type has no schema metadata attribute. It is packed only as an element of the inner
    /// layers array.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaInnerLayerArg : ISerializeSchema
    {
        private int version;
        private string layerName;
        private MessagePackSerializeSchemaLayerSet[] customLayers;

        [Key(0)]
        public int Version { get => version; set => version = value; }

        [Key(1)]
        public string LayerName { get => layerName; set => layerName = value; }

        /// <summary>
        /// This array may be null or empty in stored data.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaLayerSet[] CustomLayers { get => customLayers; set => customLayers = value; }
    }

}
