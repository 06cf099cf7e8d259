/*
 * Persists variation data as a tree. The root holds libraries, attribute names and variation
 * names. Each library holds a reference, a key object, a QID string and its variations, and each
 * variation holds a name, an implementation, a block name and sets. Implementation records appear
 * both on a variation and on each of its sets. Every level is written inline under integer
 * MessagePack keys, so an object used in several places is stored as separate copies, not as a
 * shared reference.
 */
using MessagePack;

namespace Renrano.Data.DesignPersistence.Schema.V1
{
    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationSetting : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public MessagePackSerializeSchemaVariationLibrary[] Libraries { get; set; }

        [Key(2)]
        public string[] Attributes { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaVariationName[] VariationNames { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationName : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Value { get; set; }

        [Key(2)]
        public string Identifier { get; set; }

        [Key(3)]
        public MessagePackSerializeSchemaVariationAttribute[] Attributes { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationAttribute : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public string Value { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationLibrary : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Reference { get; set; }

        /// <summary>
        /// Wraps a single string in its own record rather than storing the string directly, so the
        /// stored form is a nested record.
        /// </summary>
        [Key(2)]
        public MessagePackSerializeSchemaVariationLibraryKey LibraryKey { get; set; }

        [Key(3)]
        public string QID { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaVariation[] Variations { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariation : MessagePackSerializeSchemaDataEntity
    {
        /// <summary>
        /// A full name record with its attributes, not a link. After a round trip it is a distinct
        /// object from the matching entry in the root VariationNames array, even if both were the
        /// same instance before saving.
        /// </summary>
        [Key(1)]
        public MessagePackSerializeSchemaVariationName Name { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaImplementation ImplementValue { get; set; }

        [Key(3)]
        public string BlockName { get; set; }

        [Key(4)]
        public MessagePackSerializeSchemaVariationSet[] Sets { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationSet : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Name { get; set; }

        [Key(2)]
        public MessagePackSerializeSchemaImplementation ImplementValue { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaImplementation : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Status { get; set; }

        [Key(2)]
        public string Value { get; set; }

        [Key(3)]
        public string AlternateQID { get; set; }

        [Key(4)]
        public string AlternatePath { get; set; }
    }

    [MessagePackObject(false)]
    public class MessagePackSerializeSchemaVariationLibraryKey : MessagePackSerializeSchemaDataEntity
    {
        [Key(1)]
        public string Value { get; set; }
    }
}
