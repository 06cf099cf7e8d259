/*
 * Converts a text rule, which holds only a list of text angle settings, to and from its
 * MessagePack schema form. Each entry is handed to TextAngleConverter, which in turn maps that
 * entry's layer definitions. Null input yields null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using TextRule = Renrano.Data.PCB.TextRule;

/// <summary>
/// <see cref="MessagePackSerializeSchemaTextRule"/> - <see cref="TextRule"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class TextRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTextRule, TextRule>
{
    private static readonly TextRuleConverter _instance = new TextRuleConverter();

    /// <summary>
    /// TextRuleConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> TextRuleConverter의 인스턴스 </returns>
    internal static TextRuleConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaTextRule Convert(TextRule item)
    {
        if (item != null)
        {
            // Version 1 is stamped on the rule; a rule with two angle entries yields a two-item
            // array, and each entry is also stamped Version 1.
            return new MessagePackSerializeSchemaTextRule()
            {
                Version = 1,
                TextAngle = item.TextAngle?.Select(TextAngleConverter.GetInstance().Convert).ToArray(),
            };
        }

        return null;
    }

    public TextRule Convert(MessagePackSerializeSchemaTextRule item)
    {
        if (item != null)
        {
            // A null TextAngle array reads back as an empty list.
            return new TextRule
            {
                TextAngle = new RaiseEventList<TextAngle>(item.TextAngle?.Select(TextAngleConverter.GetInstance().Convert) ??
                                                          Enumerable.Empty<TextAngle>())
            };
        }

        return null;
    }
}
