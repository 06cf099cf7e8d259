/*
 * Converts a keyword-to-attribute mapping between its in-memory DTO and the version-1 MessagePack
 * schema object, in both directions. On write, the map's values are split into two arrays by their
 * AttributeType, Frame and Variation, and only those two types are written. Each stored pair keeps
 * just the keyword and attribute name, so the type is carried by which array holds the pair. On
 * read, each array is turned back into pairs tagged with that array's type, and the two lists are
 * merged into a dictionary keyed on the pair's Key.
 */
using System.Linq;
using System.Collections.Generic;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence.Schema.V1;

namespace Renrano.Data.DesignPersistence.Converter.V1
{
    [QMessagePackConverterMetadata(SchemaType.MPackSettingKeywordAttrMapping, 1)]
    public class SchemaKeywordAttributeMappingConverter : ISchemaConverter<MessagePackSerializeSchemaKeywordAttributeMapping, KeywordAttributeMappingDto>
    {
        public MessagePackSerializeSchemaKeywordAttributeMapping Convert(KeywordAttributeMappingDto item)
        {
            var result = new MessagePackSerializeSchemaKeywordAttributeMapping()
            {
                Version = 1,
                MappingData = item.Map.Values.Where(a => a.Type == KeywordAttributePair.AttributeType.Frame).Select(a => SchemaConvertPair(a)).ToArray(),
                VariationAttrMappingData = item.Map.Values.Where(a => a.Type == KeywordAttributePair.AttributeType.Variation).Select(a => SchemaConvertPair(a)).ToArray()
            };

            return result;
        }
        public KeywordAttributeMappingDto Convert(MessagePackSerializeSchemaKeywordAttributeMapping item)
        {
            // Frame pairs are concatenated first, so if both arrays hold the same key, GroupBy
            // plus First keeps the Frame pair instead of ToDictionary throwing on the duplicate;
            // for example Frame "A" and Variation "A" read back as one Frame entry.
            return new KeywordAttributeMappingDto()
            {
                Map = SchemaConvertSchemaPair(item.MappingData, KeywordAttributePair.AttributeType.Frame).Concat(SchemaConvertSchemaPair(item.VariationAttrMappingData, KeywordAttributePair.AttributeType.Variation))
                .GroupBy(a => a.Key).ToDictionary(a=> a.Key, a=> a.First())
            };
        }
        private List<KeywordAttributePair> SchemaConvertSchemaPair(MessagePackSerializeSchemaKeywordAttributePair[] items, KeywordAttributePair.AttributeType type)
        {
            KeywordAttributePair convert(MessagePackSerializeSchemaKeywordAttributePair a) => SchemaConvertSchemaPair(a, type);
            // A schema with either array missing still reads, contributing no pairs.
            if (items == null) return new List<KeywordAttributePair>();
            return items.Select(convert).ToList();
        }
        /// <summary>
        /// The attribute type is not written here; Convert recovers it from the array the pair was
        /// placed in.
        /// </summary>
        private MessagePackSerializeSchemaKeywordAttributePair SchemaConvertPair(KeywordAttributePair pair)
        {
            return new MessagePackSerializeSchemaKeywordAttributePair()
            {
                Version = 1,
                Keyword = pair.Key.Key,
                AttributeName = pair.AttributeName,
            };
        }

        private KeywordAttributePair SchemaConvertSchemaPair(MessagePackSerializeSchemaKeywordAttributePair pair, KeywordAttributePair.AttributeType type)
        {
            return new KeywordAttributePair(pair.Keyword, type, pair.AttributeName);
        }
    }
}
