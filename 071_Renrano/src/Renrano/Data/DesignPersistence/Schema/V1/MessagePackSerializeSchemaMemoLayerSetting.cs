/*
 * Stores memo layer state as an active index plus an array of layer records, each with a name, a
 * visibility flag and a line colour, all under integer MessagePack keys.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaMemoLayerSetting : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// Because this is a signed byte, the stored index is limited to -128 through 127.
        /// </summary>
        [Key(1)]
        public sbyte ActiveLayerIndex { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaMemoLayerSettingMemoLayers[] MemoLayers { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaMemoLayerSettingMemoLayers : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public bool IsVisible { get; set; }

        [Key(3)]
        public uint LineColor { get; set; }
    }
}
