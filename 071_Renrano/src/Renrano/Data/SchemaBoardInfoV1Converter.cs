/*
 * Turns a stored V1 board-info record into a BoardInfoDto by splitting its attributes on their
 * Type tag: entries tagged "Custom" become user attributes, and every other entry becomes a
 * PCB-linked attribute. Each entry is rebuilt by ConvertFromMessagePack, which picks the attribute
 * kind from the entry's runtime schema class.
 */
using System.Linq;
using Renrano.Data.Interface;

namespace Renrano.Data;

public class SchemaBoardInfoV1Converter : ISchemaConverter<MessagePackSerializeSchemaBoardInfoV1, BoardInfoDto>
{
    #region ISchemaConverter実装
    
    public MessagePackSerializeSchemaBoardInfoV1 Convert(BoardInfoDto item)
    {
        return null;
    }

    public BoardInfoDto Convert(MessagePackSerializeSchemaBoardInfoV1 item)
    {
        // Attributes is filtered twice, once per tag, and each side goes through a HashSet, so
        // entries that compare equal collapse into one. The 'as' casts give null for any element
        // whose built class is not the set's type. The result is always flagged as an
        // update-compare operation.
        return new BoardInfoDto()
        {
            PcbLinkedAttributes = item.Attributes.Where(a => a.Type != "Custom")
                .Select(a => ConvertFromMessagePack(a) as PcbLinkedBoardAttributeBase)
                .ToHashSet(),
            UserAttributes = item.Attributes.Where(a => a.Type == "Custom")
                .Select(a => ConvertFromMessagePack(a) as CustomBoardAttribute)
                .ToHashSet(),
            IsUpdateCompareOperation = true
        };
    }

    #endregion

    #region private method

    /// <summary>
    /// The schema subclass alone decides the result; the Type string is not read here.
    /// </summary>
    private AbstractBoardAttribute ConvertFromMessagePack(MessagePackSerializeSchemaAbstractBoardAttributeV1 attribute)
    {
        switch (attribute)
        {
            case MessagePackSerializeSchemaBoardNameAttributeV1:
                return new BoardNameAttribute(attribute.AttributeName, attribute.Value);
            case MessagePackSerializeSchemaBoardWeightAttributeV1:
                // Weight is stored as text, so a value double.TryParse rejects (for example "abc")
                // throws rather than becoming 0.
                if (!double.TryParse(attribute.Value, out var value))
                {
                    throw new System.InvalidOperationException("BoardWeight Cant Parse");
                }
                return new BoardWeightAttribute(attribute.AttributeName, value);
            case MessagePackSerializeSchemaCustomBoardAttributeV1:
                return new CustomBoardAttribute(attribute.AttributeName, attribute.Value);
        }
        // Reached by a null attribute or any schema subclass not listed above.
        throw new System.InvalidOperationException("Unknown AbstractBoardAttribute type");
    }



    #endregion
}
