/*
 * Converts a reference rule, which holds matching top-side and bottom-side settings, to and from
 * its MessagePack schema form. Each side carries an enable flag, a layer type and a list of layer
 * definitions, and those lists are mapped item by item through LayerDefConverter. Null input on
 * either side yields null.
 */
using Renrano.Data.DesignPersistence.Schema.V1;
using Renrano.Data.Interface;
using Renrano.Data.PCB;
using Renrano.Utility.Collection;
using System.Linq;
using ReferenceRule = Renrano.Data.PCB.ReferenceRule;

/// <summary>
/// <see cref="MessagePackSerializeSchemaReferenceRule"/> - <see cref="ReferenceRule"/> 네임스페이스 간 변환 로직을 제공하는 클래스 입니다.<br/>
///
/// </summary>
internal sealed class ReferenceRuleConverter : ISchemaInnerConverter<MessagePackSerializeSchemaReferenceRule, ReferenceRule>
{
    private static readonly ReferenceRuleConverter _instance = new ReferenceRuleConverter();

    /// <summary>
    /// ReferenceRuleConverter의 인스턴스를 반환합니다.
    /// </summary>
    /// <returns> ReferenceRuleConverter의 인스턴스 </returns>
    internal static ReferenceRuleConverter GetInstance()
    {
        return _instance;
    }

    public MessagePackSerializeSchemaReferenceRule Convert(ReferenceRule item)
    {
        if (item != null)
        {
            // Version 1 is written; each layer list that is null stays null, otherwise the method
            // group picks the LayerDef overload of Convert and ToArray runs it at once.
            return new MessagePackSerializeSchemaReferenceRule()
            {
                Version = 1,

                IsEnabledTop = item.IsEnabledTop,
                TopLayerType = item.TopLayerType,
                TopLayerSets = item.TopLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray(),

                IsEnabledBottom = item.IsEnabledBottom,
                BottomLayerType = item.BottomLayerType,
                BottomLayerSets = item.BottomLayerSets?.Select(LayerDefConverter.GetInstance().Convert).ToArray()
            };
        }

        return null;
    }

    public ReferenceRule Convert(MessagePackSerializeSchemaReferenceRule item)
    {
        if (item != null)
        {
            // Top and bottom lists fall back to empty sequences, so a rule stored with null sets
            // reads back with two empty lists; the schema Version is not checked.
            return new ReferenceRule
            {
                IsEnabledTop = item.IsEnabledTop,
                TopLayerType = item.TopLayerType,
                TopLayerSets = new RaiseEventList<LayerDef>(item.TopLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ??
                                                            Enumerable.Empty<LayerDef>()),

                IsEnabledBottom = item.IsEnabledBottom,
                BottomLayerType = item.BottomLayerType,
                BottomLayerSets = new RaiseEventList<LayerDef>(item.BottomLayerSets?.Select(LayerDefConverter.GetInstance().Convert) ??
                                                               Enumerable.Empty<LayerDef>())
            };
        }

        return null;
    }
}
