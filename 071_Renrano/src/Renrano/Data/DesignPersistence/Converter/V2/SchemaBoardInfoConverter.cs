/*
 * Maps board information between BoardInfoDto and its version 2 MessagePack schema form, in both
 * directions. Each public Convert copies the compare flag and passes each attribute list to a
 * private per-element overload, which overload resolution picks from the element type. Writing
 * stamps Version = 2 on the root and on every attribute, and reading ignores Version. Pcb-linked
 * attributes are dispatched on their runtime subtype. Any subtype other than board name or board
 * weight throws InvalidOperationException, which aborts the whole conversion.
 */
using System;
using System.Linq;
using Renrano.Data.DesignPersistence.Schema.V2;
using Renrano.Data.Interface;

namespace Renrano.Data.DesignPersistence.Converter.V2 {
    /// <summary>
    /// Pairs this converter with the board-info schema type and the number 2, the same version
    /// every object written here carries.
    /// </summary>
    [QMessagePackConverterMetadata(SchemaType.MPackSettingBoardInfo, 2)]
    public class SchemaBoardInfoConverter : ISchemaConverter<MessagePackSerializeSchemaBoardInfo, BoardInfoDto> {
        public MessagePackSerializeSchemaBoardInfo Convert(BoardInfoDto item) {
            return new MessagePackSerializeSchemaBoardInfo() {
                Version = 2,
                IsUpdateCompareOperation = item.IsUpdateCompareOperation,
                PcbLinkedAttributes = item.PcbLinkedAttributes?.Select(ConvertPcbLinkedBoardAttribute).ToArray(),
                UserAttributes = item.UserAttributes?.Select(ConvertCustomBoardAttribute).ToArray(),
            };
        }

        public BoardInfoDto Convert(MessagePackSerializeSchemaBoardInfo item) {
            return new BoardInfoDto() {
                IsUpdateCompareOperation = item.IsUpdateCompareOperation,
                PcbLinkedAttributes = item.PcbLinkedAttributes != null ? new(item.PcbLinkedAttributes.Select(ConvertPcbLinkedBoardAttribute)) : new(),
                UserAttributes = item.UserAttributes != null ? new(item.UserAttributes.Select(ConvertCustomBoardAttribute)) : new()
            };
        }

        private MessagePackSerializeSchemaPcbLinkedBoardAttributeBase ConvertPcbLinkedBoardAttribute(PcbLinkedBoardAttributeBase attribute) {
            // Cases are tested from top to bottom against the runtime type, and only the two known
            // subtypes are serialised.
            switch (attribute) {
                case BoardNameAttribute boardNameAttribute:
                    return new MessagePackSerializeSchemaBoardNameAttribute() {
                        Version = 2,
                        AttributeName = attribute.AttributeName,
                        Value = attribute.Value
                    };
                case BoardWeightAttribute boardWeightAttribute:
                    return new MessagePackSerializeSchemaBoardWeightAttribute() {
                        Version = 2,
                        AttributeName = attribute.AttributeName,
                        Value = attribute.Value
                    };
                default:
                    throw new InvalidOperationException("Unknown AbstractBoardAttribute type");
            }
        }

        private MessagePackSerializeSchemaCustomBoardAttribute ConvertCustomBoardAttribute(CustomBoardAttribute attribute) {
            return new MessagePackSerializeSchemaCustomBoardAttribute() {
                Version = 2,
                AttributeName = attribute.AttributeName,
                Value = attribute.Value
            };
        }

        private PcbLinkedBoardAttributeBase ConvertPcbLinkedBoardAttribute(MessagePackSerializeSchemaPcbLinkedBoardAttributeBase attribute) {
            switch (attribute) {
                case MessagePackSerializeSchemaBoardNameAttribute boardNameAttribute:
                    return new BoardNameAttribute(attribute.AttributeName, attribute.Value);
                case MessagePackSerializeSchemaBoardWeightAttribute boardWeightAttribute:
                    // Weight is stored as text and parsed by double.TryParse with the current
                    // culture's number format. Text that fails to parse throws instead of falling
                    // back to the 0 that TryParse leaves in weight.
                    if (double.TryParse(attribute.Value, out var weight) == false)
                        throw new InvalidOperationException("BoardWeight Cant Parse");
                    return new BoardWeightAttribute(attribute.AttributeName, weight);
                default:
                    throw new InvalidOperationException("Unknown AbstractBoardAttribute type");
            }
        }

        private CustomBoardAttribute ConvertCustomBoardAttribute(MessagePackSerializeSchemaCustomBoardAttribute attribute) {
            return new CustomBoardAttribute(attribute.AttributeName, attribute.Value);
        }
    }
}
