/*
 * Maps board information between the in-memory BoardInfoDto and its version 2 MessagePack schema,
 * in both directions. The public Convert overloads handle the whole record and hand each attribute
 * to a private overload chosen by parameter type. PCB-linked attributes dispatch on their runtime
 * subtype, while user attributes map field for field. Writing stamps Version = 2 on every schema
 * object it creates, and reading turns the attribute arrays back into hash sets.
 */
#nullable enable
#pragma warning disable CS8602
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data
{
    public class SchemaBoardInfoV2Converter : ISchemaConverter<MessagePackSerializeSchemaBoardInfoV2, BoardInfoDto>
    {
        /// <summary>
        /// A null attribute collection stays null in the schema rather than becoming an empty
        /// array, because the null-conditional chain skips Select and ToArray.
        /// </summary>
        public MessagePackSerializeSchemaBoardInfoV2 Convert(BoardInfoDto item)
        {
            return new MessagePackSerializeSchemaBoardInfoV2
            {
                Version = 2,
                PcbLinkedAttributes = item.PcbLinkedAttributes?.Select(Convert)?.ToArray(),
                UserAttributes = item.UserAttributes?.Select(Convert)?.ToArray(),
                IsUpdateCompareOperation = item.IsUpdateCompareOperation,
            };
        }
        /// <summary>
        /// Only the name and weight subtypes are known. Any other subtype, or a null item (for
        /// which neither is check matches), reaches the throw at the end.
        /// </summary>
        private MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2 Convert(PcbLinkedBoardAttributeBase item)
        {
            if(item is BoardNameAttribute)
            {
                return new MessagePackSerializeSchemaBoardNameAttributeV2
                {
                    Version = 2,
                    AttributeName = item.AttributeName,
                    Value = item.Value,
                };
            }else if (item is BoardWeightAttribute)
            {
                return new MessagePackSerializeSchemaBoardWeightAttributeV2
                {
                    Version = 2,
                    AttributeName = item.AttributeName,
                    Value = item.Value,
                };
            }
            throw new System.InvalidOperationException("Unknown AbstractBoardAttribute type");
        }
        private MessagePackSerializeSchemaCustomBoardAttributeV2 Convert(CustomBoardAttribute item)
        {
            return new MessagePackSerializeSchemaCustomBoardAttributeV2
            {
                Version = 2,
                AttributeName = item.AttributeName,
                Value = item.Value,
            };
        }

        /// <summary>
        /// Null arrays read back as empty sets, so a null collection written by the other overload
        /// comes back empty. Building HashSets also drops elements that the attribute types treat
        /// as equal.
        /// </summary>
        public BoardInfoDto Convert(MessagePackSerializeSchemaBoardInfoV2 item)
        {
            return new BoardInfoDto
            {
                PcbLinkedAttributes = item.PcbLinkedAttributes != null ? new System.Collections.Generic.HashSet<PcbLinkedBoardAttributeBase>(item.PcbLinkedAttributes.Select(Convert)) : new System.Collections.Generic.HashSet<PcbLinkedBoardAttributeBase>(),
                UserAttributes = item.UserAttributes != null ? new System.Collections.Generic.HashSet<CustomBoardAttribute>(item.UserAttributes.Select(Convert)) : new System.Collections.Generic.HashSet<CustomBoardAttribute>(),
                IsUpdateCompareOperation = item.IsUpdateCompareOperation,
            };
        }
        private PcbLinkedBoardAttributeBase Convert(MessagePackSerializeSchemaPcbLinkedBoardAttributeBaseV2 item)
        {
            if (item is MessagePackSerializeSchemaBoardNameAttributeV2)
            {
                return new BoardNameAttribute(item.AttributeName, item.Value);
            }
            else if (item is MessagePackSerializeSchemaBoardWeightAttributeV2)
            {
                // The weight is stored as a string and parsed with double.TryParse in the current
                // culture. Text such as "abc" throws here instead of producing a default weight.
                if (!double.TryParse(item.Value, out var res)) throw new System.InvalidOperationException("BoardWeight Cant Parse");
                return new BoardWeightAttribute(item.AttributeName, res);
            }
            throw new System.InvalidOperationException("Unknown AbstractBoardAttribute type");
        }
        private CustomBoardAttribute Convert(MessagePackSerializeSchemaCustomBoardAttributeV2 item)
        {
            return new CustomBoardAttribute(item.AttributeName, item.Value);
        }
    }
}
