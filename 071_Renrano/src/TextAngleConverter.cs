/*
 * Converts one text angle setting to and from its MessagePack schema form: a list of layer
 * definitions mapped through LayerDefConverter, an enabled flag, four angle fields for 0, 90, 180
 * and 270, and a mirror field. TextRuleConverter calls it for each entry of a text rule. Null
 * input on either side yields null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using TextAngle = Renrano.Data.PCB.TextAngle;

/// <summary>
/// <see cref="MessagePackSerializeSchemaTextAngle"/> - <see cref="TextAngle"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class TextAngleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaTextAngle, TextAngle>
{
    private static readonly TextAngleConverter _instance = new TextAngleConverter();

    /// <summary>
    /// TextAngleConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> TextAngleConverter의 인스턴스 </returns>
    internal static TextAngleConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaTextAngle Convert(TextAngle item)
    {
        if (item != null)
        {
            // Writes Version 1 and copies the four angle fields and Mirror unchanged; LayerSets
            // turns into an array only when it is not null.
            return new MessagePackSerializeSchemaTextAngle()
            {
                Version = 1,
                LayerSets = item.LayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray(),
                Enabled = item.Enabled,
                Angle0 = item.Angle0,
                Angle90 = item.Angle90,
                Angle180 = item.Angle180,
                Angle270 = item.Angle270,
                Mirror = item.Mirror
            };
        }

        return null;
    }

    public TextAngle Convert(MessagePackSerializeSchemaTextAngle item)
    {
        if (item != null)
        {
            // A null LayerSets array becomes an empty RaiseEventList<LayerDef>, so the model
            // always gets a list object.
            return new TextAngle()
            {
                LayerSets = new RaiseEventList<LayerDef>(item.LayerSets?.Select(LayerDefConverter.GetInstance().Convert) ??
                                                         Enumerable.Empty<LayerDef>()),
                Enabled = item.Enabled,
                Angle0 = item.Angle0,
                Angle90 = item.Angle90,
                Angle180 = item.Angle180,
                Angle270 = item.Angle270,
                Mirror = item.Mirror,
            };
        }

        return null;
    }
}
