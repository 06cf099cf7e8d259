/*
 * Converts a keyword-attribute map to and from the version 1 serialization schema. On the way out,
 * map values are split by their Type into two arrays, Frame and Variation, so the type is stored
 * only as the array an entry sits in. On the way back, the type is restored from the array, and
 * the map is rebuilt keyed by each pair's Key.
 */
using System.Collections.Generic;
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    /// <summary> MessagePackSerializeSchemaKeywordAttributeMappingV1とKeywordAttributeMappingDtoの相互変換を行うクラス </summary>
    /// <remarks> スキーマバージョン: 1 </remarks>
    public class SchemaKeywordAttributeMappingV1Converter : ISchemaConverter<MessagePackSerializeSchemaKeywordAttributeMappingV1, KeywordAttributeMappingDto>
    {
        /// <inheritdoc />
        public MessagePackSerializeSchemaKeywordAttributeMappingV1 Convert(KeywordAttributeMappingDto item)
        {
            // Only Frame and Variation values are written, so a pair of any other Type lands in
            // neither array. Each pair keeps just the keyword and the attribute name. Dictionary
            // order decides the order within each array.
            return new MessagePackSerializeSchemaKeywordAttributeMappingV1()
            {
                Version = 1,
                MappingData = item.Map.Values.Where(a => a.Type == KeywordAttributePair.AttributeType.Frame).Select(a => ConvertKeyword(a)).ToArray(),
                VariationAttrMappingData = item.Map.Values.Where(a => a.Type == KeywordAttributePair.AttributeType.Variation).Select(a => ConvertKeyword(a)).ToArray(),
            };
        }

        /// <inheritdoc />
        public KeywordAttributeMappingDto Convert(MessagePackSerializeSchemaKeywordAttributeMappingV1 item)
        {
            // Frame entries come before Variation ones, and GroupBy then First keeps the earliest
            // entry per key, so on a duplicate key the Frame entry wins. Example: MappingData
            // [K1→"A"] and VariationAttrMappingData [K1→"B", K2→"C"] give K1→Frame "A" and
            // K2→Variation "C". Without the grouping, ToDictionary would throw on the repeated
            // key.
            return new KeywordAttributeMappingDto()
            {
                Map = ToConvert(item.MappingData, KeywordAttributePair.AttributeType.Frame)
                    .Concat(ToConvert(item.VariationAttrMappingData, KeywordAttributePair.AttributeType.Variation))
                    .GroupBy(a => a.Key)
                    .ToDictionary(a => a.Key, a => a.First())
            };
        }

        /// <summary> MessagePackSerializeSchemaKeywordAttributePairV1からのKeywordAttributePair型に変換する </summary>
        /// <param name="data">変換元のデータ</param>
        /// <param name="type">属性の種類</param>
        /// <returns>変換したデータ</returns>
        private IEnumerable<KeywordAttributePair> ToConvert(MessagePackSerializeSchemaKeywordAttributePairV1[] data, KeywordAttributePair.AttributeType type)
        {
            // A missing array is read as empty, so a payload holding only one of the two arrays
            // still converts.
            if (data is null)
            {
                return new List<KeywordAttributePair>();
            }
            // Every element gets the same type, the one that matches the array it came from.
            return data.Select(a => ConvertKeyword(a, type)).ToList();
        }

        /// <summary> KeywordAttributePair型からMessagePackSerializeSchemaKeywordAttributePairV1へ変換する </summary>
        /// <param name="a">kwa</param>
        /// <returns>変換した値を返す。</returns>
        private MessagePackSerializeSchemaKeywordAttributePairV1 ConvertKeyword(KeywordAttributePair a)
        {
            // Stores the inner Key of the pair's key object as the keyword, and stamps each pair
            // with version 1.
            return new MessagePackSerializeSchemaKeywordAttributePairV1()
            {
                Version = 1,
                Keyword = a.Key.Key,
                AttributeName = a.AttributeName,
            };
        }

        /// <summary> MessagePackSerializeSchemaKeywordAttributePairV1からKeywordAttributePair型へ変換する </summary>
        /// <param name="a">キーワード</param>
        /// <param name="type">kwatype</param>
        /// <returns>変換した値を返す。</returns>
        private KeywordAttributePair ConvertKeyword(MessagePackSerializeSchemaKeywordAttributePairV1 a, KeywordAttributePair.AttributeType type)
        {
            return new KeywordAttributePair(a.Keyword, type, a.AttributeName);
        }
    }
}
