/*
 * Converts the keyword-to-attribute map DTO to its version-2 schema and back. Writing flattens the
 * dictionary values into an array of pair records stamped Version 1, and it stores the attribute
 * type as the enum's name string. Reading turns those strings back into enum values and rebuilds a
 * dictionary keyed by each pair's Key.
 */
using System;
using System.Linq;
using Renrano.Utility;
using Renrano.Data;
using Renrano.Data.Interface;
using Renrano.Data.DesignPersistence;
using Renrano.Data.DesignPersistence.Schema.V2;

namespace Renrano.Data.DesignPersistence.Converter.V2 {
    [Renrano.Data.QMessagePackConverterMetadataAttribute(SchemaType.MPackSettingKeywordAttrMapping, 2)]
    public class SchemaKeywordAttributeMappingConverter : ISchemaConverter<MessagePackSerializeSchemaKeywordAttributeMapping, KeywordAttributeMappingDto> {

        /// <summary>
        /// Only Map.Values are written. The keyword is taken from each pair's own Key.Key, not from
        /// the dictionary key, and Type.ToString() stores the enum name, for example "Variation".
        /// </summary>
        public MessagePackSerializeSchemaKeywordAttributeMapping Convert(KeywordAttributeMappingDto item) {
            return new MessagePackSerializeSchemaKeywordAttributeMapping() {
                Version = 2,
                MappingData = item.Map.Values.Select(a => new MessagePackSerializeSchemaKeywordAttributePair() { Version = 1 , Keyword = a.Key.Key, AttributeName = a.AttributeName, Type = a.Type.ToString()}).ToArray()
            };
        }

        /// <summary>
        /// A null MappingData reads as an empty map. A type string that matches neither Variation
        /// nor OBL_IFAttribute falls back to Frame. Pairs with duplicate keys keep the
        /// first one, so ToDictionary cannot throw.
        /// </summary>
        public KeywordAttributeMappingDto Convert(MessagePackSerializeSchemaKeywordAttributeMapping item) {
            // Type strings are compared with C# string ==, which is ordinal and case-sensitive, so
            // a stored "variation" does not match Variation and falls back to Frame.
            return new KeywordAttributeMappingDto() {
                Map = (item.MappingData ?? new MessagePackSerializeSchemaKeywordAttributePair[] { }).Select(a=> new KeywordAttributePair( a.Keyword, a.Type == KeywordAttributePair.AttributeType.Variation.ToString() ? KeywordAttributePair.AttributeType.Variation : a.Type == KeywordAttributePair.AttributeType.OBL_IFAttribute.ToString() ? KeywordAttributePair.AttributeType.OBL_IFAttribute : KeywordAttributePair.AttributeType.Frame, a.AttributeName)).GroupBy(a=>a.Key).ToDictionary(a=>a.Key, a=>a.First())
            };
        }
    }
}
