/*
 * Persists net settings: a grouping flag and an array of entries, each pairing a net name with a
 * defined net name.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSCHNetSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public bool IsGroupingViewFormatListing { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaSCHNetSettingPrioritizedNetNames[] PrioritizedNetNames { get; set; }
    }

    /// <summary>
    /// Unlike the other records here, this derives from MessagePackSerializeSchemaDataEntityBase
    /// rather than MessagePackSerializeSchemaDataEntity.
    /// </summary>
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaSCHNetSettingPrioritizedNetNames : MessagePackSerializeSchemaDataEntityBase
    {
        [Key(1)]
        public string NetName { get; set; }

        [Key(2)]
        public string DefinedNetName { get; set; }
    }
}
