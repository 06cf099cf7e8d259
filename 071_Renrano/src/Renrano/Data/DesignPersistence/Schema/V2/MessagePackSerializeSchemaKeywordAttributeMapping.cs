/*
 * Maps keywords to attribute names. The root holds a Version and an array of pairs, and each pair
 * holds its own Version, a keyword, an attribute name and a type string. Only the root is tagged
 * with the schema metadata attribute.
 */
using MessagePack;
using Renrano.Data.Interface;
using System;

namespace Renrano.Data.DesignPersistence.Schema.V2
{
    [MessagePackObject]
    [QMessagePackSchemaMetadata(SchemaType.MPackSettingKeywordAttrMapping, 2)]
    public class MessagePackSerializeSchemaKeywordAttributeMapping : ISerializeSchema
    {
        private int version;
        private MessagePackSerializeSchemaKeywordAttributePair[] mappingData;

        [Key(0)]
        public int Version { get => version; set => version = value; }
        [Key(1)]
        public MessagePackSerializeSchemaKeywordAttributePair[] MappingData { get => mappingData; set => mappingData = value; }
    }

    [MessagePackObject]
    public class MessagePackSerializeSchemaKeywordAttributePair : ISerializeSchema
    {
        private int version;
        private string keyword;
        private string attributeName;
        /// <summary>
        /// A free string: nothing here checks it against known types, and duplicate keywords across
        /// pairs are kept as given.
        /// </summary>
        private string type;
        [Key(0)]
        public int Version { get => version; set => version = value; }
        [Key(1)]
        public string Keyword { get => keyword; set => keyword = value; }
        [Key(2)]
        public string AttributeName { get => attributeName; set => attributeName = value; }
        [Key(3)]
        public string Type { get => type; set => type = value; }
    }
}
